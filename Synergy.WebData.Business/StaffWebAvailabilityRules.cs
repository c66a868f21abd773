/*
 * Rules for StaffWebAvailability entities. For each added or modified entity in a list,
 * CheckRulesHook requires an event date, staff id and status, then calls the extended-rules hook,
 * which does nothing here. The hook returns true only when no broken rules are recorded. Each
 * validator records a message built from prefix, display name and suffix, keyed by the column
 * name, and returns that message or null.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business Rules class.
    /// </summary>
    public class StaffWebAvailabilityRules : ABusinessRule
    {
        // Constructor Method:
        public StaffWebAvailabilityRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            this.EntityCentric = true;

            HookConstructor();
        }

        // Methods:
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (var entity in entityList)
            {
                // If an entity is not an mmBusinessEntity, "as" yields null and the GetDataRow
                // call throws NullReferenceException.
                CurrentEntity = entity as mmBusinessEntity;
                // Unchanged and deleted rows are skipped, so only pending inserts and updates are
                // validated.
                if (CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
                    CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                {
                    // The cast goes through object because EntityType is generic; an entity of
                    // another type gives null and the property reads throw.
                    var staffwebavailabilityentity = ((object) entity) as StaffWebAvailabilityEntity;
						Validateavl_eventdate(staffwebavailabilityentity.avl_eventdate);
						Validateavl_staid(staffwebavailabilityentity.avl_staid);
						Validateavl_status(staffwebavailabilityentity.avl_status);

                    CheckExtendedRulesHook(entity);
                }
            }

            return (ErrorProviderBrokenRuleCount == 0);
        }

#region Validators

		public string Validateavl_eventdate(DateTime? avl_eventdate)
		{
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(avl_eventdate))
            {
				// The message shows "avleventdate", while the rule is recorded under the column
				// name "avl_eventdate".
				EntityPropertyDisplayName = "avleventdate";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("avl_eventdate", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validateavl_staid(int? avl_staid)
		{
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(avl_staid))
            {
				EntityPropertyDisplayName = "avlstaid";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("avl_staid", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validateavl_status(short? avl_status)
		{
            string brokenRuleMessage = null;
            // Unlike the other two validators, this IsEmpty call passes an extra true argument.
            if (mmType.IsEmpty(avl_status,true))
            {
				EntityPropertyDisplayName = "avlstatus";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("avl_status", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

#endregion

        /// <summary>
        /// Called once for each added or modified entity after the field checks, and adds no rules
        /// here.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            return;
        }
    }
}
