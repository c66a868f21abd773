/*
 * Holds one equipment line of a menu package as a bindable view object. Each property keeps its
 * value in a private field. Its setter stores a new value and calls the base class's
 * OnPropertyChanged only when the new value differs from the stored one, so assigning the same
 * value again raises nothing. MenuPackage holds instances of this class in its Equipment
 * collection.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Every property follows the same compare-then-notify pattern. The name passed to
    /// OnPropertyChanged is a string literal, so renaming a property without also changing its
    /// literal leaves listeners waiting on the old name.
    /// </summary>
    public class MenuEquipmentView : SynergyViewBase
    {
        private string _packageGroup;
        private string _equipmentDescription;
        private Int32 _equipmentPk;
        private Int32 _numberGuests;
        private Int32 _equipmentQuantity;
        private string _editedBy;
        /// <summary>
        /// Edited is nullable but Created is not. An object whose Edited was never set reports
        /// null, while Created reads DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime? _edited;
        private string _createdBy;
        private DateTime _created;
        /// <summary>
        /// A new view starts with IsActive false, and stays inactive until IsActive is set to true.
        /// </summary>
        private Boolean _isActive = false;
        /// <summary>
        /// Nullable, so the view can carry no key at all. EquipmentPk, by contrast, is a plain
        /// Int32 that reads 0 until it is assigned.
        /// </summary>
        private Int32? _menuEquipmentPk;

        public string PackageGroup
        {
            get
            {
                return _packageGroup;
            }
            set
            {
                // String != compares by value, so setting an equal string that is a different
                // instance raises no event. Changing between null and "" does count as a change.
                if (_packageGroup != value)
                {
                    _packageGroup = value;
                    OnPropertyChanged("PackageGroup");
                }
            }
        }

        public string EquipmentDescription
        {
            get
            {
                return _equipmentDescription;
            }
            set
            {
                if (_equipmentDescription != value)
                {
                    _equipmentDescription = value;
                    OnPropertyChanged("EquipmentDescription");
                }
            }
        }

        public Int32 EquipmentPk
        {
            get
            {
                return _equipmentPk;
            }
            set
            {
                if (_equipmentPk != value)
                {
                    _equipmentPk = value;
                    OnPropertyChanged("EquipmentPk");
                }
            }
        }

        public Int32 NumberGuests
        {
            get
            {
                return _numberGuests;
            }
            set
            {
                if (_numberGuests != value)
                {
                    _numberGuests = value;
                    OnPropertyChanged("NumberGuests");
                }
            }
        }

        public Int32 EquipmentQuantity
        {
            get
            {
                return _equipmentQuantity;
            }
            set
            {
                if (_equipmentQuantity != value)
                {
                    _equipmentQuantity = value;
                    OnPropertyChanged("EquipmentQuantity");
                }
            }
        }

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

        public DateTime? Edited
        {
            get
            {
                return _edited;
            }
            set
            {
                // Lifted != on DateTime? treats null against any date as a change and two nulls as
                // equal. Clearing an Edited that is already null therefore raises nothing.
                if (_edited != value)
                {
                    _edited = value;
                    OnPropertyChanged("Edited");
                }
            }
        }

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

        public Boolean IsActive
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

        public Int32? MenuEquipmentPk
        {
            get
            {
                return _menuEquipmentPk;
            }
            set
            {
                // Same lifted comparison as Edited: a change from null to 0 raises the event,
                // while null to null does not.
                if (_menuEquipmentPk != value)
                {
                    _menuEquipmentPk = value;
                    OnPropertyChanged("MenuEquipmentPk");
                }
            }
        }
    }
}
