/*
 * Holds one catalog category record. Each property reads from the attached data row when there is
 * one, and from a private field when there is not. Each setter updates the row if present and the
 * field always, then raises PropertyChanged with the column name. Nullable columns go through the
 * mmType nullable helpers, and non-nullable ones are cast from GetNonNullableDbValue using a
 * matching CLR type name.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business Entity Class for CatalogCategory dbc object
    /// </summary>
    public class CatalogCategoryEntity : ABusinessEntity
    {
        /// <summary>
        /// These fields are used for reads only while Row is null. They are still written on every
        /// set, so they can differ from the row's values once a row is attached.
        /// </summary>
        private int _catalogCategoryPk;
        private DateTime _created;
        private string _createdBy;
        private string _description;
        private DateTime? _edited;
        private string _editedBy;
        private bool _isActive;

        #region Public Properties ***********************************

        /// <summary>
        /// The key is read as "System.Int32" and cast to int. The type name and the cast must
        /// agree.
        /// </summary>
        public int CatalogCategoryPk
        {
            get
            {
                if (Row != null)
                {
                    return (int)mmType.GetNonNullableDbValue(Row["CatalogCategoryPk"], "System.Int32");
                }
                return _catalogCategoryPk;
            }
            set
            {
                if (Row != null)
                {
                    Row["CatalogCategoryPk"] = value;
                }
                _catalogCategoryPk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CatalogCategoryPk"));
            }
        }


        /// <summary>
        /// Non-nullable DateTime, written to the row as is. The business object sets it to the
        /// current time for new records.
        /// </summary>
        public DateTime Created
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
                }
                return _created;
            }
            set
            {
                if (Row != null)
                {
                    Row["Created"] = value;
                }
                _created = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
            }
        }


        /// <summary>
        /// Strings pass through SetNullableDbValue on write and GetNullableDbValue on read, so
        /// database nulls are converted in both directions.
        /// </summary>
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
                    Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                }
                _createdBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
            }
        }


        public string Description
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Description"]);
                }
                return _description;
            }
            set
            {
                if (Row != null)
                {
                    Row["Description"] = mmType.SetNullableDbValue(value);
                }
                _description = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Description"));
            }
        }


        /// <summary>
        /// The helper's result is cast to DateTime?, so it must be null or a DateTime.
        /// </summary>
        public DateTime? Edited
        {
            get
            {
                if (Row != null)
                {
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


        /// <summary>
        /// Boolean column, read with the "System.Boolean" type name. New records start with it set
        /// to true.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                }
                return _isActive;
            }
            set
            {
                if (Row != null)
                {
                    // The row is written before the field and before PropertyChanged, so handlers
                    // see the row already updated.
                    Row["IsActive"] = value;
                }
                _isActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }


        #endregion Public Properties ********************************
    }
}
