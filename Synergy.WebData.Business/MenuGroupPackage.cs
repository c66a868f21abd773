/*
 * Bindable model of a menu package: a group name, a guest-count range and a collection of
 * equipment views. Each setter raises PropertyChanged only when the new value differs from the
 * stored one, so assigning the same value raises no event.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Synergy.WebData.Business
{
    public class MenuGroupPackage : INotifyPropertyChanged
    {
        private string _packageGroup;
        public string PackageGroup
        {
            get { return _packageGroup; }
            set
            {
                // String comparison is by value, so assigning an equal string raises nothing.
                if (_packageGroup != value)
                {
                    _packageGroup = value;
                    OnPropertyChanged(nameof(PackageGroup));
                }
            }
        }

        private int _numberGuestsStart;
        /// <summary>
        /// Start and end of the guest range are independent; nothing enforces that start is no more
        /// than end.
        /// </summary>
        public int NumberGuestsStart
        {
            get { return _numberGuestsStart; }
            set
            {
                if (_numberGuestsStart != value)
                {
                    _numberGuestsStart = value;
                    OnPropertyChanged(nameof(NumberGuestsStart));
                }
            }
        }

        private int _numberGuestsEnd;
        public int NumberGuestsEnd
        {
            get { return _numberGuestsEnd; }
            set
            {
                if (_numberGuestsEnd != value)
                {
                    _numberGuestsEnd = value;
                    OnPropertyChanged(nameof(NumberGuestsEnd));
                }
            }
        }

        private ObservableCollection<MenuEquipmentView> _equipment;
        public ObservableCollection<MenuEquipmentView> Equipment
        {
            get { return _equipment; }
            // Raises PropertyChanged only when a different collection instance is assigned; adding
            // or removing items raises the collection's own CollectionChanged instead.
            set
            {
                if (_equipment != value)
                {
                    _equipment = value; 
                    OnPropertyChanged(nameof(Equipment));
                }
            }
        }


        public MenuGroupPackage()
        {
            // Assigned through the property, so Equipment starts non-null; no handler can be
            // attached yet, so no event is observed.
            Equipment = new ObservableCollection<MenuEquipmentView>();
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills the name when it is omitted; the setters here pass nameof
        /// explicitly.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
