/*
 * Holds one event's address, coordinates and service flags for plotting on a map, with setters
 * that store and notify only on a real change. Each boolean service flag (EquipDeliv, FoodDeliv,
 * Pickup) has a string range of its own, and nothing in the class keeps a flag consistent with its
 * range. PinColor, like every other field, holds only what callers assign.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One event to place on the map for a day (Event.GetEventMappingViewsByDate); PinColor follows what the event needs (staff, deliveries, pickup).
	/// </summary>
	public class EventMappingView : SynergyViewBase
	{
		private string _address1;
		public string Address1
		{
			get { return _address1; }
			set { if (_address1 != value) { _address1 = value; OnPropertyChanged("Address1"); } }
		}

		private string _address2;
		public string Address2
		{
			get { return _address2; }
			set { if (_address2 != value) { _address2 = value; OnPropertyChanged("Address2"); } }
		}

		private string _city;
		public string City
		{
			get { return _city; }
			set { if (_city != value) { _city = value; OnPropertyChanged("City"); } }
		}

		private string _customer;
		public string Customer
		{
			get { return _customer; }
			set { if (_customer != value) { _customer = value; OnPropertyChanged("Customer"); } }
		}

		/// <summary>
		/// False by default, so setting false on a new instance raises nothing. EquipDelivRange is
		/// not cleared when this flag is turned off.
		/// </summary>
		private bool _equipDeliv;
		public bool EquipDeliv
		{
			get { return _equipDeliv; }
			set { if (_equipDeliv != value) { _equipDeliv = value; OnPropertyChanged("EquipDeliv"); } }
		}

		private string _equipDelivRange;
		public string EquipDelivRange
		{
			get { return _equipDelivRange; }
			set { if (_equipDelivRange != value) { _equipDelivRange = value; OnPropertyChanged("EquipDelivRange"); } }
		}

		private int _eventId;
		public int EventId
		{
			get { return _eventId; }
			set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
		}

		/// <summary>
		/// Non-nullable, so an unset date reads DateTime.MinValue. DateTime != compares ticks only,
		/// so a value that differs only in Kind, such as Local versus Utc with the same ticks, is
		/// not treated as a change.
		/// </summary>
		private DateTime _eventDate;
		public DateTime EventDate
		{
			get { return _eventDate; }
			set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } }
		}

		private string _eventName;
		public string EventName
		{
			get { return _eventName; }
			set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } }
		}

		private string _eventRange;
		public string EventRange
		{
			get { return _eventRange; }
			set { if (_eventRange != value) { _eventRange = value; OnPropertyChanged("EventRange"); } }
		}

		private bool _foodDeliv;
		public bool FoodDeliv
		{
			get { return _foodDeliv; }
			set { if (_foodDeliv != value) { _foodDeliv = value; OnPropertyChanged("FoodDeliv"); } }
		}

		private string _foodDelivRange;
		public string FoodDelivRange
		{
			get { return _foodDelivRange; }
			set { if (_foodDelivRange != value) { _foodDelivRange = value; OnPropertyChanged("FoodDelivRange"); } }
		}

		private bool _pickup;
		public bool Pickup
		{
			get { return _pickup; }
			set { if (_pickup != value) { _pickup = value; OnPropertyChanged("Pickup"); } }
		}

		private string _pickupRange;
		public string PickupRange
		{
			get { return _pickupRange; }
			set { if (_pickupRange != value) { _pickupRange = value; OnPropertyChanged("PickupRange"); } }
		}

		private string _pinColor;
		public string PinColor
		{
			get { return _pinColor; }
			set { if (_pinColor != value) { _pinColor = value; OnPropertyChanged("PinColor"); } }
		}

		private string _postalCode;
		public string PostalCode
		{
			get { return _postalCode; }
			set { if (_postalCode != value) { _postalCode = value; OnPropertyChanged("PostalCode"); } }
		}

		private string _state;
		public string State
		{
			get { return _state; }
			set { if (_state != value) { _state = value; OnPropertyChanged("State"); } }
		}

		/// <summary>
		/// A flag of its own, separate from Pickup and with no range field.
		/// </summary>
		private bool _willCall;
		public bool WillCall
		{
			get { return _willCall; }
			set { if (_willCall != value) { _willCall = value; OnPropertyChanged("WillCall"); } }
		}

		/// <summary>
		/// Stored as decimal, so coordinates keep the exact digits assigned. Decimal equality
		/// ignores trailing zeros, so assigning 45.10 over 45.1 raises nothing.
		/// </summary>
		private decimal _latitude;
		public decimal Latitude
		{
			get { return _latitude; }
			set { if (_latitude != value) { _latitude = value; OnPropertyChanged("Latitude"); } }
		}

		/// <summary>
		/// The name is spelled this way in both the property and the literal passed to
		/// OnPropertyChanged. Any code that refers to it by name must use the same spelling.
		/// </summary>
		private decimal _longtitude;
		public decimal Longtitude
		{
			get { return _longtitude; }
			set { if (_longtitude != value) { _longtitude = value; OnPropertyChanged("Longtitude"); } }
		}
	}
}
