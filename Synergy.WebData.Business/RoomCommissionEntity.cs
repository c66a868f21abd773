/*
 * Wraps one room commission record as a bindable object that works with or without a DataRow. When
 * Row is set, every getter reads the row column and every setter writes it, while the private
 * field keeps a copy. With no row, the fields alone hold the values. Each setter also raises
 * PropertyChanged with the column name. Nullable columns pass through mmType's nullable get and
 * set helpers, while IsActive, rco_create and rco_pk are read with a type name and written to the
 * row directly.
 */
using System;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The RoomCommissionEntity represents a single instance of the mmBusinessEntity class (an individual table row) of Data Type RoomCommission.
	/// </summary>
	public class RoomCommissionEntity : ABusinessEntity
	{
		// 
		// Notes: see the hook member functions in mmBusinessObject.
		// The data row is not accessible if the TypesAreCompatible method returns false.  
		// AbstractEntity objects define their own properties to access the underlying
		// data row value types.
		//
		#region Instance Fields 

		private string _def_pkg  = null;
		/// <summary>
		/// These backing fields hold values while no DataRow is attached and copy every set made
		/// while one is. Once a row is attached, the getters ignore them.
		/// </summary>
		private Nullable<DateTime> _edit_date  = null;
		private string _edit_user  = null;
		/// <summary>
		/// False, DateTime.MinValue and 0 are what the three non-nullable properties return before
		/// any set when no row is attached.
		/// </summary>
		private Boolean _isActive  = false;
		private DateTime _rco_create  = DateTime.MinValue;
		private string _rco_cuser  = null;
		private Nullable<DateTime> _rco_edit  = null;
		private string _rco_euser  = null;
		private Int32 _rco_pk  = 0;
		private string _rev_code  = null;
		private string _rev_name  = null;
		private Nullable<Int32> _rom_code  = null;
		private Nullable<Decimal> _rom_compct  = null;
		#endregion Instance Fields 

		public string def_pkg
		{
            get
            {
				// Row is checked on every access, so attaching or detaching a row later switches
				// the source of every property at once.
				if(Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["def_pkg"]);
				}
				return _def_pkg;
            }
            set
            {
				if(Row != null)
				{
					// The row column is written before the field, so if the row write throws, the
					// field keeps its old value and no change event fires.
					Row["def_pkg"] = mmType.SetNullableDbValue(value);
				}
				// The field is updated even with a row attached, so after the row is detached the
				// getter shows the last value set through this property, not values that were only
				// loaded into the row.
				_def_pkg = value;
 				// Raised on every set, even when the value is unchanged; the name passed is the
 				// column name.
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("def_pkg"));
			}
		}

		public Nullable<DateTime> edit_date
		{
            get
            {
				if(Row != null)
				{
					return (Nullable<DateTime>) mmType.GetNullableDbValue(Row["edit_date"]);
				}
				return _edit_date;
            }
            set
            {
				if(Row != null)
				{
					Row["edit_date"] = mmType.SetNullableDbValue(value);
				}
				_edit_date = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edit_date"));
			}
		}

		public string edit_user
		{
            get
            {
				if(Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["edit_user"]);
				}
				return _edit_user;
            }
            set
            {
				if(Row != null)
				{
					Row["edit_user"] = mmType.SetNullableDbValue(value);
				}
				_edit_user = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edit_user"));
			}
		}

		public Boolean IsActive
		{
            get
            {
				if(Row != null)
				{
					// The type name goes to mmType.GetNonNullableDbValue along with the column
					// value, and the result is cast to Boolean here.
					return (Boolean) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}
				return _isActive;
            }
            set
            {
				if(Row != null)
				{
					// Written to the row directly, without the nullable helper that the nullable
					// columns use.
					Row["IsActive"] = value;
				}
				_isActive = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}

		public DateTime rco_create
		{
            get
            {
				if(Row != null)
				{
					return (DateTime) mmType.GetNonNullableDbValue(Row["rco_create"], "System.DateTime");
				}
				return _rco_create;
            }
            set
            {
				if(Row != null)
				{
					Row["rco_create"] = value;
				}
				_rco_create = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rco_create"));
			}
		}

		public string rco_cuser
		{
            get
            {
				if(Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["rco_cuser"]);
				}
				return _rco_cuser;
            }
            set
            {
				if(Row != null)
				{
					Row["rco_cuser"] = mmType.SetNullableDbValue(value);
				}
				_rco_cuser = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rco_cuser"));
			}
		}

		public Nullable<DateTime> rco_edit
		{
            get
            {
				if(Row != null)
				{
					return (Nullable<DateTime>) mmType.GetNullableDbValue(Row["rco_edit"]);
				}
				return _rco_edit;
            }
            set
            {
				if(Row != null)
				{
					Row["rco_edit"] = mmType.SetNullableDbValue(value);
				}
				_rco_edit = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rco_edit"));
			}
		}

		public string rco_euser
		{
            get
            {
				if(Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["rco_euser"]);
				}
				return _rco_euser;
            }
            set
            {
				if(Row != null)
				{
					Row["rco_euser"] = mmType.SetNullableDbValue(value);
				}
				_rco_euser = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rco_euser"));
			}
		}

		public Int32 rco_pk
		{
            get
            {
				if(Row != null)
				{
					// rco_pk is the column that the update, delete and select-by-key commands bind
					// @rco_pk to; an entity with no row reports 0 until it is set.
					return (Int32) mmType.GetNonNullableDbValue(Row["rco_pk"], "System.Int32");
				}
				return _rco_pk;
            }
            set
            {
				if(Row != null)
				{
					Row["rco_pk"] = value;
				}
				_rco_pk = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rco_pk"));
			}
		}

		public string rev_code
		{
            get
            {
				if(Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["rev_code"]);
				}
				return _rev_code;
            }
            set
            {
				if(Row != null)
				{
					Row["rev_code"] = mmType.SetNullableDbValue(value);
				}
				_rev_code = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rev_code"));
			}
		}

		public string rev_name
		{
            get
            {
				if(Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["rev_name"]);
				}
				return _rev_name;
            }
            set
            {
				if(Row != null)
				{
					Row["rev_name"] = mmType.SetNullableDbValue(value);
				}
				_rev_name = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rev_name"));
			}
		}

		public Nullable<Int32> rom_code
		{
            get
            {
				if(Row != null)
				{
					// The helper's result is cast to Nullable<Int32>; both a boxed int and null
					// convert into it.
					return (Nullable<Int32>) mmType.GetNullableDbValue(Row["rom_code"]);
				}
				return _rom_code;
            }
            set
            {
				if(Row != null)
				{
					Row["rom_code"] = mmType.SetNullableDbValue(value);
				}
				_rom_code = value;
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rom_code"));
			}
		}

		public Nullable<Decimal> rom_compct
		{
            get
            {
				if(Row != null)
				{
					// The decimal column follows the same pattern: a boxed decimal such as 12.50
					// reads back as 12.50, and null reads back as null.
					return (Nullable<Decimal>) mmType.GetNullableDbValue(Row["rom_compct"]);
				}
				return _rom_compct;
            }
            set
            {
				if(Row != null)
				{
					Row["rom_compct"] = mmType.SetNullableDbValue(value);
				}
				_rom_compct = value;
 				// The event name is the column name rom_compct, matching the other properties.
 				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rom_compct"));
			}
		}

	}
}
