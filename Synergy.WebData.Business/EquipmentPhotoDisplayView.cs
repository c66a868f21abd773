/*
 * Holds the display data for one equipment item as an object that raises change notifications:
 * cost center, group, location, flags, four nullable photo references and the created/edited
 * fields. Every property uses the same pattern. The setter compares the incoming value with its
 * backing field and, only when they differ, stores it and calls OnPropertyChanged, inherited from
 * SynergyViewBase, with the property's name. Assigning an equal value therefore changes nothing
 * and raises no event.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with 0 for EquipmentPk, false for both
    /// flags and null for every string, photo and date field.
    /// </summary>
    public class EquipmentPhotoDisplayView : SynergyViewBase
    {
        private int _equipmentPk;
        public int EquipmentPk
        {
            get { return _equipmentPk; }
            // The name passed to OnPropertyChanged is a literal that must match the property name
            // exactly; renaming the property without it would notify listeners under a name they
            // do not recognise.
            set { if (_equipmentPk != value) { _equipmentPk = value; OnPropertyChanged("EquipmentPk"); } }
        }

        private string _costcenter;
        public string Costcenter
        {
            get { return _costcenter; }
            // String != compares contents case-sensitively, so setting "ABC" over "abc" raises a
            // notification while setting an equal copy does not.
            set { if (_costcenter != value) { _costcenter = value; OnPropertyChanged("Costcenter"); } }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
        }

        private string _groupCode;
        public string GroupCode
        {
            get { return _groupCode; }
            set { if (_groupCode != value) { _groupCode = value; OnPropertyChanged("GroupCode"); } }
        }

        private string _groupName;
        public string GroupName
        {
            get { return _groupName; }
            set { if (_groupName != value) { _groupName = value; OnPropertyChanged("GroupName"); } }
        }

        private string _master;
        public string Master
        {
            get { return _master; }
            set { if (_master != value) { _master = value; OnPropertyChanged("Master"); } }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set { if (_isActive != value) { _isActive = value; OnPropertyChanged("IsActive"); } }
        }

        private bool _webEnabled;
        public bool WebEnabled
        {
            get { return _webEnabled; }
            set { if (_webEnabled != value) { _webEnabled = value; OnPropertyChanged("WebEnabled"); } }
        }

        private string _location;
        public string Location
        {
            get { return _location; }
            set { if (_location != value) { _location = value; OnPropertyChanged("Location"); } }
        }

        private int? _defaultPhotoFk;
        public int? DefaultPhotoFk
        {
            get { return _defaultPhotoFk; }
            // Nullable comparison treats null and a value as different and two nulls as equal, so
            // clearing a set photo reference notifies, but clearing one that is already null does
            // not.
            set { if (_defaultPhotoFk != value) { _defaultPhotoFk = value; OnPropertyChanged("DefaultPhotoFk"); } }
        }

        private int? _smallPhotoFk;
        public int? SmallPhotoFk
        {
            get { return _smallPhotoFk; }
            set { if (_smallPhotoFk != value) { _smallPhotoFk = value; OnPropertyChanged("SmallPhotoFk"); } }
        }

        private int? _largePhotoFk;
        public int? LargePhotoFk
        {
            get { return _largePhotoFk; }
            set { if (_largePhotoFk != value) { _largePhotoFk = value; OnPropertyChanged("LargePhotoFk"); } }
        }

        private int? _hiResPhotoFk;
        public int? HiResPhotoFk
        {
            get { return _hiResPhotoFk; }
            set { if (_hiResPhotoFk != value) { _hiResPhotoFk = value; OnPropertyChanged("HiResPhotoFk"); } }
        }

        private DateTime? _created;
        public DateTime? Created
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

        private DateTime? _edited;
        public DateTime? Edited
        {
            get { return _edited; }
            set { if (_edited != value) { _edited = value; OnPropertyChanged("Edited"); } }
        }

        private string _editedBy;
        public string EditedBy
        {
            get { return _editedBy; }
            set { if (_editedBy != value) { _editedBy = value; OnPropertyChanged("EditedBy"); } }
        }
    }
}
