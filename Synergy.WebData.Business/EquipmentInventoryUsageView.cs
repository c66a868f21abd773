/*
 * One row of equipment usage data with change notification. Each property keeps a private field,
 * and its setter calls OnPropertyChanged with the property's own name only when the new value
 * differs from the stored one. No property is computed from another, so related values such as the
 * date and time text, InvDateTime, Balance and Inventory must each be set by the caller.
 */
using System;

namespace Synergy.WebData.Business
{
	public class EquipmentInventoryUsageView : SynergyViewBase
	{
		private int _equid;
		private string _equdesc;
		private string _groupdesc;
		private int _eveid;
		private string _eventType;
		/// <summary>
		/// The date is kept as text; it is separate from InvDateTime, and setting one does not
		/// change the other.
		/// </summary>
		private string _invDate;
		/// <summary>
		/// The time is also kept as text, independent of InvDateTime.
		/// </summary>
		private string _invTime;
		private int _quantity;
		private string _mode;
		private int _balance;
		private int _inventory;
		/// <summary>
		/// A nullable sort key that is separate from both InvDateTime and add_date.
		/// </summary>
		private DateTime? _sortDate;
		private string _status;
		private string _cus_name;
		private string _cussper;
		private DateTime? _invDateTime;
		private DateTime? _add_date;
		private string _deliveryLocation;

		public int equid
		{
			get { return _equid; }
			set
			{
				// Assigning the same value raises no notification. The string passed must match
				// the property name exactly, so renaming a property means changing this string
				// too.
				if (_equid != value)
				{
					_equid = value;
					this.OnPropertyChanged("equid");
				}
			}
		}

		public string equdesc
		{
			get { return _equdesc; }
			set
			{
				// String != compares contents, so assigning an equal but separate string raises
				// nothing.
				if (_equdesc != value)
				{
					_equdesc = value;
					this.OnPropertyChanged("equdesc");
				}
			}
		}

		/// <summary>
		/// The property is spelled with a capital G, and the notification uses that same spelling.
		/// </summary>
		public string Groupdesc
		{
			get { return _groupdesc; }
			set
			{
				if (_groupdesc != value)
				{
					_groupdesc = value;
					this.OnPropertyChanged("Groupdesc");
				}
			}
		}

		public int eveid
		{
			get { return _eveid; }
			set
			{
				if (_eveid != value)
				{
					_eveid = value;
					this.OnPropertyChanged("eveid");
				}
			}
		}

		public string EventType
		{
			get { return _eventType; }
			set
			{
				if (_eventType != value)
				{
					_eventType = value;
					this.OnPropertyChanged("EventType");
				}
			}
		}

		public string InvDate
		{
			get { return _invDate; }
			set
			{
				if (_invDate != value)
				{
					_invDate = value;
					this.OnPropertyChanged("InvDate");
				}
			}
		}

		public string InvTime
		{
			get { return _invTime; }
			set
			{
				if (_invTime != value)
				{
					_invTime = value;
					this.OnPropertyChanged("InvTime");
				}
			}
		}

		public int Quantity
		{
			get { return _quantity; }
			set
			{
				if (_quantity != value)
				{
					_quantity = value;
					this.OnPropertyChanged("Quantity");
				}
			}
		}

		public string Mode
		{
			get { return _mode; }
			set
			{
				if (_mode != value)
				{
					_mode = value;
					this.OnPropertyChanged("Mode");
				}
			}
		}

		/// <summary>
		/// Balance is a stored value; nothing here derives it from Quantity or Inventory.
		/// </summary>
		public int Balance
		{
			get { return _balance; }
			set
			{
				if (_balance != value)
				{
					_balance = value;
					this.OnPropertyChanged("Balance");
				}
			}
		}

		public int Inventory
		{
			get { return _inventory; }
			set
			{
				if (_inventory != value)
				{
					_inventory = value;
					this.OnPropertyChanged("Inventory");
				}
			}
		}

		public DateTime? SortDate
		{
			get { return _sortDate; }
			set
			{
				// The lifted != on DateTime? treats two nulls as equal and null against a date as
				// different, so clearing a set date does notify.
				if (_sortDate != value)
				{
					_sortDate = value;
					this.OnPropertyChanged("SortDate");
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
					this.OnPropertyChanged("Status");
				}
			}
		}

		public string cus_name
		{
			get { return _cus_name; }
			set
			{
				if (_cus_name != value)
				{
					_cus_name = value;
					this.OnPropertyChanged("cus_name");
				}
			}
		}

		public string cussper
		{
			get { return _cussper; }
			set
			{
				if (_cussper != value)
				{
					_cussper = value;
					this.OnPropertyChanged("cussper");
				}
			}
		}

		public DateTime? InvDateTime
		{
			get { return _invDateTime; }
			set
			{
				if (_invDateTime != value)
				{
					_invDateTime = value;
					this.OnPropertyChanged("InvDateTime");
				}
			}
		}

		public DateTime? add_date
		{
			get { return _add_date; }
			set
			{
				if (_add_date != value)
				{
					_add_date = value;
					this.OnPropertyChanged("add_date");
				}
			}
		}

		public string DeliveryLocation
		{
			get { return _deliveryLocation; }
			set
			{
				if (_deliveryLocation != value)
				{
					_deliveryLocation = value;
					this.OnPropertyChanged("DeliveryLocation");
				}
			}
		}
	}
}
