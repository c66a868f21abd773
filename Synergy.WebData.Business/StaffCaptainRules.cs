/*
 * Validates staff captain entities by checking that required columns are not empty. CheckRulesHook
 * walks an entity list, skips rows that are neither added nor modified, and runs one Validate
 * method per checked column in a fixed order before calling the extended hook. Each Validate
 * method records a broken rule on the base class, with a message built from the shared prefix, a
 * display name and the suffix. The list passes only when the broken rule count is zero afterwards.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    // Business rules may be entity centric, or process centric
    // Entity centric rules apply to a particular entity returned from a service operation
    //  These rules are primarily used for yes/no (valid entity or not) validation of entity fields
    //  The process (or system) determines whether the state of the returned entity is appropriate
    // Process centric rules enforce proper sequence of operations, and proper entity state for each sequence step
    //  Except in the case of convenience methods like SaveChanges, which evaluates the
    //  current set of entities to determine an appropriate operation, most system and entity
    //  tier service methods should be entity centric.
    public class StaffCaptainRules : ABusinessRule
    {
        public StaffCaptainRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // EntityCentric is set before HookConstructor runs, so the hook already sees the rule
            // marked as entity centric.
            EntityCentric = true;
            HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // A null list skips validation entirely. The result then depends only on broken rules
            // already counted.
            if (entityList != null)
            {
                foreach (EntityType entity in entityList)
                {
                    CurrentEntity = entity as mmBusinessEntity;
                    // Only Added or Modified rows are checked. Unchanged, Deleted and Detached
                    // rows add no broken rules, even when their required columns are empty.
                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        StaffCaptainEntity currentEntity = entity as StaffCaptainEntity;
                        // Edited, EditedBy, MobileNumber and StaffCaptainPk are not validated.
                        // Each call adds its own broken rule, so one entity can contribute several
                        // failures.
                        ValidateCreated(currentEntity.Created);
                        ValidateCreatedBy(currentEntity.CreatedBy);
                        ValidateEmail(currentEntity.Email);
                        ValidateEventDate(currentEntity.EventDate);
                        ValidateEventId(currentEntity.EventId);
                        ValidateIsActive(currentEntity.IsActive);
                        ValidateName(currentEntity.Name);
                        ValidatePassword(currentEntity.Password);
                        ValidateSource(currentEntity.Source);
                        ValidateStaffPk(currentEntity.StaffPk);
                        // The extended hook runs once per qualifying entity, after the column
                        // checks; its override below is empty.
                        CheckExtendedRulesHook(entity);
                    }
                }
            }
            // Returns true only when no broken rules are counted on the base class.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        /// <summary>
        /// Returns null when created is not empty. Otherwise it returns the same message it
        /// records: the required-field prefix, then Created, then the suffix.
        /// </summary>
        public string ValidateCreated(DateTime created)
        {
            string message = null;
            if (mmType.IsEmpty(created))
            {
                // EntityPropertyDisplayName is shared state set just before the message is built.
                // After several failures it holds the display name of the last failing column.
                EntityPropertyDisplayName = "Created";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument is the property name, not the display name. The broken rule
                // is tied to the Created property while the message shows the readable label.
                AddErrorProviderBrokenRule("Created", message);
            }
            return message;
        }

        public string ValidateCreatedBy(string createdBy)
        {
            string message = null;
            if (mmType.IsEmpty(createdBy))
            {
                EntityPropertyDisplayName = "Created By";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The property key CreatedBy differs from the display label Created By; both must
                // match their own uses.
                AddErrorProviderBrokenRule("CreatedBy", message);
            }
            return message;
        }

        public string ValidateEmail(string email)
        {
            string message = null;
            if (mmType.IsEmpty(email))
            {
                EntityPropertyDisplayName = "Email";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Email", message);
            }
            return message;
        }

        public string ValidateEventDate(DateTime eventDate)
        {
            string message = null;
            if (mmType.IsEmpty(eventDate))
            {
                EntityPropertyDisplayName = "Event Date";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventDate", message);
            }
            return message;
        }

        public string ValidateEventId(int eventId)
        {
            string message = null;
            if (mmType.IsEmpty(eventId))
            {
                EntityPropertyDisplayName = "Event Id";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventId", message);
            }
            return message;
        }

        public string ValidateIsActive(bool isActive)
        {
            string message = null;
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", message);
            }
            return message;
        }

        public string ValidateName(string name)
        {
            string message = null;
            if (mmType.IsEmpty(name))
            {
                EntityPropertyDisplayName = "Name";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Name", message);
            }
            return message;
        }

        public string ValidatePassword(string password)
        {
            string message = null;
            if (mmType.IsEmpty(password))
            {
                EntityPropertyDisplayName = "Password";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Password", message);
            }
            return message;
        }

        public string ValidateSource(string source)
        {
            string message = null;
            if (mmType.IsEmpty(source))
            {
                EntityPropertyDisplayName = "Source";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Source", message);
            }
            return message;
        }

        /// <summary>
        /// No checks run beyond the required-column ones, though CheckRulesHook still calls this
        /// for every validated entity.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }

        public string ValidateStaffPk(int staffPk)
        {
            string message = null;
            // StaffPk is cast to int? and paired with the negated RequireStaffCaptainStaffId app
            // setting, so the same StaffPk value can pass or fail depending on configuration. The
            // other Validate methods use the single-argument IsEmpty.
            if (mmType.IsEmpty((int?)staffPk, !Utility.GetBooleanAppSetting("RequireStaffCaptainStaffId")))
            {
                EntityPropertyDisplayName = "Staff Pk";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("StaffPk", message);
            }
            return message;
        }
    }
}
