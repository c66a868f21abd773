/*
 * Rule object for copied events. It walks each entity in a list, making it the current entity
 * before calling the per-entity hook, which is empty. Validation therefore passes or fails only on
 * the broken-rule count the object already holds.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class CopiedEventRules: ABusinessRule
    {	
        public CopiedEventRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            // EntityCentric is set before HookConstructor, so hook code sees it enabled.
            EntityCentric=true;
            HookConstructor();
        }
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType currentEntity in entityList)
            {
                // The as-cast gives null for entities that are not mmBusinessEntity, and the loop
                // still calls the hook for them.
                CurrentEntity = currentEntity as mmBusinessEntity;
                CheckExtendedRulesHook<EntityType>(currentEntity);
            }
            return (ErrorProviderBrokenRuleCount == 0);
        }
        public override void CheckExtendedRulesHook <EntityType>(EntityType currentEntity)
        {
        }
    }
}
