/*
 * Carries the fields of one event for display lists and has no logic beyond its property setters.
 * Each setter compares the new value with the stored one and calls OnPropertyChanged with the
 * property's name only when they differ, so assigning the same value again raises nothing. The
 * names are string literals the compiler does not check, so renaming a property means renaming its
 * string as well.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One event in the event management lists (Event.GetDisplayViews and relatives, CustomerDisplayView.Events).
	/// </summary>
	public class EventManagementDisplayView : SynergyViewBase
	{
		/// <summary>
		/// For nullable dates, assigning null over null raises nothing. Going from null to a date,
		/// or from a date to null, does raise, because the lifted != treats null as unequal to any
		/// value.
		/// </summary>
		private DateTime? _bookDate;
		public DateTime? BookDate
		{
			get { return _bookDate; }
			set { if (_bookDate != value) { _bookDate = value; OnPropertyChanged("BookDate"); } }
		}

		private DateTime? _callback;
		public DateTime? Callback
		{
			get { return _callback; }
			set { if (_callback != value) { _callback = value; OnPropertyChanged("Callback"); } }
		}

		private string _costcenter;
		public string Costcenter
		{
			get { return _costcenter; }
			set { if (_costcenter != value) { _costcenter = value; OnPropertyChanged("Costcenter"); } }
		}

		private DateTime? _created;
		public DateTime? Created
		{
			get { return _created; }
			set { if (_created != value) { _created = value; OnPropertyChanged("Created"); } }
		}

		private string _customerName;
		public string CustomerName
		{
			get { return _customerName; }
			set { if (_customerName != value) { _customerName = value; OnPropertyChanged("CustomerName"); } }
		}

		/// <summary>
		/// Non-nullable, so an unset key reads 0. Assigning 0 to a new instance is not a change and
		/// raises no notification.
		/// </summary>
		private int _customerPk;
		public int CustomerPk
		{
			get { return _customerPk; }
			set { if (_customerPk != value) { _customerPk = value; OnPropertyChanged("CustomerPk"); } }
		}

		private string _customerRep;
		public string CustomerRep
		{
			get { return _customerRep; }
			set { if (_customerRep != value) { _customerRep = value; OnPropertyChanged("CustomerRep"); } }
		}

		private string _customerType;
		public string CustomerType
		{
			get { return _customerType; }
			set { if (_customerType != value) { _customerType = value; OnPropertyChanged("CustomerType"); } }
		}

		private string _deliveryLocation;
		public string DeliveryLocation
		{
			get { return _deliveryLocation; }
			set { if (_deliveryLocation != value) { _deliveryLocation = value; OnPropertyChanged("DeliveryLocation"); } }
		}

		/// <summary>
		/// A plain string. String != compares content ordinally, so "Red" to "red" counts as a
		/// change, while a different string object with the same characters does not.
		/// </summary>
		private string _displayColor;
		public string DisplayColor
		{
			get { return _displayColor; }
			set { if (_displayColor != value) { _displayColor = value; OnPropertyChanged("DisplayColor"); } }
		}

		/// <summary>
		/// Defaults to 0 like the other int fields, so 0 here cannot be told apart from a value
		/// that was never set.
		/// </summary>
		private int _ediNum;
		public int EdiNum
		{
			get { return _ediNum; }
			set { if (_ediNum != value) { _ediNum = value; OnPropertyChanged("EdiNum"); } }
		}

		private DateTime? _edited;
		public DateTime? Edited
		{
			get { return _edited; }
			set { if (_edited != value) { _edited = value; OnPropertyChanged("Edited"); } }
		}

		private string _email;
		public string Email
		{
			get { return _email; }
			set { if (_email != value) { _email = value; OnPropertyChanged("Email"); } }
		}

		private string _eventCode;
		public string EventCode
		{
			get { return _eventCode; }
			set { if (_eventCode != value) { _eventCode = value; OnPropertyChanged("EventCode"); } }
		}

		/// <summary>
		/// Decimal equality ignores scale. With 12.5 stored, assigning 12.50 is not a change, so
		/// nothing is raised and the stored value keeps its original scale.
		/// </summary>
		private decimal _eventCost;
		public decimal EventCost
		{
			get { return _eventCost; }
			set { if (_eventCost != value) { _eventCost = value; OnPropertyChanged("EventCost"); } }
		}

		private DateTime? _eventDate;
		public DateTime? EventDate
		{
			get { return _eventDate; }
			set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } }
		}

		/// <summary>
		/// Start and end times are strings, not DateTime, so ordering them or taking a duration
		/// needs parsing first. EventDate, by contrast, is a nullable date.
		/// </summary>
		private string _eventEndTime;
		public string EventEndTime
		{
			get { return _eventEndTime; }
			set { if (_eventEndTime != value) { _eventEndTime = value; OnPropertyChanged("EventEndTime"); } }
		}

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

		private string _eventStartTime;
		public string EventStartTime
		{
			get { return _eventStartTime; }
			set { if (_eventStartTime != value) { _eventStartTime = value; OnPropertyChanged("EventStartTime"); } }
		}

		private string _eventStatus;
		public string EventStatus
		{
			get { return _eventStatus; }
			set { if (_eventStatus != value) { _eventStatus = value; OnPropertyChanged("EventStatus"); } }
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

		private string _mailType;
		public string MailType
		{
			get { return _mailType; }
			set { if (_mailType != value) { _mailType = value; OnPropertyChanged("MailType"); } }
		}

		private string _mobile;
		public string Mobile
		{
			get { return _mobile; }
			set { if (_mobile != value) { _mobile = value; OnPropertyChanged("Mobile"); } }
		}

		/// <summary>
		/// A decimal rather than an int, so a fractional count can be stored. Scale-only
		/// differences raise nothing, as with EventCost.
		/// </summary>
		private decimal _numGuests;
		public decimal NumGuests
		{
			get { return _numGuests; }
			set { if (_numGuests != value) { _numGuests = value; OnPropertyChanged("NumGuests"); } }
		}

		private string _receiveCostcenter;
		public string ReceiveCostcenter
		{
			get { return _receiveCostcenter; }
			set { if (_receiveCostcenter != value) { _receiveCostcenter = value; OnPropertyChanged("ReceiveCostcenter"); } }
		}

		private string _referredBy;
		public string ReferredBy
		{
			get { return _referredBy; }
			set { if (_referredBy != value) { _referredBy = value; OnPropertyChanged("ReferredBy"); } }
		}

		private string _region;
		public string Region
		{
			get { return _region; }
			set { if (_region != value) { _region = value; OnPropertyChanged("Region"); } }
		}

		private int _roomPk;
		public int RoomPk
		{
			get { return _roomPk; }
			set { if (_roomPk != value) { _roomPk = value; OnPropertyChanged("RoomPk"); } }
		}

		private string _salesperson;
		public string Salesperson
		{
			get { return _salesperson; }
			set { if (_salesperson != value) { _salesperson = value; OnPropertyChanged("Salesperson"); } }
		}

		private string _state;
		public string State
		{
			get { return _state; }
			set { if (_state != value) { _state = value; OnPropertyChanged("State"); } }
		}

		/// <summary>
		/// Kept separately from EventStatus; nothing in the class derives one from the other.
		/// </summary>
		private string _statusText;
		public string StatusText
		{
			get { return _statusText; }
			set { if (_statusText != value) { _statusText = value; OnPropertyChanged("StatusText"); } }
		}
	}
}
