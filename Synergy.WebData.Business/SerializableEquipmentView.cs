/*
 * Notifying row giving a serializable equipment item's description, location, and its required
 * versus assigned counts; setters notify only when a value changes.
 */
namespace Synergy.WebData.Business
{
	public class SerializableEquipmentView : SynergyViewBase
	{
		private int _equipmentPk;
		private string _description;
		private string _location;
		private decimal _required;
		private int _assigned;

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

		public string Location
		{
			get { return _location; }
			set
			{
				if (_location != value)
				{
					_location = value;
					this.OnPropertyChanged("Location");
				}
			}
		}

		/// <summary>
		/// Required is decimal while Assigned is int; nothing here links or limits one by the
		/// other.
		/// </summary>
		public decimal Required
		{
			get { return _required; }
			set
			{
				if (_required != value)
				{
					_required = value;
					this.OnPropertyChanged("Required");
				}
			}
		}

		public int Assigned
		{
			get { return _assigned; }
			set
			{
				if (_assigned != value)
				{
					_assigned = value;
					this.OnPropertyChanged("Assigned");
				}
			}
		}
	}
}
