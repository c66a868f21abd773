/*
 * Validates a list of equipment group entities. Each entity in turn becomes the current entity,
 * must have a non-empty egp_code, and then goes through the per-entity extended hook. The list
 * passes only when the broken-rule count is zero after every entity has been checked.
 */
namespace Synergy.WebData.Business
{
    using System;
    using MiraLix.MM.Main.Collections;

    public class EquipmentGroupRules : ABusinessRule
    {
        public EquipmentGroupRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) 
            : base(hostObject) 
        {
            this.EntityCentric = true;
            this.HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) 
        {
            
            foreach(EntityType entity in entityList)
            {	
                this.CurrentEntity = entity as MiraLix.MM.Main.Business.mmBusinessEntity;

                // Each entity must be an EquipmentGroupEntity, because the as cast yields null
                // otherwise and reading egp_code then throws.
                var eGrp = entity as EquipmentGroupEntity;
                this.Validateegp_code(eGrp.egp_code);

                this.CheckExtendedRulesHook<EntityType>(entity);
            }
            
            return this.ErrorProviderBrokenRuleCount == 0;
        }

        #region Property Level Methods
        /// <summary>
        /// Returns null when egp_code is present. Otherwise it records the message under the
        /// egp_code key and also returns that message, so a caller can show it directly.
        /// </summary>
        public string Validateegp_code(System.String egp_code) 
        {
            string brokenRule = null;
            
            if (MiraLix.MM.Main.mmType.IsEmpty(egp_code))
            {
                this.EntityPropertyDisplayName = "egpcode";
                brokenRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("egp_code", brokenRule);
            }
            return brokenRule;
        }
        #endregion
        
        #region Custom Rule Methods
        /// <summary>
        /// Called once per entity, after the property checks; as written it adds no further rules.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
        }
        #endregion
    }
}
