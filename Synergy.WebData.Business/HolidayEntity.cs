using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The generated class that describes the Holiday entity that is mapped to the [Holiday] table of database.
	/// </summary>
	[Serializable]
	public class HolidayEntity : ABusinessEntity
	{
		#region Private Fields
		/// <summary>
		/// Creation date, holiday date, id and IsActive are non-nullable, so an unset detached
		/// entity holds DateTime.MinValue, 0 or false.
		/// </summary>
		private DateTime _hol_create;
		private string _hol_cuser;
		private DateTime _hol_date;
		private System.Nullable<DateTime> _hol_edit;
		private string _hol_euser;
		private int _hol_id;
		private string _hol_name;
		private bool _isActive;
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the hol_create (DateTime).
		/// </summary>
		/// <value>
		/// The hol_create.
		/// </value>
		public DateTime hol_create
		{
			get
			{
				if (Row != null)
				{
					// A DBNull hol_create is converted to a DateTime value rather than null, so an
					// empty column cannot be told apart from a real date.
					return (DateTime)mmType.GetNonNullableDbValue(Row["hol_create"], "System.DateTime");
				}
				return _hol_create;
			}
			set
			{
				if (Row != null)
				{
					// Written raw because DateTime cannot be null; nothing here checks that it
					// fits the SQL datetime range, which starts at 1753.
					Row["hol_create"] = value;
				}
				_hol_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("hol_create"));
			}
		}
		
		/// <summary>
		/// Gets or sets the hol_cuser (string).
		/// </summary>
		/// <value>
		/// The hol_cuser.
		/// </value>
		public string hol_cuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["hol_cuser"]);
				}
				return _hol_cuser;
			}
			set
			{
				if (Row != null)
				{
					Row["hol_cuser"] = mmType.SetNullableDbValue(value);
				}
				_hol_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("hol_cuser"));
			}
		}
		
		/// <summary>
		/// Gets or sets the hol_date (DateTime).
		/// </summary>
		/// <value>
		/// The hol_date.
		/// </value>
		public DateTime hol_date
		{
			get
			{
				if (Row != null)
				{
					// The holiday date is always returned as a value; a missing column comes back
					// as the converted default, not null.
					return (DateTime)mmType.GetNonNullableDbValue(Row["hol_date"], "System.DateTime");
				}
				return _hol_date;
			}
			set
			{
				if (Row != null)
				{
					Row["hol_date"] = value;
				}
				_hol_date = value;
				OnPropertyChanged(new PropertyChangedEventArgs("hol_date"));
			}
		}
		
		/// <summary>
		/// Gets or sets the hol_edit (DateTime).
		/// </summary>
		/// <value>
		/// The hol_edit.
		/// </value>
		public System.Nullable<DateTime> hol_edit
		{
			get
			{
				if (Row != null)
				{
					// hol_edit stays null until the record is first edited.
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["hol_edit"]);
				}
				return _hol_edit;
			}
			set
			{
				if (Row != null)
				{
					Row["hol_edit"] = mmType.SetNullableDbValue(value);
				}
				_hol_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("hol_edit"));
			}
		}
		
		/// <summary>
		/// Gets or sets the hol_euser (string).
		/// </summary>
		/// <value>
		/// The hol_euser.
		/// </value>
		public string hol_euser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["hol_euser"]);
				}
				return _hol_euser;
			}
			set
			{
				if (Row != null)
				{
					Row["hol_euser"] = mmType.SetNullableDbValue(value);
				}
				_hol_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("hol_euser"));
			}
		}
		
		/// <summary>
		/// Gets or sets the hol_id (int).
		/// </summary>
		/// <value>
		/// The hol_id.
		/// </value>
		public int hol_id
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["hol_id"], "System.Int32");
				}
				return _hol_id;
			}
			set
			{
				if (Row != null)
				{
					// hol_id is the primary key; changing it on an existing row makes the update
					// and delete procedures target a different record.
					Row["hol_id"] = value;
				}
				_hol_id = value;
				OnPropertyChanged(new PropertyChangedEventArgs("hol_id"));
			}
		}
		
		/// <summary>
		/// Gets or sets the hol_name (string).
		/// </summary>
		/// <value>
		/// The hol_name.
		/// </value>
		public string hol_name
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["hol_name"]);
				}
				return _hol_name;
			}
			set
			{
				if (Row != null)
				{
					Row["hol_name"] = mmType.SetNullableDbValue(value);
				}
				_hol_name = value;
				OnPropertyChanged(new PropertyChangedEventArgs("hol_name"));
			}
		}
		
		/// <summary>
		/// Gets or sets the IsActive (bool).
		/// </summary>
		/// <value>
		/// The IsActive.
		/// </value>
		public bool IsActive
		{
			get
			{
				if (Row != null)
				{
					// A DBNull IsActive is converted to a Boolean value rather than null, so code
					// treating the flag as two-state never sees a third state.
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
		#endregion
	}
}
