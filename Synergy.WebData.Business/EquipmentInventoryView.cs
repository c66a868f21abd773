/*
 * Holds one row of equipment inventory figures for display: a date label kept as text, the
 * equipment key and description, a group, and six nullable integers (Inventory, UsedBefore,
 * OpenBalance, Deliveries, Pickups, EndBalance). Every property uses the same pattern. The setter
 * compares the incoming value with its backing field, and only when they differ does it store the
 * value and pass the property's own name to OnPropertyChanged. Nothing is computed or
 * cross-checked here, so how the figures relate is up to whatever fills the object.
 */
namespace Synergy.WebData.Business
{
    public class EquipmentInventoryView:SynergyViewBase
    {
        /// <summary>
        /// Kept as a string, so equality is an ordinal text comparison: two spellings of the same
        /// day count as a change and raise a notification.
        /// </summary>
        private string _inventoryDate;

        public string InventoryDate
        {
            get { return _inventoryDate; }
            set
            {
                if (_inventoryDate != value)
                {
                    _inventoryDate = value;
                    // The literal must stay identical to the property name; renaming the property
                    // without editing this string leaves notifications pointing at a name that no
                    // longer exists.
                    OnPropertyChanged("InventoryDate");
                }
            }
        }

        private int _equipmentPk;

        public int EquipmentPk
        {
            get { return _equipmentPk; }
            set
            {
                if (_equipmentPk != value)
                {
                    _equipmentPk = value;
                    OnPropertyChanged("EquipmentPk");
                }
            }
        }

        private string _equipmentDescription;

        public string EquipmentDescription
        {
            get { return _equipmentDescription; }
            set
            {
                if (_equipmentDescription != value)
                {
                    _equipmentDescription = value;
                    OnPropertyChanged("EquipmentDescription");
                }
            }
        }


        /// <summary>
        /// Nullable: assigning null over a number, or a number over null, counts as a change, while
        /// null over null does not.
        /// </summary>
        private int? _inventory;

        public int? Inventory
        {
            get { return _inventory; }
            set
            {
                if (_inventory != value)
                {
                    _inventory = value;
                    OnPropertyChanged("Inventory");
                }
            }
        }
        private int? _useBefore;

        /// <summary>
        /// The property is UsedBefore while the field is _useBefore; the notified name follows the
        /// property, not the field.
        /// </summary>
        public int? UsedBefore
        {
            get { return _useBefore; }
            set
            {
                if (_useBefore != value)
                {
                    _useBefore = value;
                    OnPropertyChanged("UsedBefore");
                }
            }
        }

        private int? _openBalance;

        public int? OpenBalance
        {
            get { return _openBalance; }
            set
            {
                if (_openBalance != value)
                {
                    _openBalance = value;
                    OnPropertyChanged("OpenBalance");
                }
            }
        }
        private int? _deliveries;

        public int? Deliveries
        {
            get { return _deliveries; }
            set
            {
                if (_deliveries != value)
                {
                    _deliveries = value;
                    OnPropertyChanged("Deliveries");
                }
            }
        }
        private int? _pickups;

        public int? Pickups
        {
            get { return _pickups; }
            set
            {
                if (_pickups != value)
                {
                    _pickups = value;
                    OnPropertyChanged("Pickups");
                }
            }
        }
        private int? _endBalance;

        public int? EndBalance
        {
            get { return _endBalance; }
            set
            {
                if (_endBalance != value)
                {
                    _endBalance = value;
                    OnPropertyChanged("EndBalance");
                }
            }
        }
        private string _group;

        public string Group
        {
            get { return _group; }
            set
            {
                if (_group != value)
                {
                    _group = value;
                    OnPropertyChanged("Group");
                }
            }
        }
    }
}
