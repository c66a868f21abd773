using System;
using System.Data.SqlClient;

using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Each property reads from the attached data row when there is one and falls back to its
    /// private field otherwise. Setters write to both, so the field always holds the last value
    /// assigned through the property, while the getter ignores the field for as long as a row is
    /// attached.
    /// </summary>
    public class DeliveryScheduleEntity : ABusinessEntity, ICreateEdit
	{
        /// <summary>
        /// These fields only supply values while no row is attached. They are not filled from a
        /// row, so values loaded into a row are never reflected here.
        /// </summary>
        private DateTime _created;
        private string _createdBy;
        private int _deliverySchedulePk;
        private DateTime? _edited;
        private string _editedBy;
        private DateTime? _effectiveEnd;
        private DateTime? _effectiveStart;
        private TimeSpan? _fridayEnd;
        private bool _fridayIsValid;
        private TimeSpan? _fridayStart;
        private bool _isActive;
        private TimeSpan? _mondayEnd;
        private bool _mondayIsValid;
        private TimeSpan? _mondayStart;
        private string _name;
        private TimeSpan? _saturdayEnd;
        private bool _saturdayIsValid;
        private TimeSpan? _saturdayStart;
        private TimeSpan? _sundayEnd;
        private bool _sundayIsValid;
        private TimeSpan? _sundayStart;
        private TimeSpan? _thursdayEnd;
        private bool _thursdayIsValid;
        private TimeSpan? _thursdayStart;
        private TimeSpan? _tuesdayEnd;
        private bool _tuesdayIsValid;
        private TimeSpan? _tuesdayStart;
        private bool _useEffectveDates;
        private TimeSpan? _wednesdayEnd;
        private bool _wednesdayIsValid;
        private TimeSpan? _wednesdayStart;

        /// <summary>
        /// Gets or sets the value of the Created column in the DeliverySchedule database table.
        /// </summary>
        public DateTime Created
        {
            // Created is non-nullable. When a row is attached, reading goes through
            // GetNonNullableDbValue with the CLR type name, so the cast to DateTime relies on that
            // name matching the property type.
            get { if (Row != null) { return (DateTime)mmType.GetNonNullableDbValue(Row[this.CreatedField], "System.DateTime"); } else { return _created; } }
            set
            {
                // Non-nullable columns take the value as is. Nullable columns go through
                // SetNullableDbValue instead, so null can be stored.
                if (Row != null) { Row[this.CreatedField] = value; }
                _created = value;
                // The change notification uses the column name from CreatedField. Renaming the
                // property without changing that string changes what listeners see.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(this.CreatedField));
            }
        }

        /// <summary>
        /// Gets or sets the value of the CreatedBy column in the DeliverySchedule database table.
        /// </summary>
        public string CreatedBy
        {
            // The audit columns are addressed through the *Field properties rather than literal
            // strings. Changing a *Field value moves both the row column and the notification name
            // together.
            get { if (Row != null) { return (string)mmType.GetNullableDbValue(Row[this.CreatedByField]); } else { return _createdBy; } }
            set
            {
                if (Row != null) { Row[this.CreatedByField] = mmType.SetNullableDbValue(value); }
                _createdBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(this.CreatedByField));
            }
        }

        /// <summary>
        /// Gets or sets the value of the DeliverySchedulePk column in the DeliverySchedule database table.
        /// </summary>
        public int DeliverySchedulePk
        {
            // The primary key is read and written like any other column. Assigning it on an
            // attached row changes the row's key value directly.
            get { if (Row != null) { return (int)mmType.GetNonNullableDbValue(Row["DeliverySchedulePk"], "System.Int32"); } else { return _deliverySchedulePk; } }
            set
            {
                if (Row != null) { Row["DeliverySchedulePk"] = value; }
                _deliverySchedulePk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DeliverySchedulePk"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the Edited column in the DeliverySchedule database table.
        /// </summary>
        public DateTime? Edited
        {
            // Edited is nullable, unlike Created. A row with no edit yet returns null instead of
            // requiring a default date.
            get { if (Row != null) { return (DateTime?)mmType.GetNullableDbValue(Row[this.EditedField]); } else { return _edited; } }
            set
            {
                // Clearing Edited with null is allowed and is routed through SetNullableDbValue
                // like the other nullable columns.
                if (Row != null) { Row[this.EditedField] = mmType.SetNullableDbValue(value); }
                _edited = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(this.EditedField));
            }
        }

        /// <summary>
        /// Gets or sets the value of the EditedBy column in the DeliverySchedule database table.
        /// </summary>
        public string EditedBy
        {
            get { if (Row != null) { return (string)mmType.GetNullableDbValue(Row[this.EditedByField]); } else { return _editedBy; } }
            set
            {
                if (Row != null) { Row[this.EditedByField] = mmType.SetNullableDbValue(value); }
                _editedBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(this.EditedByField));
            }
        }

        /// <summary>
        /// Gets or sets the value of the EffectiveEnd column in the DeliverySchedule database table.
        /// </summary>
        public DateTime? EffectiveEnd
        {
            // EffectiveEnd and EffectiveStart are independent nullable values. Nothing here
            // requires them to be set when UseEffectveDates is true, or requires start to precede
            // end.
            get { if (Row != null) { return (DateTime?)mmType.GetNullableDbValue(Row["EffectiveEnd"]); } else { return _effectiveEnd; } }
            set
            {
                if (Row != null) { Row["EffectiveEnd"] = mmType.SetNullableDbValue(value); }
                _effectiveEnd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EffectiveEnd"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the EffectiveStart column in the DeliverySchedule database table.
        /// </summary>
        public DateTime? EffectiveStart
        {
            get { if (Row != null) { return (DateTime?)mmType.GetNullableDbValue(Row["EffectiveStart"]); } else { return _effectiveStart; } }
            set
            {
                if (Row != null) { Row["EffectiveStart"] = mmType.SetNullableDbValue(value); }
                _effectiveStart = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EffectiveStart"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the FridayEnd column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? FridayEnd
        {
            // The start and end times for each day are nullable and are not tied to that day's
            // IsValid flag. A day can be valid with no times, or invalid with times, and this
            // class accepts either.
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["FridayEnd"]); } else { return _fridayEnd; } }
            set
            {
                if (Row != null) { Row["FridayEnd"] = mmType.SetNullableDbValue(value); }
                _fridayEnd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FridayEnd"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the FridayIsValid column in the DeliverySchedule database table.
        /// </summary>
        public bool FridayIsValid
        {
            // Each IsValid flag is a non-nullable boolean. With no row attached, it is false until
            // set.
            get { if (Row != null) { return (bool)mmType.GetNonNullableDbValue(Row["FridayIsValid"], "System.Boolean"); } else { return _fridayIsValid; } }
            set
            {
                if (Row != null) { Row["FridayIsValid"] = value; }
                _fridayIsValid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FridayIsValid"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the FridayStart column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? FridayStart
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["FridayStart"]); } else { return _fridayStart; } }
            set
            {
                if (Row != null) { Row["FridayStart"] = mmType.SetNullableDbValue(value); }
                _fridayStart = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FridayStart"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the IsActive column in the DeliverySchedule database table.
        /// </summary>
        public bool IsActive
        {
            // IsActive is stored like any other flag. This class never consults it, and nothing
            // here restricts reads or writes of an inactive schedule.
            get { if (Row != null) { return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"); } else { return _isActive; } }
            set
            {
                if (Row != null) { Row["IsActive"] = value; }
                _isActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the MondayEnd column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? MondayEnd
        {
            // The time-of-day values come back as TimeSpan?, so the row column must hold TimeSpan
            // values or DBNull for the cast to succeed.
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["MondayEnd"]); } else { return _mondayEnd; } }
            set
            {
                if (Row != null) { Row["MondayEnd"] = mmType.SetNullableDbValue(value); }
                _mondayEnd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MondayEnd"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the MondayIsValid column in the DeliverySchedule database table.
        /// </summary>
        public bool MondayIsValid
        {
            get { if (Row != null) { return (bool)mmType.GetNonNullableDbValue(Row["MondayIsValid"], "System.Boolean"); } else { return _mondayIsValid; } }
            set
            {
                if (Row != null) { Row["MondayIsValid"] = value; }
                _mondayIsValid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MondayIsValid"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the MondayStart column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? MondayStart
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["MondayStart"]); } else { return _mondayStart; } }
            set
            {
                if (Row != null) { Row["MondayStart"] = mmType.SetNullableDbValue(value); }
                _mondayStart = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MondayStart"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the Name column in the DeliverySchedule database table.
        /// </summary>
        public string Name
        {
            // Name is nullable when read from a row, and with no row attached it stays null until
            // set. Callers cannot assume a non-empty value.
            get { if (Row != null) { return (string)mmType.GetNullableDbValue(Row["Name"]); } else { return _name; } }
            set
            {
                if (Row != null) { Row["Name"] = mmType.SetNullableDbValue(value); }
                _name = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Name"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the SaturdayEnd column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? SaturdayEnd
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["SaturdayEnd"]); } else { return _saturdayEnd; } }
            set
            {
                if (Row != null) { Row["SaturdayEnd"] = mmType.SetNullableDbValue(value); }
                _saturdayEnd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SaturdayEnd"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the SaturdayIsValid column in the DeliverySchedule database table.
        /// </summary>
        public bool SaturdayIsValid
        {
            get { if (Row != null) { return (bool)mmType.GetNonNullableDbValue(Row["SaturdayIsValid"], "System.Boolean"); } else { return _saturdayIsValid; } }
            set
            {
                if (Row != null) { Row["SaturdayIsValid"] = value; }
                _saturdayIsValid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SaturdayIsValid"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the SaturdayStart column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? SaturdayStart
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["SaturdayStart"]); } else { return _saturdayStart; } }
            set
            {
                if (Row != null) { Row["SaturdayStart"] = mmType.SetNullableDbValue(value); }
                _saturdayStart = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SaturdayStart"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the SundayEnd column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? SundayEnd
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["SundayEnd"]); } else { return _sundayEnd; } }
            set
            {
                if (Row != null) { Row["SundayEnd"] = mmType.SetNullableDbValue(value); }
                _sundayEnd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SundayEnd"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the SundayIsValid column in the DeliverySchedule database table.
        /// </summary>
        public bool SundayIsValid
        {
            get { if (Row != null) { return (bool)mmType.GetNonNullableDbValue(Row["SundayIsValid"], "System.Boolean"); } else { return _sundayIsValid; } }
            set
            {
                if (Row != null) { Row["SundayIsValid"] = value; }
                _sundayIsValid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SundayIsValid"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the SundayStart column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? SundayStart
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["SundayStart"]); } else { return _sundayStart; } }
            set
            {
                if (Row != null) { Row["SundayStart"] = mmType.SetNullableDbValue(value); }
                _sundayStart = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SundayStart"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the ThursdayEnd column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? ThursdayEnd
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["ThursdayEnd"]); } else { return _thursdayEnd; } }
            set
            {
                if (Row != null) { Row["ThursdayEnd"] = mmType.SetNullableDbValue(value); }
                _thursdayEnd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ThursdayEnd"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the ThursdayIsValid column in the DeliverySchedule database table.
        /// </summary>
        public bool ThursdayIsValid
        {
            get { if (Row != null) { return (bool)mmType.GetNonNullableDbValue(Row["ThursdayIsValid"], "System.Boolean"); } else { return _thursdayIsValid; } }
            set
            {
                if (Row != null) { Row["ThursdayIsValid"] = value; }
                _thursdayIsValid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ThursdayIsValid"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the ThursdayStart column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? ThursdayStart
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["ThursdayStart"]); } else { return _thursdayStart; } }
            set
            {
                if (Row != null) { Row["ThursdayStart"] = mmType.SetNullableDbValue(value); }
                _thursdayStart = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ThursdayStart"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the TuesdayEnd column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? TuesdayEnd
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["TuesdayEnd"]); } else { return _tuesdayEnd; } }
            set
            {
                if (Row != null) { Row["TuesdayEnd"] = mmType.SetNullableDbValue(value); }
                _tuesdayEnd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TuesdayEnd"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the TuesdayIsValid column in the DeliverySchedule database table.
        /// </summary>
        public bool TuesdayIsValid
        {
            get { if (Row != null) { return (bool)mmType.GetNonNullableDbValue(Row["TuesdayIsValid"], "System.Boolean"); } else { return _tuesdayIsValid; } }
            set
            {
                if (Row != null) { Row["TuesdayIsValid"] = value; }
                _tuesdayIsValid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TuesdayIsValid"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the TuesdayStart column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? TuesdayStart
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["TuesdayStart"]); } else { return _tuesdayStart; } }
            set
            {
                if (Row != null) { Row["TuesdayStart"] = mmType.SetNullableDbValue(value); }
                _tuesdayStart = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TuesdayStart"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the UseEffectveDates column in the DeliverySchedule database table.
        /// </summary>
        public bool UseEffectveDates
        {
            // The column string and property name are spelled UseEffectveDates. The literal must
            // match the table column exactly, so correcting the spelling in one place only would
            // break reads and writes.
            get { if (Row != null) { return (bool)mmType.GetNonNullableDbValue(Row["UseEffectveDates"], "System.Boolean"); } else { return _useEffectveDates; } }
            set
            {
                // Like the other flags, this is written straight to the row, because the column is
                // non-nullable.
                if (Row != null) { Row["UseEffectveDates"] = value; }
                _useEffectveDates = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("UseEffectveDates"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the WednesdayEnd column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? WednesdayEnd
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["WednesdayEnd"]); } else { return _wednesdayEnd; } }
            set
            {
                if (Row != null) { Row["WednesdayEnd"] = mmType.SetNullableDbValue(value); }
                _wednesdayEnd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("WednesdayEnd"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the WednesdayIsValid column in the DeliverySchedule database table.
        /// </summary>
        public bool WednesdayIsValid
        {
            get { if (Row != null) { return (bool)mmType.GetNonNullableDbValue(Row["WednesdayIsValid"], "System.Boolean"); } else { return _wednesdayIsValid; } }
            set
            {
                if (Row != null) { Row["WednesdayIsValid"] = value; }
                _wednesdayIsValid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("WednesdayIsValid"));
            }
        }

        /// <summary>
        /// Gets or sets the value of the WednesdayStart column in the DeliverySchedule database table.
        /// </summary>
        public TimeSpan? WednesdayStart
        {
            get { if (Row != null) { return (TimeSpan?)mmType.GetNullableDbValue(Row["WednesdayStart"]); } else { return _wednesdayStart; } }
            set
            {
                if (Row != null) { Row["WednesdayStart"] = mmType.SetNullableDbValue(value); }
                _wednesdayStart = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("WednesdayStart"));
            }
        }

        /// <summary>
        /// Gets the name of the Created column.
        /// </summary>
        public string CreatedField
        {
            // These name properties exist only for the four audit columns. The other properties
            // hard-code their column names inline, so the two styles must be kept in sync by hand
            // when a column is renamed.
            get { return "Created"; }
        }

        /// <summary>
        /// Gets the name of the CreatedBy column.
        /// </summary>
        public string CreatedByField
        {
            get { return "CreatedBy"; }
        }

        /// <summary>
        /// Gets the name of the Edited column.
        /// </summary>
        public string EditedField
        {
            // EditedField and EditedByField are used both as row indexers and as the
            // PropertyChanged names for Edited and EditedBy.
            get { return "Edited"; }
        }

        /// <summary>
        /// Gets the name of the EditedBy column.
        /// </summary>
        public string EditedByField
        {
            get { return "EditedBy"; }
        }

    }
}
