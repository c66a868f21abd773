/*
 * Checks a list of ProspectLeadDetailEntity objects against required-field rules and reports pass
 * or fail. CheckRulesHook walks the list, makes each item the CurrentEntity, and for rows that are
 * new or modified runs a fixed series of Validate methods followed by CheckExtendedRulesHook. When
 * a Validate method's value fails mmType.IsEmpty, it sets EntityPropertyDisplayName, builds a
 * message from the inherited prefix and suffix, records that message under the column name with
 * AddErrorProviderBrokenRule and returns it; a passing value returns null. The overall result is
 * true only when the inherited broken-rule count is zero.
 */
using System;
using System.Data;
using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rules related to "ProspectLeadDetailEntity".  
    /// </summary>
    public class ProspectLeadDetailRules : ABusinessRule
    {
        #region Construction

        //========================================
        // Construction
        //========================================
        /// <summary>
        /// Create an instance of the class with an ImmBusinessRuleHost to allow for CheckRules implementation
        /// </summary>
        /// <param name="hostObject">ImmBusinessRuleHost object</param>
        public ProspectLeadDetailRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true; //display message boxes based on entity not form

            HookConstructor();
        }

        #endregion Construction

        #region Business Rules

        /// <summary>
        /// Check business rules - this is where required business rules are enforced.
        /// </summary>
        /// <returns>Pass (true) or Fail (false)</returns>
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            // Every item in the list is visited. An empty list runs no validators, and the result
            // then rests only on the count the base already holds.
            foreach (EntityType entityBindable in entityList)
            {
                // CurrentEntity is updated before each item's rules run, and after the loop it
                // still refers to the last item.
                CurrentEntity = entityBindable as mmBusinessEntity;

                //Business rules
                if (CurrentEntity.GetDataRow().RowState == DataRowState.Added 
                    || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                {
                    // Only rows in the Added or Modified state reach here. Unchanged, Deleted and
                    // Detached rows are skipped, so an untouched record is not revalidated.
                    ProspectLeadDetailEntity entityUpdated = entityBindable as ProspectLeadDetailEntity;
                    
                    // The validators run in this fixed order, so broken rules are added from
                    // Created through Option9. Their returned messages are discarded here because
                    // failures are tracked through AddErrorProviderBrokenRule.
                    ValidateCreated(entityUpdated.Created);
                    ValidateCreatedBy(entityUpdated.CreatedBy);
                    ValidateEventTime(entityUpdated.EventTime);
                    ValidateGuestCount(entityUpdated.GuestCount);
                    // Each option flag goes through its own validator, although all ten apply the
                    // same one-argument IsEmpty test to a bool.
                    ValidateOption1(entityUpdated.Option1);
                    ValidateOption10(entityUpdated.Option10);
                    ValidateOption2(entityUpdated.Option2);
                    ValidateOption3(entityUpdated.Option3);
                    ValidateOption4(entityUpdated.Option4);
                    ValidateOption5(entityUpdated.Option5);
                    ValidateOption6(entityUpdated.Option6);
                    ValidateOption7(entityUpdated.Option7);
                    ValidateOption8(entityUpdated.Option8);
                    ValidateOption9(entityUpdated.Option9);

                    // The extended rules run after the field rules for the same entity; this
                    // class's hook body is empty, so it adds no rules.
                    CheckExtendedRulesHook<EntityType>(entityBindable);
                }
            }

            // The result comes from the inherited ErrorProviderBrokenRuleCount rather than from
            // the Validate return values, so any broken rule that is counted, whether from this
            // call or earlier, makes it false.
            return ErrorProviderBrokenRuleCount == 0;
        }

        //====================================
        // Business Rule - Validate Field(s)
        //====================================
        /// <summary>
        /// Validate Created Field(s)
        /// </summary>
        public string ValidateCreated(System.DateTime created)
        {
            // Null means the value passed; only a failed check replaces it with a message.
            string message = null;
            // Created is a non-nullable DateTime, so whether it counts as empty is decided
            // entirely by mmType.IsEmpty for a DateTime value.
            if (mmType.IsEmpty(created))
            {
                EntityPropertyDisplayName = "Created";
                // For example, with the display name "Created" the message becomes
                // RequiredFieldMessagePrefix + "Created" + RequiredFieldMessageSuffix.
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", message);
            }

            return message;
        }

        /// <summary>
        /// Validate CreatedBy Field(s)
        /// </summary>
        public string ValidateCreatedBy(string createdBy)
        {
            string message = null;
            if (mmType.IsEmpty(createdBy))
            {
                // The display name is set before the message is built, because the message reads
                // EntityPropertyDisplayName rather than a local value.
                EntityPropertyDisplayName = "Created By";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The rule is keyed by the column name, while the message uses the display name;
                // here they differ, "CreatedBy" against "Created By".
                AddErrorProviderBrokenRule("CreatedBy", message);
            }

            return message;
        }

        /// <summary>
        /// Validate EventTime Field(s)
        /// </summary>
        public string ValidateEventTime(string eventTime)
        {
            string message = null;
            // Like GuestCount, this call passes true as a second argument, while CreatedBy's check
            // does not, so the two string checks go through different IsEmpty forms.
            if (mmType.IsEmpty(eventTime, true))
            {
                EntityPropertyDisplayName = "Event Time";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventTime", message);
            }

            return message;
        }

        /// <summary>
        /// Validate GuestCount Field(s)
        /// </summary>
        public string ValidateGuestCount(int guestCount)
        {
            string message = null;
            // GuestCount is an int, so a count is judged only by IsEmpty with the extra true
            // argument; no upper or lower bound is checked.
            if (mmType.IsEmpty(guestCount, true))
            {
                EntityPropertyDisplayName = "Guest Count";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("GuestCount", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option1 Field(s)
        /// </summary>
        public string ValidateOption1(bool option1)
        {
            string message = null;
            // A bool cannot be null, so whether a flag fails rests wholly on how IsEmpty treats a
            // bool value.
            if (mmType.IsEmpty(option1))
            {
                EntityPropertyDisplayName = "Option1";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Option1", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option10 Field(s)
        /// </summary>
        public string ValidateOption10(bool option10)
        {
            string message = null;
            if (mmType.IsEmpty(option10))
            {
                EntityPropertyDisplayName = "Option10";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Option10", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option2 Field(s)
        /// </summary>
        public string ValidateOption2(bool option2)
        {
            string message = null;
            if (mmType.IsEmpty(option2))
            {
                EntityPropertyDisplayName = "Option2";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Option2", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option3 Field(s)
        /// </summary>
        public string ValidateOption3(bool option3)
        {
            string message = null;
            if (mmType.IsEmpty(option3))
            {
                EntityPropertyDisplayName = "Option3";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Option3", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option4 Field(s)
        /// </summary>
        public string ValidateOption4(bool option4)
        {
            string message = null;
            if (mmType.IsEmpty(option4))
            {
                EntityPropertyDisplayName = "Option4";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Option4", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option5 Field(s)
        /// </summary>
        public string ValidateOption5(bool option5)
        {
            string message = null;
            if (mmType.IsEmpty(option5))
            {
                EntityPropertyDisplayName = "Option5";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Option5", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option6 Field(s)
        /// </summary>
        public string ValidateOption6(bool option6)
        {
            string message = null;
            if (mmType.IsEmpty(option6))
            {
                EntityPropertyDisplayName = "Option6";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Option6", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option7 Field(s)
        /// </summary>
        public string ValidateOption7(bool option7)
        {
            string message = null;
            if (mmType.IsEmpty(option7))
            {
                EntityPropertyDisplayName = "Option7";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Option7", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option8 Field(s)
        /// </summary>
        public string ValidateOption8(bool option8)
        {
            string message = null;
            if (mmType.IsEmpty(option8))
            {
                EntityPropertyDisplayName = "Option8";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Option8", message);
            }

            return message;
        }

        /// <summary>
        /// Validate Option9 Field(s)
        /// </summary>
        public string ValidateOption9(bool option9)
        {
            string message = null;
            if (mmType.IsEmpty(option9))
            {
                EntityPropertyDisplayName = "Option9";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The rule key and the display name are the same string for every option flag,
                // unlike the spaced names used for Created By and Guest Count.
                AddErrorProviderBrokenRule("Option9", message);
            }

            return message;
        }

        /// <summary>
        /// Validate ProspectFk Field(s)
        /// </summary>
        public string ValidateProspectFk(int prospectFk)
        {
            string message = null;
            // This uses the one-argument IsEmpty for an int, unlike ValidateGuestCount, which
            // passes true.
            if (mmType.IsEmpty(prospectFk))
            {
                EntityPropertyDisplayName = "Prospect Fk";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ProspectFk", message);
            }

            return message;
        }

        /// <summary>
        /// Check extended business rules for the current entity
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

        #endregion Business Rules
    }
}
