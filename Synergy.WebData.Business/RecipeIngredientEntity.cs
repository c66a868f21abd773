using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Synergy.WebData.Business RecipeIngredient mmEntity object
    /// </summary>
    public class RecipeIngredientEntity : ABusinessEntity
    {
		#region Private Member Variables

		/// <summary>
		/// These fields hold the values while no Row is attached, and every setter keeps them in
		/// step with the Row as well.
		/// </summary>
		private string _ingdesc;
		private bool _isActive;
		private int? _master_id;
		private string _pack_list;
		private decimal? _pri_crat;
		private DateTime? _pri_create;
		private string _pri_cuser;
		private decimal? _pri_dqy;
		private string _pri_dunit;
		private DateTime? _pri_edit;
		private string _pri_euser;
		private decimal? _pri_fixed;
		private decimal? _pri_lcos;
		private int _pri_pk;
		private decimal? _pri_qy;
		private bool? _pri_scale;
		private string _pri_subpkg;
		private decimal? _pri_ucos;
		private string _pri_unit;
		private string _pricode;
		private int _recid;
		private decimal _sequence;

		#endregion Private Member Variables
			
		#region Public Field Access Properties

		public string ingdesc
		{
			get
			{
				// When a Row is attached it always wins, so the field copy is ignored and can lag
				// behind edits made straight to the row.
				if (Row != null)
				{
					// GetNullableDbValue hands back the row value in a nullable form so this cast
					// can yield null; the cast must match the column's type.
					return (string)mmType.GetNullableDbValue(Row["ingdesc"]);
				}
				else
				{
					// With no Row this returns whatever was last set, or null for a never-set
					// string.
					return _ingdesc;
				}
			}
			set
			{
				if (Row != null)
				{
					// SetNullableDbValue converts the value into a form the row column accepts, so
					// a null can be stored in a nullable column.
					Row["ingdesc"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_ingdesc = value;

                // The event name must match the property name exactly, or listeners bound by name
                // will not refresh.
                OnPropertyChanged(new PropertyChangedEventArgs("ingdesc"));
			}
		}

		public bool IsActive
		{
			get
			{
				if (Row != null)
				{	
					// The non-nullable read passes the target type name, so the column must hold a
					// value that converts to System.Boolean.
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}
				else
				{
					// An entity without a Row reports false until IsActive is set.
					return _isActive;
				}
			}
			set
			{
				if (Row != null)
				{
					// A bool cannot be null, so it is written to the row directly rather than
					// through SetNullableDbValue.
					Row["IsActive"] = value;
				}

				// set local variable value so that it can be used without accessing source data row again
				_isActive = value;

                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		public int? master_id
		{
			get
			{
				if (Row != null)
				{
					// The column must be an integer type; another numeric type would make this
					// cast fail.
					return (int?)mmType.GetNullableDbValue(Row["master_id"]);
				}
				else
				{
					return _master_id;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["master_id"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_master_id = value;

                OnPropertyChanged(new PropertyChangedEventArgs("master_id"));
			}
		}

		public string pack_list
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pack_list"]);
				}
				else
				{
					return _pack_list;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pack_list"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pack_list = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pack_list"));
			}
		}

		public decimal? pri_crat
		{
			get
			{
				if (Row != null)
				{
					// A decimal? cast, so the column must come back as decimal; a double or int
					// column would fail here.
					return (decimal?)mmType.GetNullableDbValue(Row["pri_crat"]);
				}
				else
				{
					return _pri_crat;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_crat"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_crat = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_crat"));
			}
		}

		public DateTime? pri_create
		{
			get
			{
				if (Row != null)
				{
					// The column must hold a date and time value for this cast to succeed.
					return (DateTime?)mmType.GetNullableDbValue(Row["pri_create"]);
				}
				else
				{
					return _pri_create;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_create"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_create = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_create"));
			}
		}

		public string pri_cuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pri_cuser"]);
				}
				else
				{
					return _pri_cuser;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_cuser"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_cuser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_cuser"));
			}
		}

		public decimal? pri_dqy
		{
			get
			{
				if (Row != null)
				{
					return (decimal?)mmType.GetNullableDbValue(Row["pri_dqy"]);
				}
				else
				{
					return _pri_dqy;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_dqy"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_dqy = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_dqy"));
			}
		}

		public string pri_dunit
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pri_dunit"]);
				}
				else
				{
					return _pri_dunit;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_dunit"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_dunit = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_dunit"));
			}
		}

		public DateTime? pri_edit
		{
			get
			{
				if (Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(Row["pri_edit"]);
				}
				else
				{
					return _pri_edit;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_edit"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_edit = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_edit"));
			}
		}

		public string pri_euser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pri_euser"]);
				}
				else
				{
					return _pri_euser;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_euser"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_euser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_euser"));
			}
		}

		public decimal? pri_fixed
		{
			get
			{
				if (Row != null)
				{
					return (decimal?)mmType.GetNullableDbValue(Row["pri_fixed"]);
				}
				else
				{
					return _pri_fixed;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_fixed"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_fixed = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_fixed"));
			}
		}

		public decimal? pri_lcos
		{
			get
			{
				if (Row != null)
				{
					return (decimal?)mmType.GetNullableDbValue(Row["pri_lcos"]);
				}
				else
				{
					return _pri_lcos;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_lcos"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_lcos = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_lcos"));
			}
		}

		public int pri_pk
		{
			get
			{
				if (Row != null)
				{	
					// pri_pk is read as a non-nullable System.Int32, so the row must supply a
					// value that converts to an int.
					return (int)mmType.GetNonNullableDbValue(Row["pri_pk"], "System.Int32");
				}
				else
				{
					// Without a Row this is 0 until set.
					return _pri_pk;
				}
			}
			set
			{
				if (Row != null)
				{
					// A plain int, so it is written straight to the row with no null handling.
					Row["pri_pk"] = value;
				}

				// set local variable value so that it can be used without accessing source data row again
				_pri_pk = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_pk"));
			}
		}

		public decimal? pri_qy
		{
			get
			{
				if (Row != null)
				{
					return (decimal?)mmType.GetNullableDbValue(Row["pri_qy"]);
				}
				else
				{
					return _pri_qy;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_qy"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_qy = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_qy"));
			}
		}

		public bool? pri_scale
		{
			get
			{
				if (Row != null)
				{
					// Unlike IsActive this flag is nullable, so a row may leave it unset and the
					// getter then returns null.
					return (bool?)mmType.GetNullableDbValue(Row["pri_scale"]);
				}
				else
				{
					return _pri_scale;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_scale"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_scale = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_scale"));
			}
		}

		public string pri_subpkg
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pri_subpkg"]);
				}
				else
				{
					return _pri_subpkg;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_subpkg"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_subpkg = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_subpkg"));
			}
		}

		public decimal? pri_ucos
		{
			get
			{
				if (Row != null)
				{
					return (decimal?)mmType.GetNullableDbValue(Row["pri_ucos"]);
				}
				else
				{
					return _pri_ucos;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_ucos"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_ucos = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_ucos"));
			}
		}

		public string pri_unit
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pri_unit"]);
				}
				else
				{
					return _pri_unit;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pri_unit"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pri_unit = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pri_unit"));
			}
		}

		public string pricode
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pricode"]);
				}
				else
				{
					return _pricode;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["pricode"] = mmType.SetNullableDbValue(value);
				}
				
				// set local variable value so that it can be used without accessing source data row again
				_pricode = value;

                OnPropertyChanged(new PropertyChangedEventArgs("pricode"));
			}
		}

		public int recid
		{
			get
			{
				if (Row != null)
				{	
					// recid is read as a non-nullable System.Int32; with no Row it stays 0 until
					// assigned.
					return (int)mmType.GetNonNullableDbValue(Row["recid"], "System.Int32");
				}
				else
				{
					return _recid;
				}
			}
			set
			{
				if (Row != null)
				{
					Row["recid"] = value;
				}

				// set local variable value so that it can be used without accessing source data row again
				_recid = value;

                OnPropertyChanged(new PropertyChangedEventArgs("recid"));
			}
		}

		public decimal sequence
		{
			get
			{
				if (Row != null)
				{	
					// sequence is read as a non-nullable System.Decimal, so fractional values such
					// as 1.5 survive the read.
					return (decimal)mmType.GetNonNullableDbValue(Row["sequence"], "System.Decimal");
				}
				else
				{
					return _sequence;
				}
			}
			set
			{
				if (Row != null)
				{
					// A decimal cannot be null, so the value goes to the row as is.
					Row["sequence"] = value;
				}

				// set local variable value so that it can be used without accessing source data row again
				_sequence = value;

                OnPropertyChanged(new PropertyChangedEventArgs("sequence"));
			}
		}

		#endregion Public Field Access Properties
    }
}
