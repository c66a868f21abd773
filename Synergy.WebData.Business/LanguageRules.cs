/*
 * Validates language entities. CheckRulesHook checks only rows that are newly added or modified:
 * it requires a non-empty Description and then calls the empty extension hook. It reports success
 * only when no broken rules are counted.
 */
namespace Synergy.WebData.Business
{
	using System.ComponentModel;
	using System.Data;
    using System.Data.Common;
	using System.Windows.Forms;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;	
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;

    public class LanguageRules : ABusinessRule
    {
        public LanguageRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            this.EntityCentric = true;
            HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType row in entityList)
            {
                this.CurrentEntity = row as mmBusinessEntity;

                // Rows in any other state, such as Unchanged or Deleted, are skipped, so untouched
                // or removed records raise no errors.
                if (CurrentEntity.GetDataRow().RowState == DataRowState.Added
                    || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                {
                    LanguageEntity dataRow = row as LanguageEntity;

                    ValidateDescription(dataRow.Description);

                    CheckExtendedRulesHook<EntityType>(row);

                }
            }
            return (this.ErrorProviderBrokenRuleCount == 0);
        }

        /// <summary>
        /// Returns null when Description passes. Otherwise it returns the required-field message
        /// and records it under "Description".
        /// </summary>
        public string ValidateDescription(string description)
        {
            string brokenRuleText = null;

            if (mmType.IsEmpty(description))
            {
                this.EntityPropertyDisplayName = "Description";

                brokenRuleText = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Description", brokenRuleText);
            }

            return brokenRuleText;
        }

        /// <summary>
        /// Empty hook for custom checks, reached only for added or modified rows.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

    }
}
