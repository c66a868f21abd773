/*
 * Holds one equipment item's tax and revenue classification, with its group and active flag, as an
 * object that raises change notifications through SynergyViewBase. Each setter stores the value
 * and calls OnPropertyChanged with the property's name only when the value actually changes.
 */
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Every field starts at its default: 0 for EquipmentPk, false for IsActive and null for the
    /// six strings.
    /// </summary>
    public class EquipmentTaxCodeView : SynergyViewBase
    {
        private int _equipmentPk;
        public int EquipmentPk
        {
            get { return _equipmentPk; }
            set { if (_equipmentPk != value) { _equipmentPk = value; OnPropertyChanged("EquipmentPk"); } }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            // String comparison is case-sensitive, so changing only the letter case of a code
            // still notifies listeners.
            set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
        }

        private string _rentalTaxCode;
        public string RentalTaxCode
        {
            get { return _rentalTaxCode; }
            set { if (_rentalTaxCode != value) { _rentalTaxCode = value; OnPropertyChanged("RentalTaxCode"); } }
        }

        private string _groupCode;
        public string GroupCode
        {
            get { return _groupCode; }
            set { if (_groupCode != value) { _groupCode = value; OnPropertyChanged("GroupCode"); } }
        }

        private string _group;
        public string Group
        {
            get { return _group; }
            set { if (_group != value) { _group = value; OnPropertyChanged("Group"); } }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set { if (_isActive != value) { _isActive = value; OnPropertyChanged("IsActive"); } }
        }

        private string _revenueCode;
        public string RevenueCode
        {
            get { return _revenueCode; }
            set { if (_revenueCode != value) { _revenueCode = value; OnPropertyChanged("RevenueCode"); } }
        }

        private string _revenueName;
        public string RevenueName
        {
            get { return _revenueName; }
            set { if (_revenueName != value) { _revenueName = value; OnPropertyChanged("RevenueName"); } }
        }
    }
}
