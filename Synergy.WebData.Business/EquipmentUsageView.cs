/*
 * Describes one equipment usage line tied to an event and a customer. It holds the equipment key
 * and item name, a cost center, several location and group strings, the delivery, pickup and event
 * dates, three nullable flags, two status strings and a nullable decimal quantity. Every setter
 * compares against its backing field, and only on a difference stores the value and passes the
 * property's name to OnPropertyChanged, so repeated equal assignments raise nothing. Values are
 * stored exactly as given, with no checks between them, such as on the order of the dates.
 */
using System;

namespace Synergy.WebData.Business
{
    public class EquipmentUsageView : SynergyViewBase
    {
        private int _equipmentPk;

        public int EquipmentPk
        {
            get { return _equipmentPk; }
            set
            {
                if (_equipmentPk != value)
                {
                    _equipmentPk = value;
                    OnPropertyChanged("EquipmentPk");
                }
            }
        }
        private string _itemName;

        public string ItemName
        {
            get { return _itemName; }
            set
            {
                if (_itemName != value)
                {
                    _itemName = value;
                    OnPropertyChanged("ItemName");
                }
            }
        }
        /// <summary>
        /// The field is _costcenter and the property is Costcenter, with a lowercase c in center;
        /// the notified name matches the property's spelling.
        /// </summary>
        private string _costcenter;

        public string Costcenter
        {
            get { return _costcenter; }
            set
            {
                if (_costcenter != value)
                {
                    _costcenter = value;
                    OnPropertyChanged("Costcenter");
                }
            }
        }
        private string _deliveryLocation;

        public string DeliveryLocation
        {
            get { return _deliveryLocation; }
            set
            {
                if (_deliveryLocation != value)
                {
                    _deliveryLocation = value;
                    OnPropertyChanged("DeliveryLocation");
                }
            }
        }
        private string _description;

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
        private string _equipLocation;

        public string EquipLocation
        {
            get { return _equipLocation; }
            set
            {
                if (_equipLocation != value)
                {
                    _equipLocation = value;
                    OnPropertyChanged("EquipLocation");
                }
            }
        }
        /// <summary>
        /// Group and GroupName are separate strings; setting one never updates, or notifies for,
        /// the other.
        /// </summary>
        private string _group;

        public string Group
        {
            get { return _group; }
            set
            {
                if (_group != value)
                {
                    _group = value;
                    OnPropertyChanged("Group");
                }
            }
        }
        private string _groupName;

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
        /// <summary>
        /// EventId and CustomerId are plain ints, so a view never filled in reads 0 rather than
        /// null.
        /// </summary>
        private int _eventId;

        public int EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId != value)
                {
                    _eventId = value;
                    OnPropertyChanged("EventId");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares tick counts only, so assigning a value with the same ticks
        /// but a different DateTimeKind is treated as unchanged, and the stored Kind is kept.
        /// </summary>
        private DateTime? _deliveryDate;

        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (_deliveryDate != value)
                {
                    _deliveryDate = value;
                    OnPropertyChanged("DeliveryDate");
                }
            }
        }
        /// <summary>
        /// Null is a distinct value here: clearing a set PickupDate to null raises a notification,
        /// as does setting a date where null was stored.
        /// </summary>
        private DateTime? _pickupDate;

        public DateTime? PickupDate
        {
            get { return _pickupDate; }
            set
            {
                if (_pickupDate != value)
                {
                    _pickupDate = value;
                    OnPropertyChanged("PickupDate");
                }
            }
        }
        private DateTime? _eventDate;

        public DateTime? EventDate
        {
            get { return _eventDate; }
            set
            {
                if (_eventDate != value)
                {
                    _eventDate = value;
                    OnPropertyChanged("EventDate");
                }
            }
        }
        /// <summary>
        /// A three-state flag: null, false and true are all distinct, so moving from null to false
        /// is a change and notifies.
        /// </summary>
        private bool? _isLinen;

        public bool? IsLinen
        {
            get { return _isLinen; }
            set
            {
                if (_isLinen != value)
                {
                    _isLinen = value;
                    OnPropertyChanged("IsLinen");
                }
            }
        }
        /// <summary>
        /// The field _isSubrental backs IsSubRental; the notified name uses the property's
        /// capitalisation, which is what name-based listeners compare against.
        /// </summary>
        private bool? _isSubrental;

        public bool? IsSubRental
        {
            get { return _isSubrental; }
            set
            {
                if (_isSubrental != value)
                {
                    _isSubrental = value;
                    OnPropertyChanged("IsSubRental");
                }
            }
        }
        private bool? _isWatchItem;

        public bool? IsWatchItem
        {
            get { return _isWatchItem; }
            set
            {
                if (_isWatchItem != value)
                {
                    _isWatchItem = value;
                    OnPropertyChanged("IsWatchItem");
                }
            }
        }
        private int _customerId;

        public int CustomerId
        {
            get { return _customerId; }
            set
            {
                if (_customerId != value)
                {
                    _customerId = value;
                    OnPropertyChanged("CustomerId");
                }
            }
        }
        private string _customerName;

        public string CustomerName
        {
            get { return _customerName; }
            set
            {
                if (_customerName != value)
                {
                    _customerName = value;
                    OnPropertyChanged("CustomerName");
                }
            }
        }
        /// <summary>
        /// EventStatus and Status are independent strings compared ordinally and case-sensitively,
        /// so changing only the letter case, such as a to A, counts as a change.
        /// </summary>
        private string _eventStatus;

        public string EventStatus
        {
            get { return _eventStatus; }
            set
            {
                if (_eventStatus != value)
                {
                    _eventStatus = value;
                    OnPropertyChanged("EventStatus");
                }
            }
        }
        private string _status;

        public string Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        /// <summary>
        /// Quantity is a nullable decimal compared numerically: 3m and 3.00m are equal, so
        /// switching between them neither stores the new scale nor notifies.
        /// </summary>
        private decimal? _quantity;

        public decimal? Quantity
        {
            get { return _quantity; }
            set
            {
                if (_quantity != value)
                {
                    _quantity = value;
                    OnPropertyChanged("Quantity");
                }
            }
        }
    }
}
