
/*
 * Carries one cost center's equipment counts as a bindable view object: each setter stores its
 * value and calls the base class's OnPropertyChanged with the property name only when the value
 * changes. The counts are plain stored integers. Nothing here derives Available from Inventory,
 * Confirmed or Pending or checks them against each other, so whoever fills the object must keep
 * them consistent.
 */
namespace Synergy.WebData.Business
{
    public class EquipmentInventoryByCostCenterView : SynergyViewBase
    {
        /// <summary>
        /// Counts start at 0, so setting 0 on a new instance raises no notification.
        /// </summary>
        private int _confirmed;
        private int _pending;
        private int _available;
        private int _inventory;
        private string _costCenter;

        public int Confirmed
        {
            get { return _confirmed; }
            set
            {
                if (_confirmed != value)
                {
                    _confirmed = value;
                    OnPropertyChanged("Confirmed");
                }
            }
        }

        public int Pending
        {
            get { return _pending; }
            set
            {
                if (_pending != value)
                {
                    _pending = value;
                    OnPropertyChanged("Pending");
                }
            }
        }

        public int Available
        {
            get { return _available; }
            set
            {
                if (_available != value)
                {
                    _available = value;
                    OnPropertyChanged("Available");
                }
            }
        }

        public int Inventory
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

        public string CostCenter
        {
            get { return _costCenter; }
            set
            {
                // The cost center is compared as text, case-sensitively; assigning the same text
                // raises nothing.
                if (_costCenter != value)
                {
                    _costCenter = value;
                    OnPropertyChanged("CostCenter");
                }
            }
        }
    }
}
