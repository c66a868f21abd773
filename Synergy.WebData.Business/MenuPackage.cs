/*
 * Groups a menu key, a package group, a guest count and a collection of MenuEquipmentView rows
 * into one bindable object. It implements INotifyPropertyChanged itself, and each setter raises
 * PropertyChanged only when it receives a different value. Nothing here copies PackageGroup or
 * NumberGuests into the equipment items, which keep their own values.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Synergy.WebData.Business
{
    public class MenuPackage : INotifyPropertyChanged
    {
        private Int32 _menuPk;
        private string _packageGroup;
        private Int32 _numberGuests;
        
        /// <summary>
        /// Compared by reference in the setter. Replacing the collection raises "Equipment", but
        /// adding or removing items in the same collection raises nothing here, so listeners must
        /// watch the collection's own CollectionChanged.
        /// </summary>
        private ObservableCollection<MenuEquipmentView> _equipment;

        public Int32 MenuPk
        {
            get
            {
                return _menuPk;
            }
            set
            {
                if (_menuPk != value)
                {
                    _menuPk = value;
                    OnPropertyChanged("MenuPk");
                }
            }
        }

        public string PackageGroup
        {
            get
            {
                return _packageGroup;
            }
            set
            {
                if (_packageGroup != value)
                {
                    _packageGroup = value;
                    OnPropertyChanged("PackageGroup");
                }
            }
        }

        public Int32 NumberGuests
        {
            get
            {
                return _numberGuests;
            }
            set
            {
                if (_numberGuests != value)
                {
                    _numberGuests = value;
                    OnPropertyChanged("NumberGuests");
                }
            }
        }

        public ObservableCollection<MenuEquipmentView> Equipment
        {
            get
            {
                return _equipment;
            }
            set
            {
                if (_equipment != value)
                {
                    _equipment = value;
                    OnPropertyChanged("Equipment");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName would fill in the caller's name if no argument were given, but every
        /// setter passes the name explicitly. The null-conditional call does nothing when there are
        /// no subscribers.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged Members
    }
}
