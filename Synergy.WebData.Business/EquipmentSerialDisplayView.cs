/*
 * Display row for one serial-numbered equipment unit, holding its event use and dates plus the
 * events it appears in. Setters notify under the property name only on a real change. IsDirty is
 * an ordinary notifying flag; no other setter here changes it.
 */
using System;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
	public class EquipmentSerialDisplayView : SynergyViewBase
	{
		private int _equipmentSerialPk;
		private int _equipmentPk;
		private string _serialNumber;
		private string _status;
		private bool _isActive;
		private int? _eventId;
		private DateTime? _delivery;
		private DateTime? _pickup;
		private bool _isDirty;
		private string _description;
		private List<EventDisplayView> _whereUsed;

		public int EquipmentSerialPk
		{
			get { return _equipmentSerialPk; }
			set
			{
				if (_equipmentSerialPk != value)
				{
					_equipmentSerialPk = value;
					this.OnPropertyChanged("EquipmentSerialPk");
				}
			}
		}

		public int EquipmentPk
		{
			get { return _equipmentPk; }
			set
			{
				if (_equipmentPk != value)
				{
					_equipmentPk = value;
					this.OnPropertyChanged("EquipmentPk");
				}
			}
		}

		public string SerialNumber
		{
			get { return _serialNumber; }
			set
			{
				if (_serialNumber != value)
				{
					_serialNumber = value;
					this.OnPropertyChanged("SerialNumber");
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

		public bool IsActive
		{
			get { return _isActive; }
			set
			{
				if (_isActive != value)
				{
					_isActive = value;
					this.OnPropertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// Nullable event id: null compares unequal to any id, so both setting and clearing it
		/// notify.
		/// </summary>
		public int? EventId
		{
			get { return _eventId; }
			set
			{
				if (_eventId != value)
				{
					_eventId = value;
					this.OnPropertyChanged("EventId");
				}
			}
		}

		public DateTime? Delivery
		{
			get { return _delivery; }
			set
			{
				if (_delivery != value)
				{
					_delivery = value;
					this.OnPropertyChanged("Delivery");
				}
			}
		}

		/// <summary>
		/// Delivery and Pickup are stored separately; nothing here orders or checks them against
		/// each other.
		/// </summary>
		public DateTime? Pickup
		{
			get { return _pickup; }
			set
			{
				if (_pickup != value)
				{
					_pickup = value;
					this.OnPropertyChanged("Pickup");
				}
			}
		}

		/// <summary>
		/// Editing other properties does not set this flag; callers must set it themselves.
		/// </summary>
		public bool IsDirty
		{
			get { return _isDirty; }
			set
			{
				if (_isDirty != value)
				{
					_isDirty = value;
					this.OnPropertyChanged("IsDirty");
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
					this.OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// Compared by reference, so changing the contents of the current list raises nothing.
		/// </summary>
		public List<EventDisplayView> WhereUsed
		{
			get { return _whereUsed; }
			set
			{
				if (_whereUsed != value)
				{
					_whereUsed = value;
					this.OnPropertyChanged("WhereUsed");
				}
			}
		}
	}
}
