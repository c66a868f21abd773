/*
 * Checks EventStaffPointsEntity rows before save: for each row in the list that is new or changed,
 * CheckRulesHook runs one required-field check per property and then the extended hook. Each
 * failing check builds a message from the shared prefix and suffix around a display name and
 * records a broken rule under the property's name. The list passes only if the broken-rule count
 * is zero at the end.
 */
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class EventStaffPointsRules : ABusinessRule
    {
        #region "Constructors"

        public EventStaffPointsRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        #endregion

        #region "ValidateSave Methods"

        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            if (entityList != null)
            {
                foreach (var setEntityType in entityList)
                {
                    CurrentEntity = setEntityType as mmBusinessEntity;
                    // Non-short-circuit |, so both row-state reads always run; rows in any other
                    // state skip every check, so only Added and Modified rows can add broken
                    // rules.
                    if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added | CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                    {
                        // Precondition: every item must be an EventStaffPointsEntity, since the as
                        // cast gives null for any other type and the property reads below depend
                        // on it.
                        EventStaffPointsEntity entity = setEntityType as EventStaffPointsEntity;
                        ValidateCreated(entity.Created);
                        ValidateCreatedBy(entity.CreatedBy);
                        ValidateEventsFk(entity.EventsFk);
                        ValidateIsActive(entity.IsActive);
                        ValidatePoints(entity.Points);
                        // Runs once per added or modified row, after the five field checks.
                        CheckExtendedRulesHook(setEntityType);
                    } //end of "if - state = added or modified"
                }
            }
            // Counted across all rows in the list, so one broken rule on any row fails the whole
            // call; a null list skips the loop and the result rests on the count alone.
            return base.ErrorProviderBrokenRuleCount == 0;
        }

        #endregion

        #region "Individual Property ValidateSave Methods"

        /// <summary>
        /// Returns null when the value passes and the message text when it fails, alongside the
        /// broken rule it records; the other Validate methods follow the same pattern.
        /// </summary>
        public string ValidateCreated(System.DateTime created)
        {
            string functionReturnValue = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(created))
            {
                EntityPropertyDisplayName = "Created";
                functionReturnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", functionReturnValue);
            }
            return functionReturnValue;
        }

        public string ValidateCreatedBy(string createdBy)
        {
            string functionReturnValue = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(createdBy))
            {
                EntityPropertyDisplayName = "Created By";
                functionReturnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", functionReturnValue);
            }
            return functionReturnValue;
        }

        public string ValidateEventsFk(int eventsFk)
        {
            string functionReturnValue = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(eventsFk))
            {
                EntityPropertyDisplayName = "Events Fk";
                functionReturnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventsFk", functionReturnValue);
            }
            return functionReturnValue;
        }

        public string ValidateIsActive(bool isActive)
        {
            string functionReturnValue = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                functionReturnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", functionReturnValue);
            }
            return functionReturnValue;
        }

        public string ValidatePoints(decimal points)
        {
            string functionReturnValue = null;
            // Unlike the other checks, this one passes true as a second argument to IsEmpty.
            if (MiraLix.MM.Main.mmType.IsEmpty(points, true))
            {
                EntityPropertyDisplayName = "Points";
                functionReturnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Points", functionReturnValue);
            }
            return functionReturnValue;
        }

        #endregion

        #region "Extended Rules Hook"

        /// <summary>
        /// Empty override: it is called for each added or modified row but adds no rules, so
        /// CheckRulesHook's result depends only on the five required-field checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }
        #endregion //End Extended Rules Hook
    }
}
