/*
 * Holds one stored image for an event: its keys, group, title, description, raw bytes, stored-file
 * key and optional page. Each setter notifies only on a changed value.
 */
namespace Synergy.WebData.Business
{
    /// <example>
    /// EventId==1464255,EventImagePk=15000
    /// </example>
    public class EventImageView : SynergyViewBase
    {
        #region Properties
        private int _eventImagePk;
        /// <summary>
        /// EventImagePk defaults to 0 on a new instance, so assigning 0 first notifies nothing.
        /// </summary>
        public int EventImagePk { get { return _eventImagePk; } set { if (_eventImagePk != value) { _eventImagePk = value; OnPropertyChanged("EventImagePk"); } } }
        
        private int _eventId;
        public int EventId { get { return _eventId; } set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } } }
        
        private string _group;
        public string Group { get { return _group; } set { if (_group != value) { _group = value; OnPropertyChanged("Group"); } } }
        
        private string _title;
        public string Title { get { return _title; } set { if (_title != value) { _title = value; OnPropertyChanged("Title"); } } }
        
        private string _description;
        public string Description { get { return _description; } set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } } }

        /// <summary>
        /// Arrays compare by reference: a new array with identical bytes notifies, while editing
        /// bytes inside the current array raises nothing.
        /// </summary>
        private byte[] _imageData;
        public byte[] ImageData { get { return _imageData; } set { if (_imageData != value) { _imageData = value; OnPropertyChanged("ImageData"); } } }

        private int _storedFilesPk;
        public int StoredFilesPk { get { return _storedFilesPk; } set { if (_storedFilesPk != value) { _storedFilesPk = value; OnPropertyChanged("StoredFilesPk"); } } }

        /// <summary>
        /// Page is nullable, so an image without a page stays null rather than 0, and assigning
        /// null to null is silent.
        /// </summary>
        private System.Nullable<int> _page;
        public System.Nullable<int> Page { get { return _page; } set { if (_page != value) { _page = value; OnPropertyChanged("Page"); } } }
        #endregion
    }
}
