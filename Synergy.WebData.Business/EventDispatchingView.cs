/*
 * Carries one event's row on the dispatching board: customer details, event identity, delivery and
 * pickup dates, region, balance and outbound weight. The class only stores values. Each setter
 * assigns and notifies through the inherited OnPropertyChanged only when the new value differs
 * from the current one, so repeated assignments of equal values raise no events. No relation
 * between fields is enforced, such as PickupDate falling after DeliveryDate or Balance matching
 * any terms.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One event on the dispatching board (Event.GetEventDispatchingView): customer, delivery and pickup dates, region and balance.
	/// </summary>
	public class EventDispatchingView : SynergyViewBase
	{
		private decimal _balance;
		public decimal Balance
		{
			get { return _balance; }
			// Decimal comparison is by numeric value. For example, a balance of 10.50m replaced by
			// 10.5m is treated as unchanged and keeps its original scale.
			set { if (_balance != value) { _balance = value; OnPropertyChanged("Balance"); } }
		}

		private string _billingEmail;
		public string BillingEmail
		{
			get { return _billingEmail; }
			// Strings compare by content, so null and an empty string count as different, and
			// switching between them fires the event.
			set { if (_billingEmail != value) { _billingEmail = value; OnPropertyChanged("BillingEmail"); } }
		}

		private string _customerContact;
		public string CustomerContact
		{
			get { return _customerContact; }
			set { if (_customerContact != value) { _customerContact = value; OnPropertyChanged("CustomerContact"); } }
		}

		private bool _customerCutoff;
		public bool CustomerCutoff
		{
			get { return _customerCutoff; }
			// Defaults to false on a new instance, so a false value from the source raises no
			// notification.
			set { if (_customerCutoff != value) { _customerCutoff = value; OnPropertyChanged("CustomerCutoff"); } }
		}

		private string _customerName;
		public string CustomerName
		{
			get { return _customerName; }
			set { if (_customerName != value) { _customerName = value; OnPropertyChanged("CustomerName"); } }
		}

		private string _customerPostalCode;
		public string CustomerPostalCode
		{
			get { return _customerPostalCode; }
			set { if (_customerPostalCode != value) { _customerPostalCode = value; OnPropertyChanged("CustomerPostalCode"); } }
		}

		private string _customerSalesperson;
		public string CustomerSalesperson
		{
			get { return _customerSalesperson; }
			set { if (_customerSalesperson != value) { _customerSalesperson = value; OnPropertyChanged("CustomerSalesperson"); } }
		}

		private string _customerState;
		public string CustomerState
		{
			get { return _customerState; }
			set { if (_customerState != value) { _customerState = value; OnPropertyChanged("CustomerState"); } }
		}

		private string _customerTerms;
		public string CustomerTerms
		{
			get { return _customerTerms; }
			set { if (_customerTerms != value) { _customerTerms = value; OnPropertyChanged("CustomerTerms"); } }
		}

		private DateTime? _deliveryDate;
		public DateTime? DeliveryDate
		{
			get { return _deliveryDate; }
			// Lifted comparison on DateTime?: two nulls are equal, and null versus a date is a
			// change. Two dates differing only in their Kind compare as equal because only ticks
			// are compared.
			set { if (_deliveryDate != value) { _deliveryDate = value; OnPropertyChanged("DeliveryDate"); } }
		}

		private string _eventCode;
		public string EventCode
		{
			get { return _eventCode; }
			set { if (_eventCode != value) { _eventCode = value; OnPropertyChanged("EventCode"); } }
		}

		private DateTime? _eventDate;
		public DateTime? EventDate
		{
			get { return _eventDate; }
			set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } }
		}

		private int _eventId;
		public int EventId
		{
			get { return _eventId; }
			// Starts at 0, so an assigned id of 0 is indistinguishable from an unset one.
			set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
		}

		private string _eventName;
		public string EventName
		{
			get { return _eventName; }
			set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } }
		}

		private string _eventType;
		public string EventType
		{
			get { return _eventType; }
			set { if (_eventType != value) { _eventType = value; OnPropertyChanged("EventType"); } }
		}

		private string _location;
		public string Location
		{
			get { return _location; }
			set { if (_location != value) { _location = value; OnPropertyChanged("Location"); } }
		}

		private DateTime? _pickupDate;
		public DateTime? PickupDate
		{
			get { return _pickupDate; }
			// Stored independently of DeliveryDate; either may be null or earlier than the other.
			set { if (_pickupDate != value) { _pickupDate = value; OnPropertyChanged("PickupDate"); } }
		}

		private string _region;
		public string Region
		{
			get { return _region; }
			set { if (_region != value) { _region = value; OnPropertyChanged("Region"); } }
		}

		private bool _securityListRequired;
		public bool SecurityListRequired
		{
			get { return _securityListRequired; }
			// Like CustomerCutoff, this starts at false and only a true value triggers the first
			// notification.
			set { if (_securityListRequired != value) { _securityListRequired = value; OnPropertyChanged("SecurityListRequired"); } }
		}

		private string _shipVia;
		public string ShipVia
		{
			get { return _shipVia; }
			set { if (_shipVia != value) { _shipVia = value; OnPropertyChanged("ShipVia"); } }
		}

		private decimal? _weightOutbound;
		public decimal? WeightOutbound
		{
			get { return _weightOutbound; }
			// Nullable, unlike Balance: going from null to 0 counts as a change and fires the
			// event, while 0 to 0.0m does not.
			set { if (_weightOutbound != value) { _weightOutbound = value; OnPropertyChanged("WeightOutbound"); } }
		}
	}
}
