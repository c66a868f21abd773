/*
 * Holds one vendor item row for data binding. Each property raises PropertyChanged under its own
 * name, but only when the assigned value differs from the stored one.
 * Vendor.PopulateVendorItemView fills every property from a data row. All setters follow the same
 * order: compare, store, then notify.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Synergy.WebData.Business
{
    public class VendorItemView : INotifyPropertyChanged
    {
        private string _department;
        public string Department
        {
            get { return _department; }
            set
            {
                // Strings compare by value, so assigning an equal string raises no event, while
                // null and "" count as different.
                if (_department != value)
                {
                    _department = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _itemPk;
        public int ItemPk
        {
            get { return _itemPk; }
            set
            {
                if (_itemPk != value)
                {
                    _itemPk = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _item;
        public string Item
        {
            get { return _item; }
            set
            {
                if (_item != value)
                {
                    _item = value;
                    OnPropertyChanged();
                }
            }
        }

        private decimal _inventory;
        public decimal Inventory
        {
            get { return _inventory; }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 1.0 over a stored 1.00
                // raises no event.
                if (_inventory != value)
                {
                    _inventory = value;
                    OnPropertyChanged();
                }
            }
        }

        private decimal _par;
        /// <summary>
        /// Declared decimal, while Vendor fills it from an Int32 conversion; whole numbers widen to
        /// decimal without loss.
        /// </summary>
        public decimal Par
        {
            get { return _par; }
            set
            {
                if (_par != value)
                {
                    _par = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _location;
        public string Location
        {
            get { return _location; }
            set
            {
                if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged();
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
                    OnPropertyChanged();
                }
            }
        }

        private string _costCenter;
        public string CostCenter
        {
            get { return _costCenter; }
            set
            {
                if (_costCenter != value)
                {
                    _costCenter = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _groupCode;
        public string GroupCode
        {
            get { return _groupCode; }
            set
            {
                if (_groupCode != value)
                {
                    _groupCode = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _masterGroup;
        public string MasterGroup
        {
            get { return _masterGroup; }
            set
            {
                if (_masterGroup != value)
                {
                    _masterGroup = value;
                    OnPropertyChanged();
                }
            }
        }

        private decimal? _Price;
        public decimal? Price
        {
            get { return _Price; }
            set
            {
                // Nullable comparison treats two nulls as equal and raises nothing, while null
                // against any number, including 0, counts as a change.
                if (_Price != value)
                {
                    _Price = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Raised only after the backing field is updated, so a handler that reads the property
        /// sees the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters pass no argument. The
        /// null-conditional invoke does nothing when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
