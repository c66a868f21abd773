/*
 * Holds one equipment record's display fields as a bindable view object: each property keeps a
 * private backing field and, on set, calls the base class's OnPropertyChanged with its own name
 * only when the new value differs from the stored one. No property reads or computes another, so
 * fields can be filled in any order. A freshly built instance holds false, zero or null in every
 * field until something assigns it.
 */
using System;

namespace Synergy.WebData.Business
{
    public class EquipmentDisplayView : SynergyViewBase, IIsActive
    {
        private int _equipmentPk;
        private string _costcenter;
        private string _description;
        private decimal? _rentalPrice;
        private string _groupCode;
        private string _groupName;
        private string _master;
        private bool _isActive;
        private bool _webEnabled;
        private string _location;
        /// <summary>
        /// The view keeps the caller's array itself, not a copy, so later edits to that array
        /// change what Photograph returns without any notification being raised.
        /// </summary>
        private byte[] _photograph;
        private DateTime? _created;
        private string _createdBy;
        private DateTime? _edited;
        private string _editedBy;
        private decimal? _inventory;
        private bool _trackInv;
        private bool _linen;
        private bool _subrental;
        private bool _purchase;
        private bool _watchitem;
        private string _displayColor;
        private int? _equid2;
        private string _report;

        public int EquipmentPk
        {
            get { return _equipmentPk; }
            set
            {
                // This guard limits notifications to real changes: assigning the value already
                // held, such as 0 on a new instance, stores nothing and raises nothing.
                if (_equipmentPk != value)
                {
                    _equipmentPk = value;
                    // The name passed here is a string literal, so renaming the property without
                    // editing it keeps sending the old name.
                    OnPropertyChanged("EquipmentPk");
                }
            }
        }

        public string Costcenter
        {
            get { return _costcenter; }
            set
            {
                // String != compares text case-sensitively. Changing "abc" to "ABC" notifies,
                // while assigning a different string instance with the same text does not.
                if (_costcenter != value)
                {
                    _costcenter = value;
                    OnPropertyChanged("Costcenter");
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
                }
            }
        }

        public decimal? RentalPrice
        {
            get { return _rentalPrice; }
            set
            {
                // The lifted decimal? comparison treats null to 0 as a change. It treats 1.0m and
                // 1.00m as equal, so in that case no assignment happens and the getter keeps
                // returning 1.0 with its original scale.
                if (_rentalPrice != value)
                {
                    _rentalPrice = value;
                    OnPropertyChanged("RentalPrice");
                }
            }
        }

        public string GroupCode
        {
            get { return _groupCode; }
            set
            {
                if (_groupCode != value)
                {
                    _groupCode = value;
                    OnPropertyChanged("GroupCode");
                }
            }
        }

        public string GroupName
        {
            get { return _groupName; }
            set
            {
                if (_groupName != value)
                {
                    _groupName = value;
                    OnPropertyChanged("GroupName");
                }
            }
        }

        public string Master
        {
            get { return _master; }
            set
            {
                if (_master != value)
                {
                    _master = value;
                    OnPropertyChanged("Master");
                }
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                // IsActive starts false, so setting false on a new instance raises nothing; the
                // first set to true does notify.
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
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
                }
            }
        }

        public string Location
        {
            get { return _location; }
            set
            {
                if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged("Location");
                }
            }
        }

        public byte[] Photograph
        {
            get { return _photograph; }
            set
            {
                // Arrays compare by reference here. A new array with identical bytes counts as a
                // change and notifies, while the same array changed in place and assigned again
                // does not.
                if (_photograph != value)
                {
                    _photograph = value;
                    OnPropertyChanged("Photograph");
                }
            }
        }

        public DateTime? Created
        {
            get { return _created; }
            set
            {
                // DateTime? equality compares ticks only, so a value that differs only in
                // DateTimeKind counts as unchanged and the stored Kind stays.
                if (_created != value)
                {
                    _created = value;
                    OnPropertyChanged("Created");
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
                }
            }
        }

        public DateTime? Edited
        {
            get { return _edited; }
            set
            {
                if (_edited != value)
                {
                    _edited = value;
                    OnPropertyChanged("Edited");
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
                }
            }
        }

        public decimal? Inventory
        {
            get { return _inventory; }
            set
            {
                if (_inventory != value)
                {
                    _inventory = value;
                    OnPropertyChanged("Inventory");
                }
            }
        }

        public bool TrackInv
        {
            get { return _trackInv; }
            set
            {
                if (_trackInv != value)
                {
                    _trackInv = value;
                    OnPropertyChanged("TrackInv");
                }
            }
        }

        public bool Linen
        {
            get { return _linen; }
            set
            {
                if (_linen != value)
                {
                    _linen = value;
                    OnPropertyChanged("Linen");
                }
            }
        }

        public bool SubRental
        {
            get { return _subrental; }
            set
            {
                if (_subrental != value)
                {
                    _subrental = value;
                    OnPropertyChanged("SubRental");
                }
            }
        }

        public bool Purchase
        {
            get { return _purchase; }
            set
            {
                if (_purchase != value)
                {
                    _purchase = value;
                    OnPropertyChanged("Purchase");
                }
            }
        }

        public bool WatchItem
        {
            get { return _watchitem; }
            set
            {
                if (_watchitem != value)
                {
                    _watchitem = value;
                    OnPropertyChanged("WatchItem");
                }
            }
        }

        public string DisplayColor
        {
            get { return _displayColor; }
            set
            {
                if (_displayColor != value)
                {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }

        public int? Equid2
        {
            get { return _equid2; }
            set
            {
                // Unlike EquipmentPk, whose default is already 0, this nullable starts as null.
                // Setting 0 on a new instance therefore counts as a change and notifies.
                if (_equid2 != value)
                {
                    _equid2 = value;
                    OnPropertyChanged("Equid2");
                }
            }
        }

        public string Report
        {
            get { return _report; }
            set
            {
                // Going from null to a value, or from a value to null, counts as a change; null to
                // null does not.
                if (_report != value)
                {
                    _report = value;
                    OnPropertyChanged("Report");
                }
            }
        }
    }
}
