/*
 * Exposes one staff captain record as typed properties that read and write either an attached data
 * row or private backing fields. Each getter returns the value from Row when a row is attached and
 * otherwise returns its backing field. Each setter writes to the row first when one is attached,
 * then always updates the backing field and raises PropertyChanged with the property's own name.
 * String and nullable columns go through the mmType nullable helpers, while DateTime, int and bool
 * columns are read with GetNonNullableDbValue and a type name and are assigned to the row
 * directly.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Each property uses one string as its Row column key and the same string as its
    /// PropertyChanged name. Changing one of these without the others makes the row lookup and the
    /// change notification disagree.
    /// </summary>
    public class StaffCaptainEntity : ABusinessEntity, ICreateEdit
    {
        /// <summary>
        /// The backing fields supply values only while Row is null. Setters write them even when a
        /// row is attached, so they hold the last value set through the property. They do not
        /// reflect changes made directly to the row.
        /// </summary>
        private DateTime _created;
        private string _createdBy;
        private DateTime? _edited;
        private string _editedBy;
        private string _email;
        private DateTime _eventDate;
        private int _eventId;
        private bool _isActive;
        private string _mobileNumber;
        private string _name;
        private string _password;
        private string _source;
        private int _staffCaptainPk;
        private int _staffPk;

        public DateTime Created
        {
            // The row takes priority. While a row is attached, the value comes from its Created
            // column, converted by GetNonNullableDbValue with the type name System.DateTime, and
            // _created is ignored.
            get
            {
                if (Row != null)
                    return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
                else
                    return _created;
            }
            // The row is written before the field, and the event is raised last. Handlers that
            // read Created therefore see the new value, whichever store is active.
            set
            {
                if (Row != null)
                    Row["Created"] = value;
                _created = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Created"));
            }
        }

        public string CreatedBy
        {
            get
            {
                // String columns are read with GetNullableDbValue without a type name, and the
                // result is cast straight to string.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
                else
                    return _createdBy;
            }
            set
            {
                // The value passes through SetNullableDbValue before it is stored in the row,
                // while the field receives it as given.
                if (Row != null)
                    Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                _createdBy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
            }
        }

        /// <summary>
        /// Edited is the only nullable DateTime here. Unlike Created, it is read with
        /// GetNullableDbValue and cast to DateTime?, so the result can be null.
        /// </summary>
        public DateTime? Edited
        {
            get
            {
                if (Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
                else
                    return _edited;
            }
            set
            {
                if (Row != null)
                    Row["Edited"] = mmType.SetNullableDbValue(value);
                _edited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
            }
        }

        public string EditedBy
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
                else
                    return _editedBy;
            }
            set
            {
                if (Row != null)
                    Row["EditedBy"] = mmType.SetNullableDbValue(value);
                _editedBy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
            }
        }

        public string Email
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Email"]);
                else
                    return _email;
            }
            set
            {
                if (Row != null)
                    Row["Email"] = mmType.SetNullableDbValue(value);
                _email = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Email"));
            }
        }

        /// <summary>
        /// EventDate follows the non-nullable pattern of Created. The value is assigned to the row
        /// unconverted and read back through GetNonNullableDbValue with System.DateTime.
        /// </summary>
        public DateTime EventDate
        {
            get
            {
                if (Row != null)
                    return (DateTime)mmType.GetNonNullableDbValue(Row["EventDate"], "System.DateTime");
                else
                    return _eventDate;
            }
            set
            {
                if (Row != null)
                    Row["EventDate"] = value;
                _eventDate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventDate"));
            }
        }

        /// <summary>
        /// Without a row, an EventId that was never set reports 0, the default of the int backing
        /// field.
        /// </summary>
        public int EventId
        {
            get
            {
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["EventId"], "System.Int32");
                else
                    return _eventId;
            }
            set
            {
                if (Row != null)
                    Row["EventId"] = value;
                _eventId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventId"));
            }
        }

        /// <summary>
        /// Without a row, an entity whose IsActive was never set reports false, the default of
        /// _isActive.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                else
                    return _isActive;
            }
            set
            {
                if (Row != null)
                    Row["IsActive"] = value;
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// MobileNumber uses the same nullable string pattern as Email. It is one of the columns
        /// that StaffCaptainRules does not check.
        /// </summary>
        public string MobileNumber
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["MobileNumber"]);
                else
                    return _mobileNumber;
            }
            set
            {
                if (Row != null)
                    Row["MobileNumber"] = mmType.SetNullableDbValue(value);
                _mobileNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MobileNumber"));
            }
        }

        public string Name
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Name"]);
                else
                    return _name;
            }
            set
            {
                if (Row != null)
                    Row["Name"] = mmType.SetNullableDbValue(value);
                _name = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Name"));
            }
        }

        public string Password
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Password"]);
                else
                    return _password;
            }
            set
            {
                if (Row != null)
                    Row["Password"] = mmType.SetNullableDbValue(value);
                _password = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Password"));
            }
        }

        public string Source
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Source"]);
                else
                    return _source;
            }
            set
            {
                if (Row != null)
                    Row["Source"] = mmType.SetNullableDbValue(value);
                _source = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Source"));
            }
        }

        /// <summary>
        /// StaffCaptainPk is read and written like the other int columns. Without a row it reports
        /// 0 until it is set.
        /// </summary>
        public int StaffCaptainPk
        {
            get
            {
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["StaffCaptainPk"], "System.Int32");
                else
                    return _staffCaptainPk;
            }
            set
            {
                if (Row != null)
                    Row["StaffCaptainPk"] = value;
                _staffCaptainPk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StaffCaptainPk"));
            }
        }

        /// <summary>
        /// StaffPk has the same shape as StaffCaptainPk. In StaffCaptainRules, though, whether an
        /// empty StaffPk breaks a rule depends on the RequireStaffCaptainStaffId app setting.
        /// </summary>
        public int StaffPk
        {
            get
            {
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["StaffPk"], "System.Int32");
                else
                    return _staffPk;
            }
            set
            {
                if (Row != null)
                    Row["StaffPk"] = value;
                _staffPk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StaffPk"));
            }
        }

        #region ICreateEdit Members
        /// <summary>
        /// Each of these returns a fixed column name that matches the Row key used by the audit
        /// properties above: Created, CreatedBy, Edited and EditedBy. Renaming one of those columns
        /// means updating the matching string here too.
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
        #endregion
    }
}
