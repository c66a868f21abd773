/*
 * Bindable order line item whose properties each store a value in a backing field and call the
 * inherited OnPropertyChanged with the property's name only when the value actually changes.
 */
namespace Synergy.WebData.Business
{
    public class PosOrderItem : SynergyViewBase
    {
        #region PROPERTIES (with Data Validation)
        private string _department;
        public string Department
        {
            get { return _department; }
            // Nothing is raised when the new value equals the old one; string != compares
            // contents, so assigning an equal string is silent. The name passed must match the
            // property name exactly or bound listeners miss the change.
            set { if (_department != value) { _department = value; OnPropertyChanged("Department"); } }
        }

        private string _webGroup;
        public string WebGroup
        {
            get { return _webGroup; }
            set { if (_webGroup != value) { _webGroup = value; OnPropertyChanged("WebGroup"); } }
        }

        private int _itemPk;
        public int ItemPk
        {
            get { return _itemPk; }
            set { if (_itemPk != value) { _itemPk = value; OnPropertyChanged("ItemPk"); } }
        }

        private decimal _quantity;
        public decimal Quantity
        {
            get { return _quantity; }
            // Setting Quantity from 2 to 2 raises nothing; from 2 to 3 raises one Quantity
            // notification and leaves every other property as it was.
            set { if (_quantity != value) { _quantity = value; OnPropertyChanged("Quantity"); } }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
        }

        private decimal _price;
        public decimal Price
        {
            get { return _price; }
            set { if (_price != value) { _price = value; OnPropertyChanged("Price"); } }
        }

        private decimal _totalPrice;
        public decimal TotalPrice
        {
            get { return _totalPrice; }
            // TotalPrice is stored as given, not derived from Price and Quantity, so code that
            // changes either must set it as well.
            set { if (_totalPrice != value) { _totalPrice = value; OnPropertyChanged("TotalPrice"); } }
        }

        private string _note;
        public string Note
        {
            get { return _note; }
            set { if (_note != value) { _note = value; OnPropertyChanged("Note"); } }
        }

        private string _descriptionEx;
        public string DescriptionEx
        {
            get { return _descriptionEx; }
            set { if (_descriptionEx != value) { _descriptionEx = value; OnPropertyChanged("DescriptionEx"); } }
        }

        private int _spItemsPk;
        public int SpItemsPk
        {
            get { return _spItemsPk; }
            set { if (_spItemsPk != value) { _spItemsPk = value; OnPropertyChanged("SpItemsPk"); } }
        }

        private decimal _sequence;
        public decimal Sequence
        {
            get { return _sequence; }
            set { if (_sequence != value) { _sequence = value; OnPropertyChanged("Sequence"); } }
        }

        private bool _isDirty;
        public bool IsDirty
        {
            // None of the other setters touch IsDirty; it changes only when assigned explicitly.
            get { return _isDirty; }
            set { if (_isDirty != value) { _isDirty = value; OnPropertyChanged("IsDirty"); } }
        }
        #endregion
    }
}
