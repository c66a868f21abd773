/*
 * Validation rules for DelightedSentLog entities, created by the business object's
 * CreateBusinessRuleObject. CheckRulesHook walks the entity list and checks only rows that are
 * added or modified. For each such row it runs the four required-field validators and then the
 * extended hook. It reports success when no broken rules are recorded. Each validator records a
 * broken rule keyed by property name and returns the message, or returns null when the value
 * passes.
 */
using System;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class DelightedSentLogRules : ABusinessRule
    {
        #region Constructors

        public DelightedSentLogRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
			// Set to true for most objects when property value changes 
			// and rules are being tracked by the entity.
            EntityCentric = true; 

            HookConstructor();
        }

        #endregion

        #region Rule Existing Data
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            if (entityList != null)
            {
                foreach (EntityType entity in entityList)
                {
                    // CurrentEntity is set before validating so that broken rules are recorded
                    // against this entity; each item must be an ABusinessEntity bound to a data
                    // row, or the RowState check throws.
                    CurrentEntity = entity as ABusinessEntity;

                    // Unchanged and deleted rows are skipped, so rows loaded and left untouched
                    // are not revalidated.
                    if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added
                        || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                    {
                        DelightedSentLogEntity currentEntity = entity as DelightedSentLogEntity;
                        ValidateCustomerPk(currentEntity.CustomerPk);
                        ValidateEventId(currentEntity.EventId);
                        // Id is the API-side person id, so a log row also needs the value returned
                        // by the API before it passes.
                        ValidateId(currentEntity.Id);
                        ValidateSent(currentEntity.Sent);
                        CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }

            // Any broken rule recorded during the loop makes this false, so one failing entity
            // fails the whole list.
            return (ErrorProviderBrokenRuleCount == 0);
        }
        public string ValidateCustomerPk(int customerPk)
        {
            string ruleDescription = null;

            // mmType.IsEmpty decides what counts as missing; the message is built as prefix +
            // "Customer Pk" + suffix from the framework's required-field text.
            if (MiraLix.MM.Main.mmType.IsEmpty(customerPk))
            {
                // EntityPropertyDisplayName is shared state that each failing validator overwrites
                // with its own label.
                EntityPropertyDisplayName = "Customer Pk";
                ruleDescription = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CustomerPk", ruleDescription);
            }

            return ruleDescription;
        }
        public string ValidateEventId(int eventId)
        {
            string ruleDescription = null;

            if (MiraLix.MM.Main.mmType.IsEmpty(eventId))
            {
                EntityPropertyDisplayName = "Event Id";
                ruleDescription = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventId", ruleDescription);
            }

            return ruleDescription;
        }
        public string ValidateId(int id)
        {
            string ruleDescription = null;

            if (MiraLix.MM.Main.mmType.IsEmpty(id))
            {
                EntityPropertyDisplayName = "Id";
                ruleDescription = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Id", ruleDescription);
            }

            return ruleDescription;
        }
        public string ValidateSent(DateTime sent)
        {
            string ruleDescription = null;

            if (MiraLix.MM.Main.mmType.IsEmpty(sent))
            {
                EntityPropertyDisplayName = "Sent";
                ruleDescription = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Sent", ruleDescription);
            }

            return ruleDescription;
        }
        /// <summary>
        /// Empty extension point for rules beyond required fields, called once for each added or
        /// modified entity.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }

        #endregion
    }
}
