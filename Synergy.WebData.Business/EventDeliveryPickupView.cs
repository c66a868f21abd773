/*
 * Holds twenty-two values for one event's deliveries and pickup, plus a list of order items. Each
 * sits behind a property whose setter calls the inherited OnPropertyChanged with the property's
 * own name only when the value differs. The dates and the range strings for equipment delivery,
 * food delivery and pickup are kept as separate fields; nothing here checks that a range matches
 * its date or derives one from the other.
 */
using System;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
    public class EventDeliveryPickupView : SynergyViewBase
    {
        /// <summary>
        /// EventId is a non-nullable Int32, so an unset row reads as 0 while EventDate reads as
        /// null.
        /// </summary>
        private Int32 _eventId;
        private DateTime? _eventDate;
        private String _eventName;
        private String _customerName;
        private String _status;
        private String _region;
        private String _salesperson;
        /// <summary>
        /// Each delivery or pickup has a nullable date and a separate string range, and a null date
        /// with a filled range, or the reverse, is accepted as assigned.
        /// </summary>
        private DateTime? _equipDelivDate;
        private String _equipmentDeliveryRange;
        private DateTime? _foodDelivDate;
        private String _foodDeliveryRange;
        private DateTime? _pickupDate;
        private String _pickupRange;
        private String _eventType;
        private String _equipDriver;
        private String _foodDriver;
        private String _pickupDriver;
        private String _costcenter;
        private String _eventLocation;
        private String _city;
        private String _state;
        private String _postalCode;
        /// <summary>
        /// The list is held by reference, not copied, so code that keeps the list it assigned sees,
        /// and makes, the same changes as this view.
        /// </summary>
        private List<IOrderItem> _orderItems;
        public Int32 EventId { get { return _eventId; } set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } } }
        public DateTime? EventDate { get { return _eventDate; } set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } } }
        public String EventName { get { return _eventName; } set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } } }
        public String CustomerName { get { return _customerName; } set { if (_customerName != value) { _customerName = value; OnPropertyChanged("CustomerName"); } } }
        public String Status { get { return _status; } set { if (_status != value) { _status = value; OnPropertyChanged("Status"); } } }
        public String Region { get { return _region; } set { if (_region != value) { _region = value; OnPropertyChanged("Region"); } } }
        public String Salesperson { get { return _salesperson; } set { if (_salesperson != value) { _salesperson = value; OnPropertyChanged("Salesperson"); } } }
        /// <summary>
        /// Nullable date comparison treats null and null as equal and compares ticks only, so two
        /// dates that differ only in Kind raise no change.
        /// </summary>
        public DateTime? EquipDelivDate { get { return _equipDelivDate; } set { if (_equipDelivDate != value) { _equipDelivDate = value; OnPropertyChanged("EquipDelivDate"); } } }
        public String EquipmentDeliveryRange { get { return _equipmentDeliveryRange; } set { if (_equipmentDeliveryRange != value) { _equipmentDeliveryRange = value; OnPropertyChanged("EquipmentDeliveryRange"); } } }
        public DateTime? FoodDelivDate { get { return _foodDelivDate; } set { if (_foodDelivDate != value) { _foodDelivDate = value; OnPropertyChanged("FoodDelivDate"); } } }
        public String FoodDeliveryRange { get { return _foodDeliveryRange; } set { if (_foodDeliveryRange != value) { _foodDeliveryRange = value; OnPropertyChanged("FoodDeliveryRange"); } } }
        public DateTime? PickupDate { get { return _pickupDate; } set { if (_pickupDate != value) { _pickupDate = value; OnPropertyChanged("PickupDate"); } } }
        public String PickupRange { get { return _pickupRange; } set { if (_pickupRange != value) { _pickupRange = value; OnPropertyChanged("PickupRange"); } } }
        public String EventType { get { return _eventType; } set { if (_eventType != value) { _eventType = value; OnPropertyChanged("EventType"); } } }
        public String EquipDriver { get { return _equipDriver; } set { if (_equipDriver != value) { _equipDriver = value; OnPropertyChanged("EquipDriver"); } } }
        public String FoodDriver { get { return _foodDriver; } set { if (_foodDriver != value) { _foodDriver = value; OnPropertyChanged("FoodDriver"); } } }
        public String PickupDriver { get { return _pickupDriver; } set { if (_pickupDriver != value) { _pickupDriver = value; OnPropertyChanged("PickupDriver"); } } }
        public String Costcenter { get { return _costcenter; } set { if (_costcenter != value) { _costcenter = value; OnPropertyChanged("Costcenter"); } } }
        public String EventLocation { get { return _eventLocation; } set { if (_eventLocation != value) { _eventLocation = value; OnPropertyChanged("EventLocation"); } } }
        public String City { get { return _city; } set { if (_city != value) { _city = value; OnPropertyChanged("City"); } } }
        public String State { get { return _state; } set { if (_state != value) { _state = value; OnPropertyChanged("State"); } } }
        public String PostalCode { get { return _postalCode; } set { if (_postalCode != value) { _postalCode = value; OnPropertyChanged("PostalCode"); } } }
        /// <summary>
        /// The setter compares list references. Adding, removing or replacing items in the current
        /// list raises nothing, and reassigning the same instance after editing it also raises
        /// nothing. Only assigning a different list object, or null, notifies.
        /// </summary>
        public List<IOrderItem> OrderItems { get { return _orderItems; } set { if (_orderItems != value) { _orderItems = value; OnPropertyChanged("OrderItems"); } } }

    }
}
