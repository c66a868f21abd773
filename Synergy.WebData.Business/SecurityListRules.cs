/*
 * Validates security list entities: CheckRulesHook walks the list and, for each added or modified
 * row, runs ValidateEventId and then the extended-rules hook. It reports success only when no
 * broken rule has been recorded.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rules of a security list: it belongs to an event.
    /// </summary>
    public class SecurityListRules : ABusinessRule
    {
        public SecurityListRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Checks every added or modified entity; true when no broken rule was recorded.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            if (entityList != null)
            {
                foreach (EntityType entity in entityList)
                {
                    CurrentEntity = entity as mmBusinessEntity;
                    // Unchanged and deleted rows are skipped. Each entity must be an
                    // mmBusinessEntity with a DataRow and a SecurityListEntity, or the row-state
                    // read or the EventId read throws.
                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        SecurityListEntity e = entity as SecurityListEntity;
                        ValidateEventId(e.EventId);
                        CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            // The count covers every rule added so far, so a broken rule on any one entity makes
            // the whole check false.
            return ErrorProviderBrokenRuleCount == 0;
        }

        public string ValidateEventId(int eventId)
        {
            string brokenRuleMessage = null;
            // On failure the message is RequiredFieldMessagePrefix + "Event" +
            // RequiredFieldMessageSuffix, recorded under the EventId property; a passing id
            // returns null.
            if (mmType.IsEmpty(eventId))
            {
                EntityPropertyDisplayName = "Event";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventId", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
    }
}
