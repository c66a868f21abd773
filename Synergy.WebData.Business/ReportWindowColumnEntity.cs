/*
 * Entity for one report window column: bound data, header, display format, sequence, active flag,
 * a ReportWindowFk value and audit stamps. Each property reads and writes the bound DataRow when
 * one exists and otherwise uses a private backing field. A setter always updates the backing field
 * too and raises PropertyChanged. Nullable columns go through mmType's nullable helpers, and
 * non-nullable columns are read with a type name and written directly. The ICreateEdit members
 * return the column names of the four audit properties.
 */
namespace Synergy.WebData.Business
{
    #region Namespace Imports

    using System;
    using System.ComponentModel;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;
    using MiraLix.MM.Main.Data;

    #endregion

    public class ReportWindowColumnEntity : ABusinessEntity, ICreateEdit
    {
        #region Fields

                /// <summary>
                /// Backing values, returned only while Row is null. They change only through the
                /// setters, so after values are loaded straight into a row the fields still hold
                /// the last values set through the properties, or defaults.
                /// </summary>
                private string _boundData;
        private string _columnHeader;
        private DateTime _created;
        private string _createdBy;
        private DateTime? _edited;
        private string _editedBy;
        private bool _isActive;
        private int _reportWindowColumnPk;
        private int _reportWindowFk;
        private int _sequence;
        private string _stringFormat;
        #endregion

        #region Properties

        public string BoundData
        {
            get
            {
                // Row takes precedence; with a row bound the backing field is ignored on read even
                // if it was set more recently.
                if (Row != null)
                {
                   // The cast to string works only if GetNullableDbValue returns a string or null
                   // for this column.
                   return (string)mmType.GetNullableDbValue(Row["BoundData"]);
                }
                else
                {
                    return _boundData;
                }
            }
            set
            {
                if (Row != null)
                {
                    // The row gets the value converted by SetNullableDbValue, while the field
                    // below keeps the raw value.
                    Row["BoundData"] = mmType.SetNullableDbValue(value);
                }
                _boundData = value;
                // Raised on every set, including when the new value equals the old one.
                OnPropertyChanged(new PropertyChangedEventArgs("BoundData"));
            }
        }

        public string ColumnHeader
        {
            get
            {
                if (Row != null)
                {
                   return (string)mmType.GetNullableDbValue(Row["ColumnHeader"]);
                }
                else
                {
                    return _columnHeader;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["ColumnHeader"] = mmType.SetNullableDbValue(value);
                }
                _columnHeader = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ColumnHeader"));
            }
        }

        public DateTime Created
        {
            get
            {
                if (Row != null)
                {
                   // Non-nullable read: the type name is passed to GetNonNullableDbValue, and the
                   // unboxing cast needs the result to be exactly a boxed DateTime.
                   return (DateTime)mmType.GetNonNullableDbValue(Row["Created"],"System.DateTime");
                }
                else
                {
                    return _created;
                }
            }
            set
            {
                if (Row != null)
                {
                    // Non-nullable values are stored in the row as they are, without
                    // SetNullableDbValue.
                    Row["Created"] = value;
                }
                _created = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Created"));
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
                else
                {
                    return _createdBy;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                }
                _createdBy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
            }
        }

        public DateTime? Edited
        {
            get
            {
                if (Row != null)
                {
                   // The cast to DateTime? accepts either a boxed DateTime or null from
                   // GetNullableDbValue.
                   return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
                }
                else
                {
                    return _edited;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["Edited"] = mmType.SetNullableDbValue(value);
                }
                _edited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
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
                else
                {
                    return _editedBy;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["EditedBy"] = mmType.SetNullableDbValue(value);
                }
                _editedBy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
            }
        }

        public bool IsActive
        {
            get
            {
                if (Row != null)
                {
                   // Unboxing to bool needs a boxed Boolean; the "System.Boolean" name is what
                   // GetNonNullableDbValue is given for this column.
                   return (bool)mmType.GetNonNullableDbValue(Row["IsActive"],"System.Boolean");
                }
                else
                {
                    return _isActive;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["IsActive"] = value;
                }
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// Key column value; ReportWindowColumnRules does not validate it.
        /// </summary>
        public int ReportWindowColumnPk
        {
            get
            {
                if (Row != null)
                {
                   // Read as Int32 like ReportWindowFk and Sequence; the unboxing cast needs
                   // exactly a boxed int, not another numeric type.
                   return (int)mmType.GetNonNullableDbValue(Row["ReportWindowColumnPk"],"System.Int32");
                }
                else
                {
                    return _reportWindowColumnPk;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["ReportWindowColumnPk"] = value;
                }
                _reportWindowColumnPk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ReportWindowColumnPk"));
            }
        }

        /// <summary>
        /// ReportWindowColumnRules checks this value with mmType.IsEmpty on Added or Modified rows.
        /// </summary>
        public int ReportWindowFk
        {
            get
            {
                if (Row != null)
                {
                   return (int)mmType.GetNonNullableDbValue(Row["ReportWindowFk"],"System.Int32");
                }
                else
                {
                    return _reportWindowFk;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["ReportWindowFk"] = value;
                }
                _reportWindowFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ReportWindowFk"));
            }
        }

        /// <summary>
        /// ReportWindowColumnRules checks this value through the nullable IsEmpty overload with its
        /// extra true flag, unlike ReportWindowFk.
        /// </summary>
        public int Sequence
        {
            get
            {
                if (Row != null)
                {
                   return (int)mmType.GetNonNullableDbValue(Row["Sequence"],"System.Int32");
                }
                else
                {
                    return _sequence;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["Sequence"] = value;
                }
                _sequence = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Sequence"));
            }
        }

        public string StringFormat
        {
            get
            {
                if (Row != null)
                {
                   return (string)mmType.GetNullableDbValue(Row["StringFormat"]);
                }
                else
                {
                    return _stringFormat;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["StringFormat"] = mmType.SetNullableDbValue(value);
                }
                _stringFormat = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StringFormat"));
            }
        }
        #endregion

        #region ICreateEdit Members

        /// <summary>
        /// Each string must match the column name used by the matching property above ("Created",
        /// "CreatedBy", "Edited", "EditedBy"); renaming a column means changing both places.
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
