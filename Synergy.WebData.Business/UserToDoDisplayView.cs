/*
 * Holds one row of a user's to-do list for display. UserToDo.GetTodaysToDos runs a stored
 * procedure into a "DisplayView" table, and PopulateUserToDoDisplayView copies each row's columns
 * into these properties. Unlike UserToDoEntity, it keeps no DataRow: values live only in the
 * private fields, so changing a property here does not write anything back to the UserToDo table.
 * Every setter compares the new value with its field and calls OnPropertyChanged with the
 * property's name only when they differ.
 */
using System;
using System.Linq;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class UserToDoDisplayView : SynergyViewBase
    {
        #region Private Fields

        /// <summary>
        /// Filled from the UserToDoPk column. It is the key that GetByPk and MarkToDoComplete take,
        /// so a caller holding this view can act on the underlying row.
        /// </summary>
        private int _userToDoPk;
        /// <summary>
        /// Filled from the usr_lanid column, not a column named UserLanId. If the stored
        /// procedure's output column is renamed, PopulateUserToDoDisplayView must change with it.
        /// </summary>
        private string _userLanId;
        private string _description;
        private DateTime _dueDate;
        private bool _isActive;
        /// <summary>
        /// Read as a nullable DateTime, so it is null when the Completed column is DBNull.
        /// MarkToDoComplete sets this column to the current time.
        /// </summary>
        private DateTime? _completed;
        private DateTime _created;
        private string _createdBy;
        /// <summary>
        /// Edited and EditedBy are read as nullable too. MarkToDoComplete stamps both, with
        /// "Unknown" as the editor when no user id is available.
        /// </summary>
        private DateTime? _edited;
        private string _editedBy;
        /// <summary>
        /// Has no counterpart in UserToDoEntity; it comes only from the stored procedure's result
        /// set.
        /// </summary>
        private string _displayColor;

        #endregion

        #region Public Properties

        /// <summary>
        /// Generated from Integer
        /// </summary>
        public int UserToDoPk
        {
            get
            {
                return _userToDoPk;
            }
            set
            {
                // Comparing before assigning keeps a repeated assignment of the same value, such
                // as refilling an unchanged row, from raising a change notification.
                if (_userToDoPk != value)
                {
                    _userToDoPk = value;
                    OnPropertyChanged("UserToDoPk");
                }
            }
        }

        /// <summary>
        /// Generated from Varchar
        /// </summary>
        public string UserLanId
        {
            get
            {
                return _userLanId;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // notification, while changing null to an empty string does.
                if (_userLanId != value)
                {
                    _userLanId = value;
                    OnPropertyChanged("UserLanId");
                }
            }
        }

        /// <summary>
        /// Generated from Varchar
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Generated from DateTime
        /// </summary>
        public DateTime DueDate
        {
            get
            {
                return _dueDate;
            }
            set
            {
                if (_dueDate != value)
                {
                    _dueDate = value;
                    OnPropertyChanged("DueDate");
                }
            }
        }

        /// <summary>
        /// Generated from Bit
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Generated from DateTime.
        /// </summary>
        public DateTime? Completed
        {
            get
            {
                return _completed;
            }
            set
            {
                // The lifted inequality on DateTime? treats two nulls as equal and null against
                // any date as different. Clearing a set Completed value therefore notifies, but
                // clearing one that is already null does not.
                if (_completed != value)
                {
                    _completed = value;
                    OnPropertyChanged("Completed");
                }
            }
        }

        /// <summary>
        /// Generated from DateTime
        /// </summary>
        public DateTime Created
        {
            get
            {
                return _created;
            }
            set
            {
                if (_created != value)
                {
                    _created = value;
                    OnPropertyChanged("Created");
                }
            }
        }

        /// <summary>
        /// Generated from Varchar
        /// </summary>
        public string CreatedBy
        {
            get
            {
                return _createdBy;
            }
            set
            {
                if (_createdBy != value)
                {
                    _createdBy = value;
                    OnPropertyChanged("CreatedBy");
                }
            }
        }

        /// <summary>
        /// Generated from DateTime.
        /// </summary>
        public DateTime? Edited
        {
            get
            {
                return _edited;
            }
            set
            {
                if (_edited != value)
                {
                    _edited = value;
                    OnPropertyChanged("Edited");
                }
            }
        }

        /// <summary>
        /// Generated from Varchar
        /// </summary>
        public string EditedBy
        {
            get
            {
                return _editedBy;
            }
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    OnPropertyChanged("EditedBy");
                }
            }
        }

        /// <summary>
        /// Generated from Varchar
        /// </summary>
        public string DisplayColor
        {
            get
            {
                return _displayColor;
            }
            set
            {
                if (_displayColor != value)
                {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }
        #endregion
    }
}//End of namespace
