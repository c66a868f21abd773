/*
 * Validation rules for MobileLog entities. CheckRulesHook walks the list and, for each entity
 * whose row is Added or Modified, makes it the CurrentEntity. It then runs every per-column
 * Validate method and the extended hook, which is empty here. When a Validate method's value
 * counts as empty for mmType.IsEmpty, it sets the display name and builds the message from the
 * required-field prefix and suffix. It then records a broken rule under the column name and
 * returns the message; otherwise it returns null. The list passes when the broken rule count is
 * zero.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <inheritdoc />
    public class MobileLogRules : ABusinessRule
    {
        /// <inheritdoc />
        public MobileLogRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            this.EntityCentric = true;
            this.HookConstructor();
        }

        /// <inheritdoc />
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            if ((entityList != null))
            {
                // Rows in any other state are skipped, so only pending inserts and edits can break
                // rules. A null list skips the loop entirely, and the result then depends only on
                // the existing broken rule count.
                foreach (EntityType entity in entityList)
                {
                    this.CurrentEntity = (entity as mmBusinessEntity);
                    if (((this.CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added)
                                || (this.CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)))
                    {
                        // All seven columns are checked with no early exit, so one entity can add
                        // several broken rules in one pass.
                        MobileLogEntity businessEntity = (entity as MobileLogEntity);
                        this.ValidateEntered(businessEntity.Entered);
                        this.ValidateEventsFk(businessEntity.EventsFk);
                        this.ValidateLatitude(businessEntity.Latitude);
                        this.ValidateLongitude(businessEntity.Longitude);
                        this.ValidateNotes(businessEntity.Notes);
                        this.ValidateStaffFk(businessEntity.StaffFk);
                        this.ValidateType(businessEntity.Type);
                        this.CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            return (this.ErrorProviderBrokenRuleCount == 0);
        }

        public string ValidateEntered(System.DateTime entered)
        {
            string errorMessage = null;
            if (mmType.IsEmpty(entered))
            {
                this.EntityPropertyDisplayName = "Entered";
                // For example, with display name "Entered" the text is RequiredFieldMessagePrefix
                // + "Entered" + RequiredFieldMessageSuffix.
                errorMessage = (this.RequiredFieldMessagePrefix
                            + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                this.AddErrorProviderBrokenRule("Entered", errorMessage);
            }
            return errorMessage;
        }

        public string ValidateEventsFk(int eventsFk)
        {
            string errorMessage = null;
            if (mmType.IsEmpty(eventsFk))
            {
                // The display name carries a space, "Events Fk", for the message, while the broken
                // rule key stays the property name "EventsFk".
                this.EntityPropertyDisplayName = "Events Fk";
                errorMessage = (this.RequiredFieldMessagePrefix
                            + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                this.AddErrorProviderBrokenRule("EventsFk", errorMessage);
            }
            return errorMessage;
        }

        public string ValidateLatitude(decimal latitude)
        {
            string errorMessage = null;
            // Latitude, Longitude and Notes use the two-argument IsEmpty overload with true.
            // Entered, EventsFk, StaffFk and Type use the one-argument form, so keep that split in
            // mind when editing a check.
            if (mmType.IsEmpty(latitude, true))
            {
                this.EntityPropertyDisplayName = "Latitude";
                errorMessage = (this.RequiredFieldMessagePrefix
                            + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                this.AddErrorProviderBrokenRule("Latitude", errorMessage);
            }
            return errorMessage;
        }

        public string ValidateLongitude(decimal longitude)
        {
            string errorMessage = null;
            if (mmType.IsEmpty(longitude, true))
            {
                this.EntityPropertyDisplayName = "Longitude";
                errorMessage = (this.RequiredFieldMessagePrefix
                            + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                this.AddErrorProviderBrokenRule("Longitude", errorMessage);
            }
            return errorMessage;
        }

        public string ValidateNotes(string notes)
        {
            string errorMessage = null;
            if (mmType.IsEmpty(notes, true))
            {
                this.EntityPropertyDisplayName = "Notes";
                errorMessage = (this.RequiredFieldMessagePrefix
                            + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                this.AddErrorProviderBrokenRule("Notes", errorMessage);
            }
            return errorMessage;
        }

        public string ValidateStaffFk(int staffFk)
        {
            string errorMessage = null;
            if (mmType.IsEmpty(staffFk))
            {
                this.EntityPropertyDisplayName = "Staff Fk";
                errorMessage = (this.RequiredFieldMessagePrefix
                            + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                this.AddErrorProviderBrokenRule("StaffFk", errorMessage);
            }
            return errorMessage;
        }

        public string ValidateType(string type)
        {
            string errorMessage = null;
            // Returns null on success, so a caller can run this one check alone and show its
            // message for a single field.
            if (mmType.IsEmpty(type))
            {
                this.EntityPropertyDisplayName = "Type";
                errorMessage = (this.RequiredFieldMessagePrefix
                            + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                this.AddErrorProviderBrokenRule("Type", errorMessage);
            }
            return errorMessage;
        }

        /// <inheritdoc />
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }
    }
}
