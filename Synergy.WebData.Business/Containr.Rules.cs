/*
 * Checks a list of container entities against required-field rules. For each entity it sets
 * CurrentEntity, runs the four Validate methods on ctr_code, ctr_create, ctr_cuser and IsActive,
 * and then runs the extended hook, which is empty here. Each failing check records a broken rule
 * under the column name, and the list passes when ErrorProviderBrokenRuleCount is zero.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;



namespace Synergy.WebData.Business
{
    public class ContainrRules : Synergy.WebData.Business.ABusinessRule
    {
        public ContainrRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            this.EntityCentric = true;

            HookConstructor();
        }

       
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                CurrentEntity = entity as mmBusinessEntity;

                // Entities must be ContainrEntity instances: for any other type, current is null
                // and the property reads below throw NullReferenceException.
                ContainrEntity current = entity as ContainrEntity;
            
            
                Validatectr_code(current.ctr_code);
                Validatectr_create(current.ctr_create);
                Validatectr_cuser(current.ctr_cuser);
                ValidateIsActive(current.IsActive);
                CheckExtendedRulesHook(entity);
            }

            // The count is read only after every entity is checked, so one failing field on any
            // entity makes the whole list fail.
            return this.ErrorProviderBrokenRuleCount == 0;
        }




       
        /// <summary>
        /// Each Validate method returns null when the value passes and returns the broken-rule
        /// message when it does not.
        /// </summary>
        public String ValidateIsActive(bool isActive)
        {
            string BrokenRuleMessage = null;

            if (MiraLix.MM.Main.mmType.IsEmpty(isActive))
            {
                // EntityPropertyDisplayName is a member rather than a local, so each failing check
                // overwrites it before building its message.
                EntityPropertyDisplayName = "Is Active";

                BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive",BrokenRuleMessage);
            }

          

            return BrokenRuleMessage;
        }

        
       
        public String Validatectr_code(String ctr_code)
        {
            string BrokenRuleMessage = null;

            if (MiraLix.MM.Main.mmType.IsEmpty(ctr_code))
            {
                EntityPropertyDisplayName = "ctr_code";

                // For example, for ctr_code the message is RequiredFieldMessagePrefix + "ctr_code"
                // + RequiredFieldMessageSuffix; only IsActive uses a spaced display label.
                BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ctr_code",BrokenRuleMessage);
            }

          

            return BrokenRuleMessage;
        }
     
        public String Validatectr_create(Nullable<DateTime> ctr_create)
        {
            string BrokenRuleMessage = null;

            if (MiraLix.MM.Main.mmType.IsEmpty(ctr_create))
            {
                EntityPropertyDisplayName = "ctr_create";

                BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ctr_create",BrokenRuleMessage);
            }

          

            return BrokenRuleMessage;
        }
     
        public String Validatectr_cuser(String ctr_cuser)
        {
            string BrokenRuleMessage = null;

            if (MiraLix.MM.Main.mmType.IsEmpty(ctr_cuser))
            {
                EntityPropertyDisplayName = "ctr_cuser";

                BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ctr_cuser",BrokenRuleMessage);
            }

          

            return BrokenRuleMessage;
        }
     
 
        
        
        /// <summary>
        /// Left empty, so the per-entity call in CheckRulesHook adds no rules.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {}


    }

}
