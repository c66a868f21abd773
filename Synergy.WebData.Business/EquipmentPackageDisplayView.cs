/*
 * Display row for an equipment package, with change notification and a list of its equipment
 * items. Each setter notifies, under the property's name, only when the value differs. The byte
 * array and the list are compared by reference, so changes made inside them are not reported.
 */
using System;
using System.Collections.Generic;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class EquipmentPackageDisplayView : SynergyViewBase
	{
		private byte[] _photograph;
		private int _id;
		private string _description;
		private decimal _rental;
		private string _master;
		private string _eventType;
		private decimal? _serves;
		private bool _isActive;
		private string _createdBy;
		private DateTime? _created;
		private string _editedBy;
		private DateTime? _edited;
		private List<EquipmentItemDisplayView> _equipment;

		/// <summary>
		/// != on byte[] compares references. A new array with identical bytes still notifies, while
		/// editing the existing array's bytes raises nothing.
		/// </summary>
		public byte[] Photograph
		{
			get { return _photograph; }
			set
			{
				if (_photograph != value)
				{
					_photograph = value;
					OnPropertyChanged("Photograph");
				}
			}
		}

		public int Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					_id = value;
					OnPropertyChanged("Id");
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

		public decimal Rental
		{
			get { return _rental; }
			set
			{
				if (_rental != value)
				{
					_rental = value;
					OnPropertyChanged("Rental");
				}
			}
		}

		public string Master
		{
			get { return _master; }
			set
			{
				if (_master != value)
				{
					_master = value;
					OnPropertyChanged("Master");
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
					OnPropertyChanged("EventType");
				}
			}
		}

		/// <summary>
		/// Nullable decimal: clearing a set value to null counts as a change and notifies.
		/// </summary>
		public decimal? Serves
		{
			get { return _serves; }
			set
			{
				if (_serves != value)
				{
					_serves = value;
					OnPropertyChanged("Serves");
				}
			}
		}

		/// <summary>
		/// A bool setter still uses the guard, so setting IsActive to its current value is silent.
		/// </summary>
		public bool IsActive
		{
			get { return _isActive; }
			set
			{
				if (_isActive != value)
				{
					_isActive = value;
					OnPropertyChanged("IsActive");
				}
			}
		}

		public string CreatedBy
		{
			get { return _createdBy; }
			set
			{
				if (_createdBy != value)
				{
					_createdBy = value;
					OnPropertyChanged("CreatedBy");
				}
			}
		}

		public DateTime? Created
		{
			get { return _created; }
			set
			{
				if (_created != value)
				{
					_created = value;
					OnPropertyChanged("Created");
				}
			}
		}

		public string EditedBy
		{
			get { return _editedBy; }
			set
			{
				if (_editedBy != value)
				{
					_editedBy = value;
					OnPropertyChanged("EditedBy");
				}
			}
		}

		public DateTime? Edited
		{
			get { return _edited; }
			set
			{
				if (_edited != value)
				{
					_edited = value;
					OnPropertyChanged("Edited");
				}
			}
		}

		/// <summary>
		/// The list is compared by reference. Adding or removing items in the current list raises
		/// no notification; only assigning a different list does.
		/// </summary>
		public List<EquipmentItemDisplayView> Equipment
		{
			get { return _equipment; }
			set
			{
				if (_equipment != value)
				{
					_equipment = value;
					OnPropertyChanged("Equipment");
				}
			}
		}
	}
}
