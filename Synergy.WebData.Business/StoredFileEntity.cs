/*
 * Wraps one stored-file data row as a serializable object with a typed property per column. Each
 * getter reads from the attached Row when there is one and otherwise from its own backing field.
 * Each setter writes the Row when attached, always updates the field, and raises a change
 * notification even when the value is unchanged. String columns and LastUpdated go through the
 * nullable helpers of mmType, while the other typed columns use the non-nullable reader with a
 * type name and are written to the row as they are. FileLength is computed from a column no setter
 * writes, and the four *Field properties supply column names for ICreateEdit.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Serializable representation of a single data row, packaged for easier management
	/// and presentation at the Entity centric business object layer. Also provides easy
	/// access to rule compliance information.
	/// </summary>
	[Serializable]
	public class StoredFileEntity : ABusinessEntity, ICreateEdit
	{
        /// <summary>
        /// These backing fields hold values for a detached entity; while a Row is attached the
        /// getters ignore them, and values loaded into the row never reach them.
        /// </summary>
        private bool _captain;
        private bool _client;
        private DateTime _created;
        private string _createdBy;
        private string _description;
        private string _editedBy;
        private bool _EventFiles;
        private byte[] _fileData;
        private string _fileName;
        private string _fileType;
        private bool _isPublic;
        private DateTime? _lastUpdated;
        private int _sequence;
        private string _source;
        private bool _staff;
        private int _storedFilesPk;
        private string _tags;

        public bool Captain
        {
            get
            {
                // The Row check decides the source. With a row, the column value is converted
                // through GetNonNullableDbValue with the CLR type name, and the cast to bool
                // matches that name.
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(this.Row["Captain"], "System.Boolean");
                }
                else
                {
                    return _captain;
                }
            }
            set
            {
                if (Row != null)
                {
                    // Written straight to the column without the nullable helper, as a bool cannot
                    // be null.
                    this.Row["Captain"] = value;
                }
                // The field is updated even when a row is attached, so after a detach the entity
                // reports the last value set here, not what the row held.
                _captain = value;
                // Raised on every set with no equality check, unlike StoredFileDisplayView, so
                // assigning the same value still notifies listeners.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Captain"));
            }
        }

        public bool Client
        {
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(this.Row["Client"], "System.Boolean");
                }
                else
                {
                    return _client;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["Client"] = value;
                }
                _client = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Client"));
            }
        }

        public DateTime Created
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime)mmType.GetNonNullableDbValue(this.Row["Created"], "System.DateTime");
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
                    this.Row["Created"] = value;
                }
                _created = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
            }
        }

        public string CreatedBy
        {
            get
            {
                if (Row != null)
                {
                    // String columns are read through GetNullableDbValue and written through
                    // SetNullableDbValue, so null goes through the helper in both directions
                    // instead of straight into the row.
                    return (string)mmType.GetNullableDbValue(this.Row["CreatedBy"]);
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
                    this.Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                }
                _createdBy = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
            }
        }

        public string Description
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["Description"]);
                }
                else
                {
                    return _description;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["Description"] = mmType.SetNullableDbValue(value);
                }
                _description = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Description"));
            }
        }

        public string EditedBy
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["EditedBy"]);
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
                    this.Row["EditedBy"] = mmType.SetNullableDbValue(value);
                }
                _editedBy = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));
            }
        }

        public bool EventFiles
        {
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(this.Row["EventFiles"], "System.Boolean");
                }
                else
                {
                    return _EventFiles;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["EventFiles"] = value;
                }
                _EventFiles = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventFiles"));
            }
        }

        public byte[] FileData
        {
            get
            {
                if (Row != null)
                {
                    // FileData uses the non-nullable reader with the array type name rather than
                    // the nullable pair used for strings, and the setter stores the array in the
                    // row as given.
                    return (byte[])mmType.GetNonNullableDbValue(this.Row["FileData"], "System.Byte[]");
                }
                else
                {
                    return _fileData;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["FileData"] = value;
                }
                _fileData = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FileData"));
            }
        }

        public string FileName
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["FileName"]);
                }
                else
                {
                    return _fileName;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["FileName"] = mmType.SetNullableDbValue(value);
                }
                _fileName = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FileName"));
            }
        }

        public string FileType
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["FileType"]);
                }
                else
                {
                    return _fileType;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["FileType"] = mmType.SetNullableDbValue(value);
                }
                _fileType = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FileType"));
            }
        }

        public bool IsPublic
        {
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(this.Row["IsPublic"], "System.Boolean");
                }
                else
                {
                    return _isPublic;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["IsPublic"] = value;
                }
                _isPublic = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsPublic"));
            }
        }

        public DateTime? LastUpdated
        {
            get
            {
                if (Row != null)
                {
                    // Unboxing to DateTime? yields null for a null result and the date otherwise,
                    // so this is the only date property that can report having no value.
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["LastUpdated"]);
                }
                else
                {
                    return _lastUpdated;
                }
            }
            set
            {
                if (Row != null)
                {
                    // Goes through SetNullableDbValue because the value may be null, unlike
                    // Created, which is written directly.
                    this.Row["LastUpdated"] = mmType.SetNullableDbValue(value);
                }
                _lastUpdated = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LastUpdated"));
            }
        }

        public int Sequence
        {
            get
            {
                if (Row != null)
                {
                    return (int)mmType.GetNonNullableDbValue(this.Row["Sequence"], "System.Int32");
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
                    this.Row["Sequence"] = value;
                }
                _sequence = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sequence"));
            }
        }

        public string Source
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["Source"]);
                }
                else
                {
                    return _source;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["Source"] = mmType.SetNullableDbValue(value);
                }
                _source = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Source"));
            }
        }

        public bool Staff
        {
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(this.Row["Staff"], "System.Boolean");
                }
                else
                {
                    return _staff;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["Staff"] = value;
                }
                _staff = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Staff"));
            }
        }

        public int StoredFilesPk
        {
            get
            {
                if (Row != null)
                {
                    // The key is read like any other column; a detached entity reports 0 until a
                    // key is assigned.
                    return (int)mmType.GetNonNullableDbValue(this.Row["StoredFilesPk"], "System.Int32");
                }
                else
                {
                    return _storedFilesPk;
                }
            }
            set
            {
                if (Row != null)
                {
                    // Writing the key into an attached row changes the value the update and delete
                    // commands later bind as @StoredFilesPk from this column.
                    this.Row["StoredFilesPk"] = value;
                }
                _storedFilesPk = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StoredFilesPk"));
            }
        }

        public string Tags
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["Tags"]);
                }
                else
                {
                    return _tags;
                }
            }
            set
            {
                if (Row != null)
                {
                    this.Row["Tags"] = mmType.SetNullableDbValue(value);
                }
                _tags = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tags"));
            }
        }

        /// <summary>
        /// Reports the column value divided by 1000, or 0 when no row is attached or the column is
        /// null. For example, 2500 in FileLength gives 2.5.
        /// </summary>
        public decimal FileLength
        {
            get
            {
                if (Row != null)
                {
                    // The column value must unbox as a long. The cast to decimal happens before
                    // the division, so 1500 gives 1.5 rather than the 1 that integer division
                    // would give. No command in StoredFileDataAccess sends this column, so it is
                    // only ever read.
                    return (decimal)((long?)mmType.GetNullableDbValue(this.Row["FileLength"])).GetValueOrDefault() / 1000;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// This and the next three properties return column names, not values.
        /// </summary>
        public string CreatedField
        {
            get
            {
                return "Created";
            }
        }

        public string CreatedByField
        {
            get
            {
                return "CreatedBy";
            }
        }

        /// <summary>
        /// The edit timestamp column for ICreateEdit is LastUpdated, not a column named Edited.
        /// </summary>
        public string EditedField
        {
            get
            {
                return "LastUpdated";
            }
        }

        public string EditedByField
        {
            get
            {
                return "EditedBy";
            }
        }
    }
}
