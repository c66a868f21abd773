/*
 * Holds one event's display summary, with its dates, names, contact, mail type, salesperson, color
 * and order lines, on top of SynergyViewBase. Each setter updates its field and raises
 * OnPropertyChanged with its own name only when the value differs.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
	public class EventPpoManagementDisplayView : SynergyViewBase
	{
		/// <summary>
		/// Defaults to 0, so setting 0 on a new instance sends no notification.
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
		/// An independent nullable time: null to null raises nothing, and any other change
		/// notifies.
		/// </summary>
		private DateTime? _foodOnsite;
		public DateTime? FoodOnsite
		{
			get { return _foodOnsite; }
			set
			{
				if (_foodOnsite != value)
				{
					_foodOnsite = value;
					OnPropertyChanged("FoodOnsite");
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

		private string _contact;
		public string Contact
		{
			get { return _contact; }
			set
			{
				if (_contact != value)
				{
					_contact = value;
					OnPropertyChanged("Contact");
				}
			}
		}

		private string _mailType;
		public string MailType
		{
			get { return _mailType; }
			set
			{
				if (_mailType != value)
				{
					_mailType = value;
					OnPropertyChanged("MailType");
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

		/// <summary>
		/// Held as any string; nothing here checks its format.
		/// </summary>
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
		/// Compared by reference, so adding, removing or editing lines in the current list, or
		/// assigning the same list again, raises nothing; only a different list instance notifies
		/// OrderItems.
		/// </summary>
		private List<IOrderItem> _orderItems;
		public List<IOrderItem> OrderItems
		{
			get { return _orderItems; }
			set
			{
				if (_orderItems != value)
				{
					_orderItems = value;
					OnPropertyChanged("OrderItems");
				}
			}
		}
	}
}
