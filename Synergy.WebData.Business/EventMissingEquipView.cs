/*
 * Carries one event row of scheduling, status, location, customer, contact, cost, region, color
 * and completion fields for binding, on top of SynergyViewBase. Every property stores into a
 * private field and calls OnPropertyChanged with its own name only when the value actually
 * changes. Nothing is computed here: consumers set values and bound listeners react to the
 * notifications.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for Missing event equipment view
	/// </summary>
    public class EventMissingEquipView : SynergyViewBase
    {
		/// <summary>
		/// _eventId defaults to 0, so assigning 0 to a new instance sends no EventId notification;
		/// any other id does.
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
		/// The nullable date comparison is lifted: null to null counts as unchanged, while null to
		/// a date or one date to another counts as a change.
		/// </summary>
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

		private string _location;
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

		private string _customer;
		public string Customer
		{
			get { return _customer; }
			set
			{
				if (_customer != value)
				{
					_customer = value;
					OnPropertyChanged("Customer");
				}
			}
		}

		private string _terms;
		public string Terms
		{
			get { return _terms; }
			set
			{
				if (_terms != value)
				{
					_terms = value;
					OnPropertyChanged("Terms");
				}
			}
		}

		/// <summary>
		/// Decimal inequality compares numeric value and ignores scale, so replacing 10.0 with
		/// 10.00 is treated as no change and raises nothing.
		/// </summary>
		private decimal _eventCost;
		public decimal EventCost
		{
			get { return _eventCost; }
			set
			{
				if (_eventCost != value)
				{
					_eventCost = value;
					OnPropertyChanged("EventCost");
				}
			}
		}

		private string _customerRep;
		public string CustomerRep
		{
			get { return _customerRep; }
			set
			{
				if (_customerRep != value)
				{
					_customerRep = value;
					OnPropertyChanged("CustomerRep");
				}
			}
		}

		/// <summary>
		/// The delivery and pickup dates are independent nullable values; nothing here orders them
		/// or checks one against another.
		/// </summary>
		private DateTime? _equipDeliveryDate;
		public DateTime? EquipDeliveryDate
		{
			get { return _equipDeliveryDate; }
			set
			{
				if (_equipDeliveryDate != value)
				{
					_equipDeliveryDate = value;
					OnPropertyChanged("EquipDeliveryDate");
				}
			}
		}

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

		/// <summary>
		/// Strings compare by content and null differs from empty, so switching between null and an
		/// empty string does notify.
		/// </summary>
		private string _pickupFrom;
		public string PickupFrom
		{
			get { return _pickupFrom; }
			set
			{
				if (_pickupFrom != value)
				{
					_pickupFrom = value;
					OnPropertyChanged("PickupFrom");
				}
			}
		}

		private string _pickupTo;
		public string PickupTo
		{
			get { return _pickupTo; }
			set
			{
				if (_pickupTo != value)
				{
					_pickupTo = value;
					OnPropertyChanged("PickupTo");
				}
			}
		}

		private string _eventType;
		public string EventType
		{
			get { return _eventType; }
			set
			{
				if (_eventType != value)
				{
					_eventType = value;
					OnPropertyChanged("EventType");
				}
			}
		}

		private string _eventName;
		public string EventName
		{
			get { return _eventName; }
			set
			{
				if (_eventName != value)
				{
					_eventName = value;
					OnPropertyChanged("EventName");
				}
			}
		}

		private string _salesperson;
		public string Salesperson
		{
			get { return _salesperson; }
			set
			{
				if (_salesperson != value)
				{
					_salesperson = value;
					OnPropertyChanged("Salesperson");
				}
			}
		}

		private string _postalCode;
		public string PostalCode
		{
			get { return _postalCode; }
			set
			{
				if (_postalCode != value)
				{
					_postalCode = value;
					OnPropertyChanged("PostalCode");
				}
			}
		}

		private string _state;
		public string State
		{
			get { return _state; }
			set
			{
				if (_state != value)
				{
					_state = value;
					OnPropertyChanged("State");
				}
			}
		}

		private string _city;
		public string City
		{
			get { return _city; }
			set
			{
				if (_city != value)
				{
					_city = value;
					OnPropertyChanged("City");
				}
			}
		}

		/// <summary>
		/// BillingEmail and Email are separate fields with separate notifications; setting one
		/// never touches the other.
		/// </summary>
		private string _billingEmail;
		public string BillingEmail
		{
			get { return _billingEmail; }
			set
			{
				if (_billingEmail != value)
				{
					_billingEmail = value;
					OnPropertyChanged("BillingEmail");
				}
			}
		}

		private string _email;
		public string Email
		{
			get { return _email; }
			set
			{
				if (_email != value)
				{
					_email = value;
					OnPropertyChanged("Email");
				}
			}
		}

		private string _region;
		public string Region
		{
			get { return _region; }
			set
			{
				if (_region != value)
				{
					_region = value;
					OnPropertyChanged("Region");
				}
			}
		}

		private string _displayColor;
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

		/// <summary>
		/// Starts false, so a first assignment of false raises nothing; only a flip between true
		/// and false notifies Completed.
		/// </summary>
		private bool _completed;
		public bool Completed
		{
			get { return _completed; }
			set
			{
				if (_completed != value)
				{
					_completed = value;
					OnPropertyChanged("Completed");
				}
			}
		}
    }
}
