/*
 * Holds one event's display data as settable properties, each backed by a private field. A setter
 * stores the new value and calls OnPropertyChanged from SynergyViewBase with the property's name
 * only when the value differs from the stored one, so assigning an equal value raises nothing.
 * Besides the scalar values it carries two lists, staff assignments and serializable equipment,
 * and hands out the stored list objects directly. No property is derived from another, so callers
 * may assign them in any order.
 */
using Synergy.WebData;
using System;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// No setter validates its input, so null strings, negative costs and dates in any order are
    /// all stored as given.
    /// </summary>
    public class EventDisplayView : SynergyViewBase
    {
        private int _eventId;
        private string _eventStatus;
        private string _statusText;
        private DateTime? _eventDate;
        private string _eventName;
        private string _eventCode;
        private decimal _eventCost;
        private string _customerName;
        private string _costcenter;
        /// <summary>
        /// Nullable decimal, so the guest count may be fractional or null, and changing from null
        /// to 0 counts as a change and raises a notification.
        /// </summary>
        private decimal? _numberGuests;
        private string _receiveCostcenter;
        private string _salesperson;
        private string _customerType;
        private string _referredBy;
        private string _mailType;
        private string _customerRep;
        /// <summary>
        /// Backs the CustomerPk property, so the field and the property do not share a name.
        /// </summary>
        private int _customerId;
        private string _location;
        private DateTime? _callback;
        private DateTime? _bookDate;
        private DateTime? _callDate;
        private string _displayColor;
        private string _billingEmail;
        private string _customerEmail;
        private string _mobilePhone;
        private DateTime? _foodDeliveryDate;
        private DateTime? _equipmentDeliveryDate;
        private DateTime? _pickupDate;
        /// <summary>
        /// Pickup times are kept as strings rather than DateTime, so no time format is enforced
        /// here.
        /// </summary>
        private string _pickupToTime;
        private string _pickupFromTime;
        private bool _payrollHasBeenProcessed;

        // Sub-collections
        private List<StaffAssignmentView> _assignedStaff;
        /// <summary>
        /// Neither list has an initializer, so both stay null until a caller assigns them.
        /// </summary>
        private List<SerializableEquipmentView> _serializedEquip;

        // --- Properties ---
        public int EventId { get => _eventId; set { if (_eventId != value) { _eventId = value; OnPropertyChanged(nameof(EventId)); } } }
        public string EventStatus { get => _eventStatus; set { if (_eventStatus != value) { _eventStatus = value; OnPropertyChanged(nameof(EventStatus)); } } }
        public string StatusText { get => _statusText; set { if (_statusText != value) { _statusText = value; OnPropertyChanged(nameof(StatusText)); } } }
        /// <summary>
        /// Nullable DateTime compares lifted: null to null is equal, and null to any date is
        /// unequal. Dates with the same ticks but a different Kind also count as equal and stay
        /// silent.
        /// </summary>
        public DateTime? EventDate { get => _eventDate; set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged(nameof(EventDate)); } } }
        public string EventName { get => _eventName; set { if (_eventName != value) { _eventName = value; OnPropertyChanged(nameof(EventName)); } } }
        public string EventCode { get => _eventCode; set { if (_eventCode != value) { _eventCode = value; OnPropertyChanged(nameof(EventCode)); } } }
        /// <summary>
        /// Decimal equality is by value, so setting 5.00m over a stored 5.0m raises nothing and
        /// keeps the stored scale of 5.0.
        /// </summary>
        public decimal EventCost { get => _eventCost; set { if (_eventCost != value) { _eventCost = value; OnPropertyChanged(nameof(EventCost)); } } }
        public string CustomerName { get => _customerName; set { if (_customerName != value) { _customerName = value; OnPropertyChanged(nameof(CustomerName)); } } }
        public string Costcenter { get => _costcenter; set { if (_costcenter != value) { _costcenter = value; OnPropertyChanged(nameof(Costcenter)); } } }
        public decimal? NumberGuests { get => _numberGuests; set { if (_numberGuests != value) { _numberGuests = value; OnPropertyChanged(nameof(NumberGuests)); } } }
        public string ReceiveCostcenter { get => _receiveCostcenter; set { if (_receiveCostcenter != value) { _receiveCostcenter = value; OnPropertyChanged(nameof(ReceiveCostcenter)); } } }
        public string Salesperson { get => _salesperson; set { if (_salesperson != value) { _salesperson = value; OnPropertyChanged(nameof(Salesperson)); } } }
        public string CustomerType { get => _customerType; set { if (_customerType != value) { _customerType = value; OnPropertyChanged(nameof(CustomerType)); } } }
        public string ReferredBy { get => _referredBy; set { if (_referredBy != value) { _referredBy = value; OnPropertyChanged(nameof(ReferredBy)); } } }
        public string MailType { get => _mailType; set { if (_mailType != value) { _mailType = value; OnPropertyChanged(nameof(MailType)); } } }
        public string CustomerRep { get => _customerRep; set { if (_customerRep != value) { _customerRep = value; OnPropertyChanged(nameof(CustomerRep)); } } }
        /// <summary>
        /// Writes to _customerId but notifies under the name CustomerPk, which is the name bindings
        /// must use.
        /// </summary>
        public int CustomerPk { get => _customerId; set { if (_customerId != value) { _customerId = value; OnPropertyChanged(nameof(CustomerPk)); } } }
        public string Location { get => _location; set { if (_location != value) { _location = value; OnPropertyChanged(nameof(Location)); } } }
        public DateTime? Callback { get => _callback; set { if (_callback != value) { _callback = value; OnPropertyChanged(nameof(Callback)); } } }
        public DateTime? BookDate { get => _bookDate; set { if (_bookDate != value) { _bookDate = value; OnPropertyChanged(nameof(BookDate)); } } }
        public DateTime? CallDate { get => _callDate; set { if (_callDate != value) { _callDate = value; OnPropertyChanged(nameof(CallDate)); } } }
        public string DisplayColor { get => _displayColor; set { if (_displayColor != value) { _displayColor = value; OnPropertyChanged(nameof(DisplayColor)); } } }
        public string BillingEmail { get => _billingEmail; set { if (_billingEmail != value) { _billingEmail = value; OnPropertyChanged(nameof(BillingEmail)); } } }
        public string CustomerEmail { get => _customerEmail; set { if (_customerEmail != value) { _customerEmail = value; OnPropertyChanged(nameof(CustomerEmail)); } } }
        public string MobilePhone { get => _mobilePhone; set { if (_mobilePhone != value) { _mobilePhone = value; OnPropertyChanged(nameof(MobilePhone)); } } }
        public DateTime? FoodDeliveryDate { get => _foodDeliveryDate; set { if (_foodDeliveryDate != value) { _foodDeliveryDate = value; OnPropertyChanged(nameof(FoodDeliveryDate)); } } }
        public DateTime? EquipmentDeliveryDate { get => _equipmentDeliveryDate; set { if (_equipmentDeliveryDate != value) { _equipmentDeliveryDate = value; OnPropertyChanged(nameof(EquipmentDeliveryDate)); } } }
        public DateTime? PickupDate { get => _pickupDate; set { if (_pickupDate != value) { _pickupDate = value; OnPropertyChanged(nameof(PickupDate)); } } }
        public string PickupToTime { get => _pickupToTime; set { if (_pickupToTime != value) { _pickupToTime = value; OnPropertyChanged(nameof(PickupToTime)); } } }
        public string PickupFromTime { get => _pickupFromTime; set { if (_pickupFromTime != value) { _pickupFromTime = value; OnPropertyChanged(nameof(PickupFromTime)); } } }
        public bool PayrollHasBeenProcessed { get => _payrollHasBeenProcessed; set { if (_payrollHasBeenProcessed != value) { _payrollHasBeenProcessed = value; OnPropertyChanged(nameof(PayrollHasBeenProcessed)); } } }

        /// <summary>
        /// List comparison is by reference, so adding or removing items in the current list never
        /// calls OnPropertyChanged. Only assigning a different list instance, or null, does.
        /// </summary>
        public List<StaffAssignmentView> AssignedStaff { get => _assignedStaff; set { if (_assignedStaff != value) { _assignedStaff = value; OnPropertyChanged(nameof(AssignedStaff)); } } }
        public List<SerializableEquipmentView> SerializedEquip { get => _serializedEquip; set { if (_serializedEquip != value) { _serializedEquip = value; OnPropertyChanged(nameof(SerializedEquip)); } } }
    }
}
