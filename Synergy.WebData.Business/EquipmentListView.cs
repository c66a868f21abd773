/*
 * Carries an equipment key and its description; both setters store a new value and call
 * OnPropertyChanged with the property's name only when it differs from the current one, so equal
 * reassignments stay silent.
 */
namespace Synergy.WebData.Business
{
    public class EquipmentListView : SynergyViewBase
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
    }
}
