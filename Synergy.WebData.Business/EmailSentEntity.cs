using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represents a data entity in the "EmailSent" business object.
    /// </summary>
    [Serializable()]
    public class EmailSentEntity : ABusinessEntity
    {
		#region Private member fields
        /// <summary>
        /// The fields hold values only while no DataRow is attached. With a Row present, getters
        /// read the row, and setters write both the row and the field.
        /// </summary>
        private string _code;
        private DateTime _dateSent;
        private string _email;
        private int _emailSentID;
        private DateTime _ems_create;
        private string _ems_cuser;
        private DateTime? _ems_edit;
        private string _ems_euser;
        private bool _isActive;
        private string _subject;
        private int _tableID;
        private string _tableName;
        #endregion
        
        #region Public properties

        /// <summary>
        /// Gets or sets the Code value (DB Type: nvarchar, Allow Nulls: False).
        /// </summary>
        /// <value></value>
        public string Code
        {
            get
            {
                // A null or DBNull cell comes back as a null string.
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["Code"]);
                }

                return _code;
            }
            set
            {
                // The row is written before the field and before the change event, so listeners
                // read the new value from the row.
                if (Row != null)
                {
                    // SetNullableDbValue converts the value to a form the row can store, so
                    // nullable string columns accept null.
                    Row["Code"] = mmType.SetNullableDbValue(value);
                }

                _code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Code"));
            }
        }

        /// <summary>
        /// Gets or sets the DateSent value (DB Type: datetime, Allow Nulls: False).
        /// </summary>
        /// <value></value>
        public DateTime DateSent
        {
            get
            {
                if (Row != null)
                {
                    // GetNonNullableDbValue is given the target type name, so a DBNull cell yields
                    // a value of that type rather than failing the cast.
                    return (DateTime) mmType.GetNonNullableDbValue(Row["DateSent"], "System.DateTime");
                }

                return _dateSent;
            }
            set
            {
                if (Row != null)
                {
                    // Non-nullable columns are assigned directly without the nullable conversion.
                    Row["DateSent"] = value;
                }

                _dateSent = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DateSent"));
            }
        }

        /// <summary>
        /// Gets or sets the Email value (DB Type: nvarchar, Allow Nulls: True).
        /// </summary>
        /// <value></value>
        public string Email
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["Email"]);
                }

                return _email;
            }
            set
            {
                if (Row != null)
                {
                    Row["Email"] = mmType.SetNullableDbValue(value);
                }

                _email = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Email"));
            }
        }

        /// <summary>
        /// Gets or sets the EmailSentID value (DB Type: int, Allow Nulls: False).
        /// </summary>
        /// <value></value>
        public int EmailSentID
        {
            get
            {
                if (Row != null)
                {
                    return (int) mmType.GetNonNullableDbValue(Row["EmailSentID"], "System.Int32");
                }

                return _emailSentID;
            }
            set
            {
                if (Row != null)
                {
                    // The primary key is settable like any other column. Saves rely on it to
                    // identify the row.
                    Row["EmailSentID"] = value;
                }

                _emailSentID = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EmailSentID"));
            }
        }

        /// <summary>
        /// Gets or sets the ems_create value (DB Type: datetime, Allow Nulls: False).
        /// </summary>
        /// <value></value>
        public DateTime ems_create
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime) mmType.GetNonNullableDbValue(Row["ems_create"], "System.DateTime");
                }

                return _ems_create;
            }
            set
            {
                if (Row != null)
                {
                    Row["ems_create"] = value;
                }

                _ems_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ems_create"));
            }
        }

        /// <summary>
        /// Gets or sets the ems_cuser value (DB Type: nvarchar, Allow Nulls: True).
        /// </summary>
        /// <value></value>
        public string ems_cuser
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["ems_cuser"]);
                }

                return _ems_cuser;
            }
            set
            {
                if (Row != null)
                {
                    Row["ems_cuser"] = mmType.SetNullableDbValue(value);
                }

                _ems_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ems_cuser"));
            }
        }

        /// <summary>
        /// Gets or sets the ems_edit value (DB Type: datetime, Allow Nulls: True).
        /// </summary>
        /// <value></value>
        public DateTime? ems_edit
        {
            get
            {
                if (Row != null)
                {
                    // The only nullable value-type column. A DBNull cell reads back as a null
                    // DateTime?.
                    return (DateTime?) mmType.GetNullableDbValue(Row["ems_edit"]);
                }

                return _ems_edit;
            }
            set
            {
                if (Row != null)
                {
                    // Assigning null stores a database null rather than a default date.
                    Row["ems_edit"] = mmType.SetNullableDbValue(value);
                }

                _ems_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ems_edit"));
            }
        }

        /// <summary>
        /// Gets or sets the ems_euser value (DB Type: nvarchar, Allow Nulls: True).
        /// </summary>
        /// <value></value>
        public string ems_euser
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["ems_euser"]);
                }

                return _ems_euser;
            }
            set
            {
                if (Row != null)
                {
                    Row["ems_euser"] = mmType.SetNullableDbValue(value);
                }

                _ems_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ems_euser"));
            }
        }

        /// <summary>
        /// Gets or sets the IsActive value (DB Type: int, Allow Nulls: False).
        /// </summary>
        /// <value></value>
        public bool IsActive
        {
            get
            {
                if (Row != null)
                {
                    // The type name passed here is System.Int32 while the property is bool.
                    return Convert.ToBoolean(mmType.GetNonNullableDbValue(Row["IsActive"], "System.Int32"));
                }

                return _isActive;
            }
            set
            {
                if (Row != null)
                {
                    // The bool is stored straight into the IsActive column.
                    Row["IsActive"] = value;
                }

                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// Gets or sets the Subject value (DB Type: nvarchar, Allow Nulls: True).
        /// </summary>
        /// <value></value>
        public string Subject
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["Subject"]);
                }

                return _subject;
            }
            set
            {
                if (Row != null)
                {
                    Row["Subject"] = mmType.SetNullableDbValue(value);
                }

                _subject = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Subject"));
            }
        }

        /// <summary>
        /// Gets or sets the TableID value (DB Type: int, Allow Nulls: False).
        /// </summary>
        /// <value></value>
        public int TableID
        {
            get
            {
                if (Row != null)
                {
                    return (int) mmType.GetNonNullableDbValue(Row["TableID"], "System.Int32");
                }

                return _tableID;
            }
            set
            {
                if (Row != null)
                {
                    Row["TableID"] = value;
                }

                _tableID = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TableID"));
            }
        }

        /// <summary>
        /// Gets or sets the TableName value (DB Type: nvarchar, Allow Nulls: True).
        /// </summary>
        /// <value></value>
        public string TableName
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["TableName"]);
                }

                return _tableName;
            }
            set
            {
                if (Row != null)
                {
                    Row["TableName"] = mmType.SetNullableDbValue(value);
                }

                _tableName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TableName"));
            }
        }

        #endregion
    }
}
