/*
 * Holds one order line as properties whose setters raise a change notification through the
 * inherited OnPropertyChanged only when the new value differs from the stored one. Assigning an
 * equal value therefore notifies no listeners. Copy overwrites every property from another
 * IOrderItem through these same setters, so it raises one notification for each property whose
 * value actually changes. It gives this item its own shallow copy of the property bag and its own
 * list of package items, but the package items themselves stay shared between both order items.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One line of an event order (beverage, equipment, miscellaneous, recipe or staff item), held
    /// in memory. The department-specific details travel in PropertyBag; a package line holds its
    /// items in PackageItems.
    /// </summary>
    public class OrderItem : SynergyViewBase, IOrderItem
    {
        private DepartmentType _department;
        public DepartmentType Department
        {
            get { return _department; }
            set { if (_department != value) { _department = value; OnPropertyChanged("Department"); } }
        }

        /// <summary>
        /// Comparison uses lifted int? equality, so going from null to 0 counts as a change and
        /// notifies.
        /// </summary>
        private int? _spItemsPk;
        public int? SpItemsPk
        {
            get { return _spItemsPk; }
            set { if (_spItemsPk != value) { _spItemsPk = value; OnPropertyChanged("SpItemsPk"); } }
        }

        private int _itemPk;
        public int ItemPk
        {
            get { return _itemPk; }
            set { if (_itemPk != value) { _itemPk = value; OnPropertyChanged("ItemPk"); } }
        }

        /// <summary>
        /// Decimal equality ignores scale: setting 1.00m over a stored 1.0m is not a change, so no
        /// notification fires and the stored value keeps its old scale.
        /// </summary>
        private decimal _quantity;
        public decimal Quantity
        {
            get { return _quantity; }
            set { if (_quantity != value) { _quantity = value; OnPropertyChanged("Quantity"); } }
        }

        /// <summary>
        /// String != compares text, so assigning the same text from a different string instance
        /// does not notify.
        /// </summary>
        private string _description;
        public string Description
        {
            get { return _description; }
            set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
        }

        private string _notes;
        public string Notes
        {
            get { return _notes; }
            set { if (_notes != value) { _notes = value; OnPropertyChanged("Notes"); } }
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
            set { if (_totalPrice != value) { _totalPrice = value; OnPropertyChanged("TotalPrice"); } }
        }

        private string _location;
        public string Location
        {
            get { return _location; }
            set { if (_location != value) { _location = value; OnPropertyChanged("Location"); } }
        }

        private string _contractNotes;
        public string ContractNotes
        {
            get { return _contractNotes; }
            set { if (_contractNotes != value) { _contractNotes = value; OnPropertyChanged("ContractNotes"); } }
        }

        private string _productionNotes;
        public string ProductionNotes
        {
            get { return _productionNotes; }
            set { if (_productionNotes != value) { _productionNotes = value; OnPropertyChanged("ProductionNotes"); } }
        }

        private decimal _sequence;
        public decimal Sequence
        {
            get { return _sequence; }
            set { if (_sequence != value) { _sequence = value; OnPropertyChanged("Sequence"); } }
        }

        private bool _isTaxable;
        public bool IsTaxable
        {
            get { return _isTaxable; }
            set { if (_isTaxable != value) { _isTaxable = value; OnPropertyChanged("IsTaxable"); } }
        }

        private string _groupName;
        public string GroupName
        {
            get { return _groupName; }
            set { if (_groupName != value) { _groupName = value; OnPropertyChanged("GroupName"); } }
        }

        private bool _printItem;
        public bool PrintItem
        {
            get { return _printItem; }
            set { if (_printItem != value) { _printItem = value; OnPropertyChanged("PrintItem"); } }
        }

        private bool _priceChange;
        public bool PriceChange
        {
            get { return _priceChange; }
            set { if (_priceChange != value) { _priceChange = value; OnPropertyChanged("PriceChange"); } }
        }

        private bool _isPackageItem;
        public bool IsPackageItem
        {
            get { return _isPackageItem; }
            set { if (_isPackageItem != value) { _isPackageItem = value; OnPropertyChanged("IsPackageItem"); } }
        }

        private int? _packageItemPk;
        public int? PackageItemPk
        {
            get { return _packageItemPk; }
            set { if (_packageItemPk != value) { _packageItemPk = value; OnPropertyChanged("PackageItemPk"); } }
        }

        /// <summary>
        /// null and false are different values here, so changing null to false notifies.
        /// </summary>
        private bool? _packageItemIsExploded;
        public bool? PackageItemIsExploded
        {
            get { return _packageItemIsExploded; }
            set { if (_packageItemIsExploded != value) { _packageItemIsExploded = value; OnPropertyChanged("PackageItemIsExploded"); } }
        }

        private int _packageNumber;
        public int PackageNumber
        {
            get { return _packageNumber; }
            set { if (_packageNumber != value) { _packageNumber = value; OnPropertyChanged("PackageNumber"); } }
        }

        private int _packageQuantity;
        public int PackageQuantity
        {
            get { return _packageQuantity; }
            set { if (_packageQuantity != value) { _packageQuantity = value; OnPropertyChanged("PackageQuantity"); } }
        }

        private PropertyBag _propertyBag;
        public PropertyBag PropertyBag
        {
            get { return _propertyBag; }
            set { if (_propertyBag != value) { _propertyBag = value; OnPropertyChanged("PropertyBag"); } }
        }

        private string _displayColor;
        public string DisplayColor
        {
            get { return _displayColor; }
            set { if (_displayColor != value) { _displayColor = value; OnPropertyChanged("DisplayColor"); } }
        }

        private bool _printPhoto;
        public bool PrintPhoto
        {
            get { return _printPhoto; }
            set { if (_printPhoto != value) { _printPhoto = value; OnPropertyChanged("PrintPhoto"); } }
        }

        private int? _photoFk;
        public int? PhotoFk
        {
            get { return _photoFk; }
            set { if (_photoFk != value) { _photoFk = value; OnPropertyChanged("PhotoFk"); } }
        }

        private string _packageName;
        public string PackageName
        {
            get { return _packageName; }
            set { if (_packageName != value) { _packageName = value; OnPropertyChanged("PackageName"); } }
        }

        /// <summary>
        /// None of the other setters touch this flag, so it changes only when it is assigned
        /// directly or copied in Copy.
        /// </summary>
        private bool _isDirty;
        public bool IsDirty
        {
            get { return _isDirty; }
            set { if (_isDirty != value) { _isDirty = value; OnPropertyChanged("IsDirty"); } }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set { if (_isActive != value) { _isActive = value; OnPropertyChanged("IsActive"); } }
        }

        private int? _financialRollupFk;
        public int? FinancialRollupFk
        {
            get { return _financialRollupFk; }
            set { if (_financialRollupFk != value) { _financialRollupFk = value; OnPropertyChanged("FinancialRollupFk"); } }
        }

        private string _revenueName;
        public string RevenueName
        {
            get { return _revenueName; }
            set { if (_revenueName != value) { _revenueName = value; OnPropertyChanged("RevenueName"); } }
        }

        /// <summary>
        /// List&lt;T&gt; is compared by reference: assigning a different list with the same
        /// contents notifies, while adding or removing items in the current list raises nothing
        /// here.
        /// </summary>
        private List<IOrderItem> _packageItems;
        public List<IOrderItem> PackageItems
        {
            get { return _packageItems; }
            set { if (_packageItems != value) { _packageItems = value; OnPropertyChanged("PackageItems"); } }
        }

        /// <summary>
        /// Copies the fields of the given item into this one. The property bag is copied too, so
        /// changing the bag of this item leaves the bag of the given item as it was.
        /// </summary>
        public void Copy(IOrderItem itemToBeCoied)
        {
            // A null argument throws NullReferenceException on this first read, before anything is
            // changed. Listeners are notified one property at a time and may see a partly copied
            // item in between.
            Department = itemToBeCoied.Department;
            SpItemsPk = itemToBeCoied.SpItemsPk;
            ItemPk = itemToBeCoied.ItemPk;
            Quantity = itemToBeCoied.Quantity;
            Description = itemToBeCoied.Description;
            Notes = itemToBeCoied.Notes;
            Price = itemToBeCoied.Price;
            TotalPrice = itemToBeCoied.TotalPrice;
            Location = itemToBeCoied.Location;
            ContractNotes = itemToBeCoied.ContractNotes;
            ProductionNotes = itemToBeCoied.ProductionNotes;
            Sequence = itemToBeCoied.Sequence;
            IsTaxable = itemToBeCoied.IsTaxable;
            GroupName = itemToBeCoied.GroupName;
            PrintItem = itemToBeCoied.PrintItem;
            PriceChange = itemToBeCoied.PriceChange;
            IsPackageItem = itemToBeCoied.IsPackageItem;
            PackageItemPk = itemToBeCoied.PackageItemPk;
            PackageItemIsExploded = itemToBeCoied.PackageItemIsExploded;
            PackageNumber = itemToBeCoied.PackageNumber;
            PackageQuantity = itemToBeCoied.PackageQuantity;
            // The bag object is new, but its fields are copied one for one, so any reference-typed
            // members inside it remain shared with the source bag.
            PropertyBag = CopyOf(itemToBeCoied.PropertyBag);
            DisplayColor = itemToBeCoied.DisplayColor;
            PrintPhoto = itemToBeCoied.PrintPhoto;
            PhotoFk = itemToBeCoied.PhotoFk;
            PackageName = itemToBeCoied.PackageName;
            // The source's flag is copied as it is; copying does not by itself mark this item
            // dirty.
            IsDirty = itemToBeCoied.IsDirty;
            IsActive = itemToBeCoied.IsActive;
            FinancialRollupFk = itemToBeCoied.FinancialRollupFk;
            RevenueName = itemToBeCoied.RevenueName;
            // The new list holds the same item references. Adding or removing entries affects only
            // this item, but editing an entry changes it in both order items.
            PackageItems = itemToBeCoied.PackageItems == null ? null : new List<IOrderItem>(itemToBeCoied.PackageItems);
        }

        /// <summary>
        /// Returns null for a null bag, otherwise a shallow clone of it.
        /// </summary>
        private static PropertyBag CopyOf(PropertyBag bag)
        {
            if (bag == null)
                return null;
            // MemberwiseClone is protected on object and cannot be called on another object's
            // instance from outside, so it is looked up with Instance | NonPublic and invoked by
            // reflection with no arguments.
            MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
            return (PropertyBag)memberwiseClone.Invoke(bag, null);
        }
    }
}
