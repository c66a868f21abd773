/*
 * Holds eight bindable values for one miscellaneous item: its key, description, rental tax code,
 * group code and group, active flag, revenue code and revenue name. It raises the base class's
 * OnPropertyChanged only when a setter actually changes a value. No value is computed or checked;
 * each property is a backing field with a guarded setter.
 */
namespace Synergy.WebData.Business
{
    public class MiscellaneousTaxCodeView : SynergyViewBase
    {
        private int _miscellaneousPk;

        private string _description;

        private string _rentalTaxCode;

        private string _groupCode;

        private string _group;

        private bool _isActive;

        private string _revenueCode;

        private string _revenueName;

        public int MiscellaneousPk
        {
            get => _miscellaneousPk;
            // The guard compares before assigning: setting "A" twice raises one notification,
            // while "A" then "a" raises two, since string != is an ordinal value comparison and
            // null equals null.
            set
            {
                if (_miscellaneousPk != value)
                {
                    // The literal must match the property name exactly, or listeners bound by name
                    // will not update; renaming the property means changing this string too.
                    _miscellaneousPk = value; OnPropertyChanged("MiscellaneousPk");
                }
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                if (_description != value)
                {
                    _description = value; OnPropertyChanged("Description");
                }
            }
        }

        public string RentalTaxCode
        {
            get => _rentalTaxCode;
            set
            {
                if (_rentalTaxCode != value)
                {
                    _rentalTaxCode = value; OnPropertyChanged("RentalTaxCode");
                }
            }
        }

        public string GroupCode
        {
            get => _groupCode;
            set
            {
                if (_groupCode != value)
                {
                    _groupCode = value; OnPropertyChanged("GroupCode");
                }
            }
        }

        public string Group
        {
            get => _group;
            set
            {
                if (_group != value)
                {
                    _group = value; OnPropertyChanged("Group");
                }
            }
        }

        /// <summary>
        /// The field starts false, so setting false on a new instance raises nothing.
        /// </summary>
        public bool IsActive
        {
            get => _isActive;
            set
            {
                if (_isActive != value)
                {
                    _isActive = value; OnPropertyChanged("IsActive");
                }
            }
        }

        public string RevenueCode
        {
            get => _revenueCode;
            set
            {
                if (_revenueCode != value)
                {
                    _revenueCode = value; OnPropertyChanged("RevenueCode");
                }
            }
        }

        public string RevenueName
        {
            get => _revenueName;
            set
            {
                if (_revenueName != value)
                {
                    _revenueName = value; OnPropertyChanged("RevenueName");
                }
            }
        }
    }
}
