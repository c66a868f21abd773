/*
 * Bindable view of one item image link, used by ItemImageLink to show link data and to save it
 * back. Every property setter follows one pattern. When the new value equals the stored one it
 * does nothing. Otherwise it stores the value and calls OnPropertyChanged with the property name
 * as a string literal, so renaming a property means changing that literal too. Except for the two
 * key properties, the setter then sets IsDirty. Nothing in this class ever sets IsDirty back to
 * false.
 */
using System;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
    public class ItemImageLinkDisplayView : SynergyViewBase
    {
        private string _altText;
        /// <summary>
        /// Not nullable, so a view that was never given a creation time holds DateTime.MinValue.
        /// </summary>
        private DateTime _created;
        private string _createdBy;
        private string _department;
        private string _description;
        private DateTime? _edited;
        private string _editedBy;
        private bool _isActive;
        private int _itemFk;
        private int _itemImageLinkPk;
        private byte[] _photograph;
        private int _sequence;
        private int _storedFileFk;
        private string _title;
        private bool _webEnabled;

        /// <summary>
        /// Strings are compared by value here, so assigning an equal string raises no notification
        /// and leaves IsDirty as it was.
        /// </summary>
        public string AltText
        {
            get { return _altText; }
            set
            {
                if (_altText != value)
                {
                    _altText = value;
                    OnPropertyChanged("AltText");
                    IsDirty = true;
                }
            }
        }

        public DateTime Created
        {
            get { return _created; }
            set
            {
                if (_created != value)
                {
                    _created = value;
                    OnPropertyChanged("Created");
                    IsDirty = true;
                }
            }
        }

        public string CreatedBy
        {
            get { return _createdBy; }
            set
            {
                if (_createdBy != value)
                {
                    _createdBy = value;
                    OnPropertyChanged("CreatedBy");
                    IsDirty = true;
                }
            }
        }

        public string Department
        {
            get { return _department; }
            set
            {
                if (_department != value)
                {
                    _department = value;
                    OnPropertyChanged("Department");
                    IsDirty = true;
                }
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// The nullable comparison is lifted: null to null is no change, while null to a date, or a
        /// date to null, is a change.
        /// </summary>
        public DateTime? Edited
        {
            get { return _edited; }
            set
            {
                if (_edited != value)
                {
                    _edited = value;
                    OnPropertyChanged("Edited");
                    IsDirty = true;
                }
            }
        }

        public string EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    OnPropertyChanged("EditedBy");
                    IsDirty = true;
                }
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                    IsDirty = true;
                }
            }
        }

        public int ItemFk
        {
            get { return _itemFk; }
            set
            {
                if (_itemFk != value)
                {
                    _itemFk = value;
                    OnPropertyChanged("ItemFk");
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Changing the primary key notifies listeners but leaves IsDirty untouched.
        /// </summary>
        public int ItemImageLinkPk
        {
            get { return _itemImageLinkPk; }
            set
            {
                if (_itemImageLinkPk != value)
                {
                    _itemImageLinkPk = value;
                    OnPropertyChanged("ItemImageLinkPk");
                }
            }
        }

        public byte[] Photograph
        {
            get { return _photograph; }
            set
            {
                // Byte arrays are compared by reference, so assigning a new array with the same
                // bytes still notifies and sets IsDirty.
                if (_photograph != value)
                {
                    _photograph = value;
                    OnPropertyChanged("Photograph");
                    IsDirty = true;
                }
            }
        }

        public int Sequence
        {
            get { return _sequence; }
            set
            {
                if (_sequence != value)
                {
                    _sequence = value;
                    OnPropertyChanged("Sequence");
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Like ItemImageLinkPk, this key notifies listeners without marking the view dirty.
        /// </summary>
        public int StoredFileFk
        {
            get { return _storedFileFk; }
            set
            {
                if (_storedFileFk != value)
                {
                    _storedFileFk = value;
                    OnPropertyChanged("StoredFileFk");
                }
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                    IsDirty = true;
                }
            }
        }

        public bool WebEnabled
        {
            get { return _webEnabled; }
            set
            {
                if (_webEnabled != value)
                {
                    _webEnabled = value;
                    OnPropertyChanged("WebEnabled");
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Once true it stays true, even if a property is set back to its earlier value. Setting it
        /// directly raises no property-changed notification.
        /// </summary>
        public bool IsDirty { get; set; }
    }
}
