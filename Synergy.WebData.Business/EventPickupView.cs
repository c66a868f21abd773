/*
 * Carries one pickup row: customer, billing and pickup address, dates, and the request number,
 * response code and response text from pickup scheduling. Each setter stores the value and
 * notifies only when it differs. The class computes nothing, so DisplayColor and the scheduling
 * fields hold whatever the loader assigns.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One event awaiting pickup (Event.GetEventPickupView), with the pickup scheduling result; DisplayColor is red when scheduling reported an error.
	/// </summary>
	public class EventPickupView : SynergyViewBase
	{
		/// <summary>
		/// Non-nullable decimal, so an unknown balance reads 0. Scale-only changes such as 10.0 to
		/// 10.00 raise nothing.
		/// </summary>
		private decimal _balance;
		public decimal Balance
		{
			get { return _balance; }
			set { if (_balance != value) { _balance = value; OnPropertyChanged("Balance"); } }
		}

		private string _billingEmail;
		public string BillingEmail
		{
			get { return _billingEmail; }
			set { if (_billingEmail != value) { _billingEmail = value; OnPropertyChanged("BillingEmail"); } }
		}

		private string _pickupContact;
		public string PickupContact
		{
			get { return _pickupContact; }
			set { if (_pickupContact != value) { _pickupContact = value; OnPropertyChanged("PickupContact"); } }
		}

		/// <summary>
		/// False by default, and setting false on a new instance raises nothing.
		/// </summary>
		private bool _customerCutoff;
		public bool CustomerCutoff
		{
			get { return _customerCutoff; }
			set { if (_customerCutoff != value) { _customerCutoff = value; OnPropertyChanged("CustomerCutoff"); } }
		}

		private string _customerName;
		public string CustomerName
		{
			get { return _customerName; }
			set { if (_customerName != value) { _customerName = value; OnPropertyChanged("CustomerName"); } }
		}

		private string _customerSalesperson;
		public string CustomerSalesperson
		{
			get { return _customerSalesperson; }
			set { if (_customerSalesperson != value) { _customerSalesperson = value; OnPropertyChanged("CustomerSalesperson"); } }
		}

		private string _customerTerms;
		public string CustomerTerms
		{
			get { return _customerTerms; }
			set { if (_customerTerms != value) { _customerTerms = value; OnPropertyChanged("CustomerTerms"); } }
		}

		/// <summary>
		/// Nullable like EventDate and PickupDate. Each of the three dates changes independently,
		/// and nothing checks their order.
		/// </summary>
		private DateTime? _deliveryDate;
		public DateTime? DeliveryDate
		{
			get { return _deliveryDate; }
			set { if (_deliveryDate != value) { _deliveryDate = value; OnPropertyChanged("DeliveryDate"); } }
		}

		private string _displayColor;
		public string DisplayColor
		{
			get { return _displayColor; }
			set { if (_displayColor != value) { _displayColor = value; OnPropertyChanged("DisplayColor"); } }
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

		/// <summary>
		/// Non-nullable, so an unset id reads 0.
		/// </summary>
		private int _eventId;
		public int EventId
		{
			get { return _eventId; }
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

		private string _pickupCity;
		public string PickupCity
		{
			get { return _pickupCity; }
			set { if (_pickupCity != value) { _pickupCity = value; OnPropertyChanged("PickupCity"); } }
		}

		private DateTime? _pickupDate;
		public DateTime? PickupDate
		{
			get { return _pickupDate; }
			set { if (_pickupDate != value) { _pickupDate = value; OnPropertyChanged("PickupDate"); } }
		}

		private string _pickupLocation;
		public string PickupLocation
		{
			get { return _pickupLocation; }
			set { if (_pickupLocation != value) { _pickupLocation = value; OnPropertyChanged("PickupLocation"); } }
		}

		private string _pickupPostalCode;
		public string PickupPostalCode
		{
			get { return _pickupPostalCode; }
			set { if (_pickupPostalCode != value) { _pickupPostalCode = value; OnPropertyChanged("PickupPostalCode"); } }
		}

		/// <summary>
		/// Text compared ordinally, so "0" and "00" count as different codes.
		/// </summary>
		private string _pickupResponseCode;
		public string PickupResponseCode
		{
			get { return _pickupResponseCode; }
			set { if (_pickupResponseCode != value) { _pickupResponseCode = value; OnPropertyChanged("PickupResponseCode"); } }
		}

		/// <summary>
		/// Stored as text with no format check, so any string is accepted.
		/// </summary>
		private string _pickupRequestNumber;
		public string PickupRequestNumber
		{
			get { return _pickupRequestNumber; }
			set { if (_pickupRequestNumber != value) { _pickupRequestNumber = value; OnPropertyChanged("PickupRequestNumber"); } }
		}

		/// <summary>
		/// Free text, kept apart from PickupResponseCode; setting one does not touch the other.
		/// </summary>
		private string _pickupSchedulingResponse;
		public string PickupSchedulingResponse
		{
			get { return _pickupSchedulingResponse; }
			set { if (_pickupSchedulingResponse != value) { _pickupSchedulingResponse = value; OnPropertyChanged("PickupSchedulingResponse"); } }
		}

		private string _pickupState;
		public string PickupState
		{
			get { return _pickupState; }
			set { if (_pickupState != value) { _pickupState = value; OnPropertyChanged("PickupState"); } }
		}

		private string _region;
		public string Region
		{
			get { return _region; }
			set { if (_region != value) { _region = value; OnPropertyChanged("Region"); } }
		}

		/// <summary>
		/// A plain bool; this class never derives it from other fields.
		/// </summary>
		private bool _securityListRequired;
		public bool SecurityListRequired
		{
			get { return _securityListRequired; }
			set { if (_securityListRequired != value) { _securityListRequired = value; OnPropertyChanged("SecurityListRequired"); } }
		}

		private string _shipper;
		public string Shipper
		{
			get { return _shipper; }
			set { if (_shipper != value) { _shipper = value; OnPropertyChanged("Shipper"); } }
		}

		/// <summary>
		/// Shipper and ShipVia are independent strings; neither is filled from the other.
		/// </summary>
		private string _shipVia;
		public string ShipVia
		{
			get { return _shipVia; }
			set { if (_shipVia != value) { _shipVia = value; OnPropertyChanged("ShipVia"); } }
		}
	}
}
