/*
 * Holds one staff schedule record: availability start and end, an active flag, a staff reference,
 * its own key and who created or edited it and when. Each property reads from the attached data
 * row when Row is set, and otherwise from a private backing field. Each setter writes the row when
 * one is attached, always updates the field, and then raises a property-changed notification.
 * Columns that may be empty (CreatedBy, Edited, EditedBy) go through the mmType nullable helpers;
 * the rest are read with a type name and written directly.
 */
using System;
using System.Data.OleDb;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business entity base class for StaffScheduleEntity
    /// </summary>
    public class StaffScheduleEntity : ABusinessEntity, ICreateEdit
    {
        /// <summary>
        /// Getters ignore these backing fields while a row is attached, so the fields only carry
        /// data for an entity with no row, or the last value set through a property.
        /// </summary>
        private DateTime _created;
        private string _createdBy;
        private DateTime? _edited;
        private string _editedBy;
        private DateTime _endAvailability;
        private bool _isActive;
        private int _staffFk;
        private int _staffSchedulePk;
        private DateTime _startAvailability;
        public DateTime Created
        {
            get
            {
                // The row takes precedence, so a value written into Row by other code is seen here
                // even if _created was never set.
                if (Row != null)
                {
                    // Non-nullable columns are read through GetNonNullableDbValue with the target
                    // type name, and the result is then unboxed by the cast to DateTime.
                    return (DateTime) mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
                }
                return _created;
            }

            set
            {
                if (Row != null)
                {
                    // A DateTime can never be null, so it is stored as is, without the nullable
                    // conversion used for CreatedBy and Edited.
                    Row["Created"] = value;
                }
                // The field is updated even when a row is attached, so the value survives if the
                // row is later removed.
                _created = value;
                // The notification is raised only after the row and the field both hold the new
                // value, so a listener that reads Created back gets the updated value.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
            }
        }

        public string CreatedBy
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
                }
                return _createdBy;
            }

            set
            {
                if (Row != null)
                {
                    // A string may be null, so it goes through SetNullableDbValue before it is
                    // stored in the row, instead of being assigned directly like the DateTime
                    // columns.
                    Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                }
                _createdBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
            }
        }

        public DateTime? Edited
        {
            get
            {
                if (Row != null)
                {
                    // The getter casts to DateTime?, so an empty Edited column is returned as a
                    // value with HasValue false instead of raising an exception.
                    return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
                }
                return _edited;
            }

            set
            {
                if (Row != null)
                {
                    Row["Edited"] = mmType.SetNullableDbValue(value);
                }
                _edited = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Edited"));
            }
        }

        public string EditedBy
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
                }
                return _editedBy;
            }

            set
            {
                if (Row != null)
                {
                    Row["EditedBy"] = mmType.SetNullableDbValue(value);
                }
                _editedBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));
            }
        }

        public DateTime EndAvailability
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime) mmType.GetNonNullableDbValue(Row["EndAvailability"], "System.DateTime");
                }
                return _endAvailability;
            }

            set
            {
                if (Row != null)
                {
                    Row["EndAvailability"] = value;
                }
                _endAvailability = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EndAvailability"));
            }
        }

        public bool IsActive
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                }
                return _isActive;
            }

            set
            {
                if (Row != null)
                {
                    Row["IsActive"] = value;
                }
                _isActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// Foreign key reference to staff.StaffPk
        /// </summary>
        public int StaffFk
        {
            get
            {
                if (Row != null)
                {
                    // The int column is read like the DateTime ones, with its type name, and then
                    // unboxed to int.
                    return (int) mmType.GetNonNullableDbValue(Row["StaffFk"], "System.Int32");
                }
                return _staffFk;
            }

            set
            {
                if (Row != null)
                {
                    Row["StaffFk"] = value;
                }
                _staffFk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StaffFk"));
            }
        }

        public int StaffSchedulePk
        {
            get
            {
                if (Row != null)
                {
                    return (int) mmType.GetNonNullableDbValue(Row["StaffSchedulePk"], "System.Int32");
                }
                return _staffSchedulePk;
            }

            set
            {
                if (Row != null)
                {
                    // The primary key has a public setter and is written into the row like any
                    // other column.
                    Row["StaffSchedulePk"] = value;
                }
                _staffSchedulePk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StaffSchedulePk"));
            }
        }

        public DateTime StartAvailability
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime) mmType.GetNonNullableDbValue(Row["StartAvailability"], "System.DateTime");
                }
                return _startAvailability;
            }

            set
            {
                if (Row != null)
                {
                    Row["StartAvailability"] = value;
                }
                _startAvailability = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StartAvailability"));
            }
        }

        /// <summary>
        /// These four properties return the same column names used as row keys by the audit
        /// properties above. If a column is renamed, both places must change together.
        /// </summary>
        public string CreatedField
        {
            get { return "Created"; }
        }

        public string CreatedByField
        {
            get { return "CreatedBy"; }
        }

        public string EditedField
        {
            get { return "Edited"; }
        }

        public string EditedByField
        {
            get { return "EditedBy"; }
        }
    }
}
