/*
 * Validation rules for ReportingInfo entities, run over each entity in a list. No field checks are
 * defined, so a list passes unless ErrorProviderBrokenRuleCount is already nonzero or an override
 * adds rules.
 */
using System.Data.SqlClient;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Security;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    public class ReportingInfoRules : ABusinessRule
    {
        #region CTOR

        public ReportingInfoRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        #endregion

        #region Entity Validation

        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            foreach (EntityType item in entityList)
            {
                CurrentEntity = item as MiraLix.MM.Main.Business.mmBusinessEntity;
                ReportingInfoEntity itemEntity = item as ReportingInfoEntity;
                // Each item is handed to the extended-rules hook, which is empty here, so an
                // override of that hook is where checks for this entity belong.
                CheckExtendedRulesHook<EntityType>(item);
            }
            return ErrorProviderBrokenRuleCount == 0;
        }

        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

        #endregion
    }
}
