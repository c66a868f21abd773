/*
 * Wraps one Department record as typed properties. When a data row is attached, the properties
 * read from and write to that row; otherwise they use private fields. Each setter writes the row
 * if there is one, always updates the matching field, and then raises a change notification named
 * after the column. String columns and dpt_edit pass through mmType's nullable get and set
 * helpers. The int, DateTime and bool columns are unboxed from mmType's non-nullable getter and
 * assigned to the row as raw values.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    #region DepartmentEntity
    /// <summary>
    /// Business entity type for table 'dbo.Department'.
    /// Provides strongly-typed, directly accessible properties for each column in table 'Department'. Provides
    /// change notification automatically when setting column values. This type distinguishes NULL table column values
    /// from empty (e.g. string.Empty) column values.
    /// </summary>
    /// <returns>Type DepartmentEntity instance</returns>

    [Serializable]
    public class DepartmentEntity : ABusinessEntity
    {
        #region Private Data Members

        /// <summary>
        /// These fields are the value store only while no Row is attached. Once a row is attached,
        /// getters read the row, and a field merely echoes the last value assigned through its
        /// property.
        /// </summary>
        private string _department;
        private int _departmentPK;
        private string _displayName;
        private int _displayOrder;
        private DateTime _dpt_create;
        private string _dpt_cuser;
        /// <summary>
        /// _dpt_edit is the only nullable value-type field here, matching the DateTime? property
        /// that reads through the nullable helper instead of the non-nullable one.
        /// </summary>
        private DateTime? _dpt_edit;
        private string _dpt_euser;
        private bool _isActive;

        #endregion

        #region Private Methods

        #endregion

        #region Public Properties

        /// <summary>
        /// When bound to a row, reads pass the raw column value through GetNullableDbValue and cast
        /// it to string. Writes pass through SetNullableDbValue, so a null assignment is converted
        /// before it reaches the row.
        /// </summary>
        public string Department
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Department"]);
                else
                    return _department;
            }
            // The row and the field are both updated before OnPropertyChanged fires, so a handler
            // that reads Department already sees the new value. Notification fires on every
            // assignment, even one that repeats the current value, because nothing is compared
            // first.
            set
            {
                if (Row != null)
                    Row["Department"] = mmType.SetNullableDbValue(value);
                _department = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Department"));
            } // set
        }

        /// <summary>
        /// Read with the explicit type name "System.Int32" and unboxed with (int). Unboxing to a
        /// type other than the boxed one throws, so the name and the cast must agree.
        /// </summary>
        public int DepartmentPK
        {
            get
            {
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["DepartmentPK"], "System.Int32");
                else
                    return _departmentPK;
            }
            // The raw int is assigned to the row without the nullable helper, so this property
            // never writes a NULL to the column.
            set
            {
                if (Row != null)
                    Row["DepartmentPK"] = value;
                _departmentPK = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DepartmentPK"));
            } // set
        }

        public string DisplayName
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["DisplayName"]);
                else
                    return _displayName;
            }
            set
            {
                if (Row != null)
                    Row["DisplayName"] = mmType.SetNullableDbValue(value);
                _displayName = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DisplayName"));
            } // set
        }

        public int DisplayOrder
        {
            get
            {
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["DisplayOrder"], "System.Int32");
                else
                    return _displayOrder;
            }
            set
            {
                if (Row != null)
                    Row["DisplayOrder"] = value;
                _displayOrder = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DisplayOrder"));
            } // set
        }

        /// <summary>
        /// Non-nullable DateTime: a detached entity that was never assigned reports
        /// default(DateTime) from _dpt_create.
        /// </summary>
        public DateTime dpt_create
        {
            get
            {
                if (Row != null)
                    return (DateTime)mmType.GetNonNullableDbValue(Row["dpt_create"], "System.DateTime");
                else
                    return _dpt_create;
            }
            set
            {
                if (Row != null)
                    Row["dpt_create"] = value;
                _dpt_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpt_create"));
            } // set
        }

        public string dpt_cuser
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["dpt_cuser"]);
                else
                    return _dpt_cuser;
            }
            set
            {
                if (Row != null)
                    Row["dpt_cuser"] = mmType.SetNullableDbValue(value);
                _dpt_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpt_cuser"));
            } // set
        }

        /// <summary>
        /// Unlike dpt_create, this column is typed DateTime? and uses the nullable helpers in both
        /// directions. A null assignment is therefore handed to SetNullableDbValue rather than
        /// becoming a default date.
        /// </summary>
        public DateTime? dpt_edit
        {
            get
            {
                if (Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(Row["dpt_edit"]);
                else
                    return _dpt_edit;
            }
            set
            {
                if (Row != null)
                    Row["dpt_edit"] = mmType.SetNullableDbValue(value);
                _dpt_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpt_edit"));
            } // set
        }

        public string dpt_euser
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["dpt_euser"]);
                else
                    return _dpt_euser;
            }
            set
            {
                if (Row != null)
                    Row["dpt_euser"] = mmType.SetNullableDbValue(value);
                _dpt_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dpt_euser"));
            } // set
        }

        /// <summary>
        /// Example: with a row attached, IsActive = true writes true to Row["IsActive"], stores
        /// true in _isActive and raises PropertyChanged("IsActive"). Later reads come from the row,
        /// not from the field.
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            } // set
        }
        #endregion

    } // class
    #endregion
} // namespace
