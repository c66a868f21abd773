/*
 * Holds one event's fulfillment summary: customer contact and salesperson, delivery address and
 * date, event code, date, id, name and type, region, a security-list flag and status. Each
 * property setter stores the value and calls OnPropertyChanged with the property's own name only
 * when the value differs, so repeating an equal assignment raises nothing.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Summary of Orders for an Event.
    /// </summary>
    public class EventFulfillmentView : SynergyViewBase
    {
        #region Properties
        private string _customerContact;
        /// <summary>
        /// Strings compare by value: assigning the same text again is silent, but replacing null
        /// with an empty string notifies.
        /// </summary>
        public string CustomerContact { get { return _customerContact; } set { if (_customerContact != value) { _customerContact = value; OnPropertyChanged("CustomerContact"); } } }

        private string _customerName;
        public string CustomerName { get { return _customerName; } set { if (_customerName != value) { _customerName = value; OnPropertyChanged("CustomerName"); } } }

        /// <summary>
        /// The backing field is named with a capital letter, unlike its siblings, but the
        /// notification still uses the property name DeliveryPostalCode.
        /// </summary>
        private string _DeliveryPostalCode;
        public string DeliveryPostalCode { get { return _DeliveryPostalCode; } set { if (_DeliveryPostalCode != value) { _DeliveryPostalCode = value; OnPropertyChanged("DeliveryPostalCode"); } } }

        private string _customerSalesperson;
        public string CustomerSalesperson { get { return _customerSalesperson; } set { if (_customerSalesperson != value) { _customerSalesperson = value; OnPropertyChanged("CustomerSalesperson"); } } }

        private string _DeliveryCity;
        public string DeliveryCity { get { return _DeliveryCity; } set { if (_DeliveryCity != value) { _DeliveryCity = value; OnPropertyChanged("DeliveryCity"); } } }

        private string _DeliveryState;
        public string DeliveryState { get { return _DeliveryState; } set { if (_DeliveryState != value) { _DeliveryState = value; OnPropertyChanged("DeliveryState"); } } }

        /// <summary>
        /// Nullable dates treat two nulls as equal; moving between null and a date, or between two
        /// different dates, notifies.
        /// </summary>
        private Nullable<DateTime> _deliveryDate;
        public Nullable<DateTime> DeliveryDate { get { return _deliveryDate; } set { if (_deliveryDate != value) { _deliveryDate = value; OnPropertyChanged("DeliveryDate"); } } }

        private string _eventCode;
        public string EventCode { get { return _eventCode; } set { if (_eventCode != value) { _eventCode = value; OnPropertyChanged("EventCode"); } } }

        private Nullable<DateTime> _eventDate;
        public Nullable<DateTime> EventDate { get { return _eventDate; } set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } } }

        /// <summary>
        /// A new instance holds EventId 0, so assigning 0 first raises no notification.
        /// </summary>
        private int _eventId;
        public int EventId { get { return _eventId; } set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } } }

        private string _eventName;
        public string EventName { get { return _eventName; } set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } } }

        /// <summary>
        /// EventType is stored as text and is not checked against any set of known types.
        /// </summary>
        private string _eventType;
        public string EventType { get { return _eventType; } set { if (_eventType != value) { _eventType = value; OnPropertyChanged("EventType"); } } }

        private string _DeliveryLocation;
        public string DeliveryLocation { get { return _DeliveryLocation; } set { if (_DeliveryLocation != value) { _DeliveryLocation = value; OnPropertyChanged("DeliveryLocation"); } } }

        private string _region;
        public string Region { get { return _region; } set { if (_region != value) { _region = value; OnPropertyChanged("Region"); } } }

        /// <summary>
        /// The flag defaults to false, so on a fresh instance only assigning true raises
        /// SecurityListRequired.
        /// </summary>
        private bool _securityListRequired;
        public bool SecurityListRequired { get { return _securityListRequired; } set { if (_securityListRequired != value) { _securityListRequired = value; OnPropertyChanged("SecurityListRequired"); } } }

        /// <summary>
        /// Status is a free string, and no allowed values are checked here.
        /// </summary>
        private string _status;
        public string Status { get { return _status; } set { if (_status != value) { _status = value; OnPropertyChanged("Status"); } } }
        #endregion

    }
}
