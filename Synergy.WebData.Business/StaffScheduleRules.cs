using System;
using System.Data;
using System.Data.OleDb;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rules base class for StaffScheduleBusinessObject.
    /// </summary>
    public class StaffScheduleRules : ABusinessRule
    {
        /// <summary>
        /// Constructor receives host object for publishing property changes and tying it together with an app object.
        /// </summary>
        /// <param name="hostObject">Business object associated with this rule object</param>
        public StaffScheduleRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            // Entity-centric rules are checked through entity objects rather than raw rows.
            EntityCentric = true;
            HookConstructor();

        }

        /// <summary>
        /// Check all properties passed for business rule compliance.
        /// <param name="entity">Entity object reference</param>
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // A null list has no errors to add, so the result depends only on rules already
            // broken.
            if (entityList != null)
            {
                foreach (EntityType entity in entityList)
                {
                    CurrentEntity = entity as mmBusinessEntity;
                    // Unchanged and deleted rows are skipped, so only rows about to be inserted or
                    // updated are checked.
                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        // C#NOTE - Quick cast of entity using the 'as' operator in C# 2.0
                        StaffScheduleEntity staffschedulePk = entity as StaffScheduleEntity;

                        // Required fields
                        ValidateCreated(staffschedulePk.Created);
                        // Every check runs even after one fails, so all missing fields are
                        // reported together.
                        ValidateCreatedBy(staffschedulePk.CreatedBy);
                        ValidateEndAvailability(staffschedulePk.EndAvailability);
                        ValidateIsActive(staffschedulePk.IsActive);
                        ValidateStaffFk(staffschedulePk.StaffFk);
                        ValidateStartAvailability(staffschedulePk.StartAvailability);
                        // Extended rules run after the required-field checks, so one row can get
                        // two broken rules on StartAvailability.
                        CheckExtendedRulesHook(entity);
                    }
                }
            }

            // The count covers every entity in the list, so one bad row makes the whole save fail.
            return this.ErrorProviderBrokenRuleCount == 0;
        }

        public string ValidateCreated(DateTime created)
        {
            string message = null;

            // Required field check
            if (mmType.IsEmpty(created))
            {
                // The display name is kept on the rule object, so each check sets it again before
                // building its message.
                EntityPropertyDisplayName = "Created";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument is the property name the broken rule is attached to, not the
                // display text.
                AddErrorProviderBrokenRule("Created", message);
            }
            return message;
        }

        public string ValidateCreatedBy(string createdBy)
        {
            string message = null;

            // Required field check
            if (mmType.IsEmpty(createdBy))
            {
                EntityPropertyDisplayName = "Created By";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", message);
            }
            return message;
        }

        public string ValidateEndAvailability(DateTime endAvailability)
        {
            string message = null;

            // Required field check
            if (mmType.IsEmpty(endAvailability))
            {
                EntityPropertyDisplayName = "End Availability";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EndAvailability", message);
            }
            return message;
        }

        public string ValidateIsActive(bool isActive)
        {
            string message = null;

            // Required field check
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", message);
            }
            return message;
        }

        public string ValidateStaffFk(int staffFk)
        {
            string message = null;

            // Required field check
            if (mmType.IsEmpty(staffFk))
            {
                EntityPropertyDisplayName = "Staff Fk";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("StaffFk", message);
            }
            return message;
        }

        public string ValidateStartAvailability(DateTime startAvailability)
        {
            string message = null;

            // Required field check
            if (mmType.IsEmpty(startAvailability))
            {
                EntityPropertyDisplayName = "Start Availability";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("StartAvailability", message);
            }
            return message;
        }

        /// <summary>
        /// Point of extension for checking extended rules
        /// </summary>
        /// <param name="entity"></param>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
            // The cast gives null for any other entity type, and ValidateStartBeforeEnd would then
            // throw.
            StaffScheduleEntity staffSchedule = entity as StaffScheduleEntity;
            
            ValidateStartBeforeEnd(staffSchedule);
        }

        /// <summary>
        /// Start before end check
        /// </summary>
        /// <param name="entity">The staffSchedule entity with the start and finish times</param>
        /// <returns>null if the start time precedes the end time, the error message otherwise</returns>
        public string ValidateStartBeforeEnd(StaffScheduleEntity entity)
        {
            string message = null;

            // Equal times fail as well: a period from 09:00 to 09:00 is rejected, and 09:00 to
            // 09:01 passes.
            if (entity.StartAvailability >= entity.EndAvailability)
            {
                // The full sentence goes into the display name so that the shared prefix and
                // suffix wrap it.
                EntityPropertyDisplayName = "StartAvailability must be before EndAvailability";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // Reported against StartAvailability, so the error shows on the start field rather
                // than the end field.
                AddErrorProviderBrokenRule("StartAvailability", message);
            }

            return message;
        }
    }
}
