    /*
     * Validates ReportParameters entities before they are saved. For each new or changed row it
     * runs required-value checks on six properties, records each failure as a broken rule keyed by
     * property name, and then calls an extension hook for that entity. The overall check passes
     * only when the broken-rule count stays at zero. Each Validate method can also be called on
     * its own; it returns the message it recorded, or null.
     */
    namespace Synergy.WebData.Business
    {
        using System;
        using System.Collections.Generic;
        using System.Data;
        using MiraLix.MM.Main;
        using MiraLix.MM.Main.Business;

        public class ReportParametersRules : ABusinessRule
        {

            public ReportParametersRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
    			// EntityCentric is set before HookConstructor, so any code in that hook already
    			// sees it.
    			EntityCentric = true;
            HookConstructor();
        }

        #region "Check Rules"
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            // A null list validates nothing, and the result then depends only on broken rules
            // already counted.
            if ((entityList != null))
            {
                foreach (EntityType entity in entityList)
                {
                    // CurrentEntity is inherited shared state, and it is left pointing at the last
                    // entity checked.
                    CurrentEntity = entity as mmBusinessEntity;
                    // Only Added and Modified rows are checked. For example, in a list with one
                    // Added row and one Unchanged row, the first is validated and the second is
                    // skipped. Deleted rows are skipped too.
                    if ((CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
                    {
                        ReportParametersEntity thisEntity = entity as ReportParametersEntity;
                                     // All six checks run even after one fails, so every broken
                                     // rule for the entity is reported at once. BoundData, Edited
                                     // and EditedBy are not checked.
                                     ValidateCreated(thisEntity.Created);
                                    ValidateCreatedBy(thisEntity.CreatedBy);
                                    ValidateIsActive(thisEntity.IsActive);
                                    ValidateIsList(thisEntity.IsList);
                                    ValidateParameter(thisEntity.Parameter);
                                    ValidateReportingInfoFk(thisEntity.ReportingInfoFk);

                        // Custom checks run after the required-value checks, once per entity; here
                        // the hook is empty.
                        CheckExtendedRulesHook(entity);
                    }
                }
            }

            // Broken rules accumulate across the whole list, so one failing entity makes the call
            // return false.
            return ErrorProviderBrokenRuleCount == 0;
        }
        #endregion

        #region "Validation"
            public string ValidateCreated(System.DateTime created)
            {
                // Stays null when the value passes, so callers can test the return value for null.
                string brokenRuleMessage = null;
                if (mmType.IsEmpty(created))
                {
                    // The display name is stored on the shared EntityPropertyDisplayName before
                    // the message is built. The message is registered under the property name
                    // "Created", not under the display name.
                    EntityPropertyDisplayName = "Created";
                    brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                    AddErrorProviderBrokenRule("Created", brokenRuleMessage);
                }
                return brokenRuleMessage;
            }

            public string ValidateCreatedBy(string createdBy)
            {
                string brokenRuleMessage = null;
                if (mmType.IsEmpty(createdBy))
                {
                    EntityPropertyDisplayName = "Created By";
                    brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                    AddErrorProviderBrokenRule("CreatedBy", brokenRuleMessage);
                }
                return brokenRuleMessage;
            }

            public string ValidateIsActive(bool isActive)
            {
                string brokenRuleMessage = null;
                if (mmType.IsEmpty(isActive))
                {
                    EntityPropertyDisplayName = "Is Active";
                    brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                    AddErrorProviderBrokenRule("IsActive", brokenRuleMessage);
                }
                return brokenRuleMessage;
            }

            public string ValidateIsList(bool isList)
            {
                string brokenRuleMessage = null;
                if (mmType.IsEmpty(isList))
                {
                    EntityPropertyDisplayName = "Is List";
                    brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                    AddErrorProviderBrokenRule("IsList", brokenRuleMessage);
                }
                return brokenRuleMessage;
            }

            public string ValidateParameter(string parameter)
            {
                string brokenRuleMessage = null;
                if (mmType.IsEmpty(parameter))
                {
                    EntityPropertyDisplayName = "Parameter";
                    brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                    AddErrorProviderBrokenRule("Parameter", brokenRuleMessage);
                }
                return brokenRuleMessage;
            }

            public string ValidateReportingInfoFk(int reportingInfoFk)
            {
                string brokenRuleMessage = null;
                if (mmType.IsEmpty(reportingInfoFk))
                {
                    EntityPropertyDisplayName = "Reporting Info Fk";
                    brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                    AddErrorProviderBrokenRule("ReportingInfoFk", brokenRuleMessage);
                }
                return brokenRuleMessage;
            }
        #endregion

        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {

        }

    }
}
