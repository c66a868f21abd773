/*
 * Bundles a package group name, a start and end guest count and a list of RecipeEquipmentView
 * items into one object. The object raises PropertyChanged when any of its properties is replaced
 * with a different value. Each setter compares against its backing field first, so assigning the
 * current value raises nothing. The constructor fills Equipment with an empty collection, so a new
 * instance never starts with a null list.
 */
using MiraLix.MM.Main;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// This class is not an entity.  It's just used for wrapping work in an object to send between 
    /// controls and parents.
    /// </summary>
    public class GroupPackage : INotifyPropertyChanged
    {
        private string _packageGroup;
        public string PackageGroup
        {
            get => _packageGroup;
            set
            {
                // The string != operator compares text, not references, so assigning an equal
                // string held in another instance raises no event.
                if (_packageGroup != value)
                {
                    _packageGroup = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _numberGuestsStart;
        public int NumberGuestsStart
        {
            get => _numberGuestsStart;
            set
            {
                if (_numberGuestsStart != value)
                {
                    _numberGuestsStart = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nothing here keeps NumberGuestsEnd at or above NumberGuestsStart; both accept any int.
        /// </summary>
        private int _numberGuestsEnd;
        public int NumberGuestsEnd
        {
            get => _numberGuestsEnd;
            set
            {
                if (_numberGuestsEnd != value)
                {
                    _numberGuestsEnd = value;
                    OnPropertyChanged();
                }
            }
        }

        private ObservableCollection<RecipeEquipmentView> _equipment;


        /// <summary>
        /// List of Equipment for the Equipment Group.
        /// </summary>
        public ObservableCollection<RecipeEquipmentView> Equipment
        {
            get => _equipment;
            set
            {
                // This is a reference comparison, and it only covers replacing the whole
                // collection. Adding or removing items inside the collection never passes through
                // this setter, so it raises only the collection's own change events, not
                // PropertyChanged.
                if (_equipment == value) return;

                _equipment = value;
                OnPropertyChanged();
            }
        }

        public GroupPackage()
        {
            Equipment = new ObservableCollection<RecipeEquipmentView>();
        }

        #region [  Events  ]

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

    }
}
