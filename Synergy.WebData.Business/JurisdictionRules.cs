/*
 * Validates jurisdiction entities. CheckRulesHook walks every entity in the list, points the
 * rule's CurrentEntity at it, and runs four required-value checks on IsActive, jur_create,
 * jur_cuser and jurisdict. Each failing check builds a message and records it as a broken rule
 * under the property name. The overall result is true only when the inherited broken-rule count is
 * zero afterwards.
 */
namespace Synergy.WebData.Business
{
	using System;
    using System.Data.Common;
	using System.Windows.Forms;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;	
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;

    public class JurisdictionRules : ABusinessRule
    {
        /// <summary>
        /// Sets EntityCentric before calling HookConstructor, so any hook code already sees the
        /// flag set.
        /// </summary>
        public JurisdictionRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            this.EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Unlike LanguageRules, every row is checked whatever its row state. One failing field in
        /// any row is enough to make the method return false. Each row gets all four checks and
        /// then the extension hook, in that order.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType row in entityList)
            {
                this.CurrentEntity = row as mmBusinessEntity;

                JurisdictionEntity dataRow = row as JurisdictionEntity;

                ValidateIsActive(dataRow.IsActive);

                Validatejur_create(dataRow.jur_create);

                Validatejur_cuser(dataRow.jur_cuser);

                Validatejurisdict(dataRow.jurisdict);

                CheckExtendedRulesHook<EntityType>(row);
            }

            return (this.ErrorProviderBrokenRuleCount == 0);
        }

        /// <summary>
        /// Each Validate method returns null when the value passes. Otherwise it returns the
        /// message built as prefix + display name + suffix and records it through
        /// AddErrorProviderBrokenRule, keyed by the property name. For example, a failing jurisdict
        /// yields prefix + "jurisdict" + suffix under the key "jurisdict".
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            string brokenRuleText = null;

            if (mmType.IsEmpty(isActive))
            {
                // The display name is written to a shared property before the message is built, so
                // after the checks it still holds the name of the last failing field.
                this.EntityPropertyDisplayName = "Is Active";

                brokenRuleText = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", brokenRuleText);
            }

            return brokenRuleText;
        }

       public string Validatejur_create(DateTime? jur_create)
        {
            string brokenRuleText = null;

            if (mmType.IsEmpty(jur_create))
            {
                this.EntityPropertyDisplayName = "jurcreate";

                brokenRuleText = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("jur_create", brokenRuleText);
            }

            return brokenRuleText;
        }

        public string Validatejur_cuser(string jur_cuser)
        {
            string brokenRuleText = null;

            // Unlike the other checks, this one passes true as a second argument to
            // mmType.IsEmpty.
            if (mmType.IsEmpty(jur_cuser, true))
            {
                this.EntityPropertyDisplayName = "jurcuser";

                brokenRuleText = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("jur_cuser", brokenRuleText);
            }

            return brokenRuleText;
        }

        public string Validatejurisdict(string jurisdict)
        {
            string brokenRuleText = null;
        
            if (mmType.IsEmpty(jurisdict))
            {
                this.EntityPropertyDisplayName = "jurisdict";

                brokenRuleText = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("jurisdict", brokenRuleText);
            }

            return brokenRuleText;
        }
       

        /// <summary>
        /// Empty extension point, called once per entity after the built-in checks; custom rules
        /// can go here.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

		


    }
}
