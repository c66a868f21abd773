/*
 * Holds the display fields of one catalog item, including group titles, location, room and a
 * thumbnail image, as change-notifying properties on SynergyViewBase. Each property has a private
 * backing field. Its setter returns early when the new value equals the stored one; otherwise it
 * stores the value and calls OnPropertyChanged with the property's name, so listeners hear only
 * real changes.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Unlike CatalogItemEntity, this class keeps no data row and loads nothing on demand. Every
    /// value lives only in its field until a caller sets it, and Created is nullable here.
    /// </summary>
    public class CatalogItemDisplayView : SynergyViewBase
    {
        /// <summary>
        /// Fields start at their type defaults (0, false or null), and each getter returns that
        /// default until the matching setter runs.
        /// </summary>
        private int _catalogItemPk;
        private string _catalogParentGroupTitle;
        private string _catalogGroupTitle;
        private DateTime? _created;
        private string _createdBy;
        private string _description;
        private DateTime? _edited;
        private string _editedBy;
        private string _eventTypeText;
        private bool _isActive;
        private string _locationDescription;
        private bool _printInCatalog;
        private string _productNotes;
        private string _roomDescription;
        private int? _sequence;
        private byte[] _thumbnail;
        private string _title;

        /// <summary>
        /// The name string passed to OnPropertyChanged must match the property name exactly. Every
        /// setter here uses the same guard, store and notify order, so the field already holds the
        /// new value when listeners are told.
        /// </summary>
        public int CatalogItemPk
        {
            get { return _catalogItemPk; }
            set
            {
                if (_catalogItemPk == value) return;
                _catalogItemPk = value;
                OnPropertyChanged("CatalogItemPk");
            }
        }

        public string CatalogParentGroupTitle
        {
            get { return _catalogParentGroupTitle; }
            set
            {
                // String == compares text, so assigning an equal string from another instance
                // raises no event.
                if (_catalogParentGroupTitle == value) return;
                _catalogParentGroupTitle = value;
                OnPropertyChanged("CatalogParentGroupTitle");
            }
        }

        public string CatalogGroupTitle
        {
            get { return _catalogGroupTitle; }
            set
            {
                if (_catalogGroupTitle == value) return;
                _catalogGroupTitle = value;
                OnPropertyChanged("CatalogGroupTitle");
            }
        }

        /// <summary>
        /// The nullable comparison is lifted. Null to null counts as equal and raises nothing,
        /// while null to a date, or a date to null, differs and raises the event.
        /// </summary>
        public DateTime? Created 
        {
            get { return _created; }
            set
            {
                if (_created == value) return;
                _created = value;
                OnPropertyChanged("Created");
            }
        }

        public string CreatedBy
        {
            get { return _createdBy; }
            set
            {
                if (_createdBy == value) return;
                _createdBy = value;
                OnPropertyChanged("CreatedBy");
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (_description == value) return;
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        public DateTime? Edited
        {
            get { return _edited; }
            set
            {
                if (_edited == value) return;
                _edited = value;
                OnPropertyChanged("Edited");
            }
        }

        public string EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        public string EventTypeText
        {
            get { return _eventTypeText; }
            set
            {
                if (_eventTypeText == value) return;
                _eventTypeText = value;
                OnPropertyChanged("EventTypeText");
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive == value) return;
                _isActive = value;
                OnPropertyChanged("IsActive");
            }
        }

        public string LocationDescription
        {
            get { return _locationDescription; }
            set
            {
                if (_locationDescription == value) return;
                _locationDescription = value;
                OnPropertyChanged("LocationDescription");
            }
        }

        public bool PrintInCatalog
        {
            get { return _printInCatalog; }
            set
            {
                if (_printInCatalog == value) return;
                _printInCatalog = value;
                OnPropertyChanged("PrintInCatalog");
            }
        }

        public string ProductNotes
        {
            get { return _productNotes; }
            set
            {
                if (_productNotes == value) return;
                _productNotes = value;
                OnPropertyChanged("ProductNotes");
            }
        }

        public string RoomDescription
        {
            get { return _roomDescription; }
            set
            {
                if (_roomDescription == value) return;
                _roomDescription = value;
                OnPropertyChanged("RoomDescription");
            }
        }

        /// <summary>
        /// As with Created, setting null over null is a no-op, so Sequence notifies only when it
        /// moves between null and a number or between two different numbers.
        /// </summary>
        public int? Sequence
        {
            get { return _sequence; }
            set
            {
                if (_sequence == value) return;
                _sequence = value;
                OnPropertyChanged("Sequence");
            }
        }

        /// <summary>
        /// Arrays compare by reference here. Assigning the same array instance is skipped, but a
        /// different array holding identical bytes is stored and raises Thumbnail, and changing
        /// bytes inside the current array raises nothing.
        /// </summary>
        public byte[] Thumbnail
        {
            get { return _thumbnail; }
            set
            {
                if (_thumbnail == value) return;
                _thumbnail = value;
                OnPropertyChanged("Thumbnail");
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                if (_title == value) return;
                _title = value;
                OnPropertyChanged("Title");
            }
        }
    }
}
