/*
 * Holds one contact connection, with its audit fields and source, for display. Each property
 * raises a change notification through the inherited OnPropertyChanged only when the assigned
 * value differs from the stored one.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// A contact connection (phone, email ...) with the source it came from.
    /// </summary>
    public class ContactInfoView : SynergyViewBase
    {
        private int _contactInfoPk;
        public int ContactInfoPk
        {
            get { return _contactInfoPk; }
            set { if (_contactInfoPk != value) { _contactInfoPk = value; OnPropertyChanged("ContactInfoPk"); } }
        }

        private DateTime _created;
        /// <summary>
        /// Created is a non-nullable DateTime, so an unset value reads as DateTime.MinValue,
        /// whereas Edited below can be null.
        /// </summary>
        public DateTime Created
        {
            get { return _created; }
            set { if (_created != value) { _created = value; OnPropertyChanged("Created"); } }
        }

        private string _createdBy;
        public string CreatedBy
        {
            get { return _createdBy; }
            set { if (_createdBy != value) { _createdBy = value; OnPropertyChanged("CreatedBy"); } }
        }

        private string _connection;
        public string Connection
        {
            get { return _connection; }
            set { if (_connection != value) { _connection = value; OnPropertyChanged("Connection"); } }
        }

        private string _editedBy;
        public string EditedBy
        {
            get { return _editedBy; }
            set { if (_editedBy != value) { _editedBy = value; OnPropertyChanged("EditedBy"); } }
        }

        private DateTime? _edited;
        public DateTime? Edited
        {
            get { return _edited; }
            set { if (_edited != value) { _edited = value; OnPropertyChanged("Edited"); } }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            // A bool starts as false, so setting IsActive to false on a new object raises nothing.
            set { if (_isActive != value) { _isActive = value; OnPropertyChanged("IsActive"); } }
        }

        private string _source;
        /// <summary>
        /// Source has no counterpart among the ContactInfo insert or update parameters, which send
        /// CodesFk instead, so those commands never write it.
        /// </summary>
        public string Source
        {
            get { return _source; }
            set { if (_source != value) { _source = value; OnPropertyChanged("Source"); } }
        }
    }
}
