
/*
 * Carries one equipment shortage line for display as a key, a description and a whole-number
 * shortfall, each raising OnPropertyChanged only when the assigned value differs from the stored
 * one.
 */
namespace Synergy.WebData.Business
{
    public class EquipmentItemShortageDisplayView : SynergyViewBase
    {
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
        private string _description;
        public string Description
        {
            get { return _description; }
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
        /// QuantityShort is an int, so a fractional shortfall cannot be held here; a new instance
        /// reports 0 until assigned, and assigning 0 first raises no notification.
        /// </summary>
        private int _quantityShort;
        public int QuantityShort
        {
            get { return _quantityShort; }
            set
            {
                if (_quantityShort != value)
                {
                    _quantityShort = value;
                    OnPropertyChanged("QuantityShort");
                }
            }
        }
    }
}
