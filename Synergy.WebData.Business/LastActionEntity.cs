/*
 * Exposes one lstactn record as properties that work either on a bound DataRow or, with no row, on
 * private fields. Getters read the row when it exists and otherwise the field. Setters write the
 * row when it exists, always update the field, and always raise PropertyChanged, even for an
 * unchanged value.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A last action (dbo.lstactn): the text of an action a customer contact ended with.
	/// </summary>
	[Serializable]
	public class LastActionEntity : ABusinessEntity
	{
		#region Private Fields
		/// <summary>
		/// Fields are only read while Row is null: if lac_action is set to "Called" before a row is
		/// bound, the getter returns the row's lac_action once one is, not "Called".
		/// </summary>
		private int _lst_id;
		private string _lac_action;
		private DateTime _lst_create;
		private string _lst_cuser;
		private bool _isActive;
		private bool _isElectInvoice;
		#endregion

		#region Public Properties
		public int lst_id
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["lst_id"], "System.Int32");
				}
				return _lst_id;
			}
			set
			{
				if (Row != null)
				{
					Row["lst_id"] = value;
				}
				_lst_id = value;
				// The event name must match the property name exactly, or bound controls miss the
				// change.
				OnPropertyChanged(new PropertyChangedEventArgs("lst_id"));
			}
		}

		public string lac_action
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["lac_action"]);
				}
				return _lac_action;
			}
			set
			{
				if (Row != null)
				{
					// String columns pass through the nullable helpers both ways, whereas the int,
					// DateTime and bool setters store value in the row as is.
					Row["lac_action"] = mmType.SetNullableDbValue(value);
				}
				_lac_action = value;
				OnPropertyChanged(new PropertyChangedEventArgs("lac_action"));
			}
		}

		public DateTime lst_create
		{
			get
			{
				if (Row != null)
				{
					return (DateTime)mmType.GetNonNullableDbValue(Row["lst_create"], "System.DateTime");
				}
				return _lst_create;
			}
			set
			{
				if (Row != null)
				{
					Row["lst_create"] = value;
				}
				_lst_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("lst_create"));
			}
		}

		public string lst_cuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["lst_cuser"]);
				}
				return _lst_cuser;
			}
			set
			{
				if (Row != null)
				{
					Row["lst_cuser"] = mmType.SetNullableDbValue(value);
				}
				_lst_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("lst_cuser"));
			}
		}

		public bool IsActive
		{
			get
			{
				if (Row != null)
				{
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}
				return _isActive;
			}
			set
			{
				if (Row != null)
				{
					Row["IsActive"] = value;
				}
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		public bool IsElectInvoice
		{
			get
			{
				if (Row != null)
				{
					return (bool)mmType.GetNonNullableDbValue(Row["IsElectInvoice"], "System.Boolean");
				}
				return _isElectInvoice;
			}
			set
			{
				if (Row != null)
				{
					Row["IsElectInvoice"] = value;
				}
				_isElectInvoice = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsElectInvoice"));
			}
		}

		#endregion
	}
}
