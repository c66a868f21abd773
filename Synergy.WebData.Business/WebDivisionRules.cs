/*
 * Validates lists of web division entities against required-field rules and reports whether any
 * rule broke. CheckRulesHook walks the list, makes each item the current entity, runs six field
 * validators on its values and then the extended-rules hook. It returns true only when the
 * broken-rule count is zero. Each validator builds its message from the shared prefix, a display
 * name and the shared suffix, and records it against the property name.
 */
namespace Synergy.WebData.Business {
    using System;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;

    public class WebDivisionRules : ABusinessRule {
        public WebDivisionRules(ImmBusinessRuleHost hostObject)
            : base(hostObject) {
            EntityCentric = true;
            HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
            foreach (EntityType entityItem in entityList) {
                // CurrentEntity is updated for each item before its validators run. The cast below
                // yields null for any entity that is not a WebDivisionEntity, and the property
                // reads then throw NullReferenceException.
                CurrentEntity = entityItem as mmBusinessEntity;
                WebDivisionEntity basicEntity = entityItem as WebDivisionEntity;

                // LongDescription, wds_edit, wds_euser and WebDivisionsPK are not validated here.
                ValidateCostCenter(basicEntity.CostCenter);
                ValidateDisplayOrder(basicEntity.DisplayOrder);
                ValidateIsActive(basicEntity.IsActive);
                ValidateShortDescription(basicEntity.ShortDescription);
                Validatewds_create(basicEntity.wds_create);
                Validatewds_cuser(basicEntity.wds_cuser);
                // This runs after the built-in checks for each entity. The override at the end of
                // this class is empty, so it adds no rules.
                CheckExtendedRulesHook(entityItem);
            }
            // The count is checked once, after every entity has been processed, so a broken rule
            // on any item makes the whole list fail.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        public string ValidateCostCenter(string costCenter) {
            // Returns null when the value passes and the message otherwise, so a single field can
            // also be checked on its own outside CheckRulesHook.
            string errorMessage = null;
            if (mmType.IsEmpty(costCenter)) {
                // EntityPropertyDisplayName is shared state on the rule object. It is set before
                // the message is built and keeps the last failing field's name afterwards.
                EntityPropertyDisplayName = "Cost Center";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CostCenter", errorMessage);
            }
            return errorMessage;
        }

        public string ValidateDisplayOrder(decimal displayOrder) {
            string errorMessage = null;
            if (mmType.IsEmpty(new decimal?(displayOrder), true)) {
                EntityPropertyDisplayName = "Display Order";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DisplayOrder", errorMessage);
            }
            return errorMessage;
        }

        public string ValidateIsActive(bool isActive) {
            string errorMessage = null;
            if (mmType.IsEmpty(isActive)) {
                EntityPropertyDisplayName = "Is Active";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errorMessage);
            }
            return errorMessage;
        }

        public string ValidateShortDescription(string shortDescription) {
            string errorMessage = null;
            if (mmType.IsEmpty(shortDescription)) {
                EntityPropertyDisplayName = "Short Description";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ShortDescription", errorMessage);
            }
            return errorMessage;
        }

        public string Validatewds_create(DateTime wds_create) {
            string errorMessage = null;
            if (mmType.IsEmpty(wds_create)) {
                // The display names for the audit columns are the column names with the
                // underscores removed.
                EntityPropertyDisplayName = "wdscreate";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("wds_create", errorMessage);
            }
            return errorMessage;
        }

        public string Validatewds_cuser(string wds_cuser) {
            string errorMessage = null;
            if (mmType.IsEmpty(wds_cuser, true)) {
                EntityPropertyDisplayName = "wdscuser";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("wds_cuser", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Extension point for extra per-entity rules, left empty here.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
        }
    }
}
