/*
 * One row describing an equipment movement for an event, with change notification. Each setter
 * stores the value and calls OnPropertyChanged with the property's name only when the value
 * actually changes. All values are independent; none is derived from another here.
 */
using System;

namespace Synergy.WebData.Business
{
	public class EquipmentMovementView : SynergyViewBase
	{
		private int _eventId;
		private int _customerId;
		private string _customer;
		/// <summary>
		/// One of three nullable dates, along with _deliveryDate and _otherDeliveryDate, that are
		/// set independently; null compares unequal to any date, so clearing a date notifies.
		/// </summary>
		private DateTime? _eventDate;
		/// <summary>
		/// The field is spelled _equipmentID, but the notification uses the property name
		/// "EquipmentId", which is what listeners match on.
		/// </summary>
		private int _equipmentID;
		/// <summary>
		/// The quantity is decimal here, unlike the int quantities in the other usage view.
		/// </summary>
		private decimal _quantity;
		private string _description;
		private string _fromLocation;
		private string _toLocation;
		/// <summary>
		/// EventStatus and _status are separate strings; neither is copied from the other.
		/// </summary>
		private string _eventStatus;
		private DateTime? _deliveryDate;
		private string _status;
		private string _itemName;
		private DateTime? _otherDeliveryDate;

		public int EventId
		{
			get { return _eventId; }
			set
			{
				// An equal value is ignored, so listeners see only real changes.
				if (_eventId != value)
				{
					_eventId = value;
					OnPropertyChanged("EventId");
				}
			}
		}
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
		public int EquipmentId
		{
			get { return _equipmentID; }
			set
			{
				if (_equipmentID != value)
				{
					_equipmentID = value;
					OnPropertyChanged("EquipmentId");
				}
			}
		}
		public decimal Quantity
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
		public string FromLocation
		{
			get { return _fromLocation; }
			set
			{
				if (_fromLocation != value)
				{
					_fromLocation = value;
					OnPropertyChanged("FromLocation");
				}
			}
		}
		public string ToLocation
		{
			get { return _toLocation; }
			set
			{
				if (_toLocation != value)
				{
					_toLocation = value;
					OnPropertyChanged("ToLocation");
				}
			}
		}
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
		public DateTime? OtherDeliveryDate
		{
			get { return _otherDeliveryDate; }
			set
			{
				if (_otherDeliveryDate != value)
				{
					_otherDeliveryDate = value;
					OnPropertyChanged("OtherDeliveryDate");
				}
			}
		}
	}
}
