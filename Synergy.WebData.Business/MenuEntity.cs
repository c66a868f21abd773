/*
 * Exposes one menus record as properties that work on a bound DataRow when there is one and on
 * private fields otherwise. Each getter reads the row if it exists, else its field; each setter
 * writes the row if it exists, always stores the field, and always raises PropertyChanged. Columns
 * allowed to hold no value are typed as nullable and go through the nullable helpers in both
 * directions. The plain int, bool and decimal columns are read with a CLR type name and written as
 * is. No property derives its value from another.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A menu (dbo.menus): a package of recipes with its costs, prices and markup.
	/// </summary>
	[Serializable]
	public class MenuEntity : ABusinessEntity
	{
		#region Private Fields
		/// <summary>
		/// The fields serve only while Row is null; once a row is bound, getters ignore them, so a
		/// value set earlier without a row is not seen again through the property.
		/// </summary>
		private int _menid;
		private System.Nullable<bool> _childmenu;
		private string _evt_code;
		private bool _isActive;
		private System.Nullable<decimal> _markup;
		private System.Nullable<DateTime> _men_create;
		private string _men_cuser;
		private string _men_desc;
		private System.Nullable<decimal> _men_fixed;
		private decimal _men_gcos;
		private decimal _men_ggrs;
		private decimal _men_gpct;
		private decimal _men_gsel;
		private System.Nullable<decimal> _men_serv;
		private decimal _men_tcos;
		private decimal _men_tgrs;
		private decimal _men_tpct;
		private decimal _men_tsel;
		private string _mendesc;
		private bool _men_web;
		private System.Nullable<decimal> _pct_markup;
		#endregion

		#region Public Properties
		/// <summary>
		/// menid is the key column the Menu business object names as PrimaryKey; setting it on a
		/// bound row changes that row's key value.
		/// </summary>
		public int menid
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["menid"], "System.Int32");
				}
				return _menid;
			}
			set
			{
				if (Row != null)
				{
					Row["menid"] = value;
				}
				_menid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("menid"));
			}
		}

		/// <summary>
		/// A null from the helper casts to a null bool?, giving three states: true, false or unset.
		/// A stored value of any type other than bool makes the cast throw.
		/// </summary>
		public System.Nullable<bool> childmenu
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["childmenu"]);
				}
				return _childmenu;
			}
			set
			{
				if (Row != null)
				{
					Row["childmenu"] = mmType.SetNullableDbValue(value);
				}
				_childmenu = value;
				OnPropertyChanged(new PropertyChangedEventArgs("childmenu"));
			}
		}

		public string evt_code
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["evt_code"]);
				}
				return _evt_code;
			}
			set
			{
				if (Row != null)
				{
					Row["evt_code"] = mmType.SetNullableDbValue(value);
				}
				_evt_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
			}
		}

		/// <summary>
		/// Read as a plain bool, so unlike childmenu it has no unset state, and its field defaults
		/// to false.
		/// </summary>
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

		/// <summary>
		/// markup and pct_markup are separate nullable columns; setting one leaves the other
		/// unchanged.
		/// </summary>
		public System.Nullable<decimal> markup
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["markup"]);
				}
				return _markup;
			}
			set
			{
				if (Row != null)
				{
					Row["markup"] = mmType.SetNullableDbValue(value);
				}
				_markup = value;
				OnPropertyChanged(new PropertyChangedEventArgs("markup"));
			}
		}

		/// <summary>
		/// Nullable here, so a menu may have no creation date; the field starts null.
		/// </summary>
		public System.Nullable<DateTime> men_create
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["men_create"]);
				}
				return _men_create;
			}
			set
			{
				if (Row != null)
				{
					Row["men_create"] = mmType.SetNullableDbValue(value);
				}
				_men_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_create"));
			}
		}

		public string men_cuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["men_cuser"]);
				}
				return _men_cuser;
			}
			set
			{
				if (Row != null)
				{
					Row["men_cuser"] = mmType.SetNullableDbValue(value);
				}
				_men_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_cuser"));
			}
		}

		/// <summary>
		/// men_desc and mendesc are distinct columns, each with its own field and event name;
		/// writing one never updates the other.
		/// </summary>
		public string men_desc
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["men_desc"]);
				}
				return _men_desc;
			}
			set
			{
				if (Row != null)
				{
					Row["men_desc"] = mmType.SetNullableDbValue(value);
				}
				_men_desc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_desc"));
			}
		}

		/// <summary>
		/// A nullable decimal, so the cast accepts only a boxed decimal or null from the helper.
		/// </summary>
		public System.Nullable<decimal> men_fixed
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["men_fixed"]);
				}
				return _men_fixed;
			}
			// With a row bound, setting men_fixed to 12.50 puts the helper's result in
			// Row["men_fixed"], sets the field to 12.50 and raises PropertyChanged for
			// "men_fixed"; the getter then reads back from the row.
			set
			{
				if (Row != null)
				{
					Row["men_fixed"] = mmType.SetNullableDbValue(value);
				}
				_men_fixed = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_fixed"));
			}
		}

		/// <summary>
		/// men_gcos, men_ggrs, men_gpct and men_gsel are non-nullable decimals with fields that
		/// start at 0. Each is stored as given, and none is computed from the others here.
		/// </summary>
		public decimal men_gcos
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["men_gcos"], "System.Decimal");
				}
				return _men_gcos;
			}
			set
			{
				if (Row != null)
				{
					Row["men_gcos"] = value;
				}
				_men_gcos = value;
				// Every setter raises PropertyChanged with a literal name that must equal the
				// property name for bindings to refresh.
				OnPropertyChanged(new PropertyChangedEventArgs("men_gcos"));
			}
		}

		public decimal men_ggrs
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["men_ggrs"], "System.Decimal");
				}
				return _men_ggrs;
			}
			set
			{
				if (Row != null)
				{
					Row["men_ggrs"] = value;
				}
				_men_ggrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_ggrs"));
			}
		}

		public decimal men_gpct
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["men_gpct"], "System.Decimal");
				}
				return _men_gpct;
			}
			set
			{
				if (Row != null)
				{
					Row["men_gpct"] = value;
				}
				_men_gpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_gpct"));
			}
		}

		public decimal men_gsel
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["men_gsel"], "System.Decimal");
				}
				return _men_gsel;
			}
			set
			{
				if (Row != null)
				{
					Row["men_gsel"] = value;
				}
				_men_gsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_gsel"));
			}
		}

		/// <summary>
		/// Nullable decimal, so a menu may carry no value here.
		/// </summary>
		public System.Nullable<decimal> men_serv
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["men_serv"]);
				}
				return _men_serv;
			}
			set
			{
				if (Row != null)
				{
					Row["men_serv"] = mmType.SetNullableDbValue(value);
				}
				_men_serv = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_serv"));
			}
		}

		/// <summary>
		/// The men_t group repeats the men_g pattern with separate columns, so a change to men_gcos
		/// never reaches men_tcos.
		/// </summary>
		public decimal men_tcos
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["men_tcos"], "System.Decimal");
				}
				return _men_tcos;
			}
			set
			{
				if (Row != null)
				{
					Row["men_tcos"] = value;
				}
				_men_tcos = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_tcos"));
			}
		}

		public decimal men_tgrs
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["men_tgrs"], "System.Decimal");
				}
				return _men_tgrs;
			}
			set
			{
				if (Row != null)
				{
					Row["men_tgrs"] = value;
				}
				_men_tgrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_tgrs"));
			}
		}

		public decimal men_tpct
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["men_tpct"], "System.Decimal");
				}
				return _men_tpct;
			}
			set
			{
				if (Row != null)
				{
					Row["men_tpct"] = value;
				}
				_men_tpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_tpct"));
			}
		}

		public decimal men_tsel
		{
			get
			{
				if (Row != null)
				{
					return (decimal)mmType.GetNonNullableDbValue(Row["men_tsel"], "System.Decimal");
				}
				return _men_tsel;
			}
			set
			{
				if (Row != null)
				{
					Row["men_tsel"] = value;
				}
				_men_tsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_tsel"));
			}
		}

		public string mendesc
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["mendesc"]);
				}
				return _mendesc;
			}
			set
			{
				if (Row != null)
				{
					Row["mendesc"] = mmType.SetNullableDbValue(value);
				}
				_mendesc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mendesc"));
			}
		}

		/// <summary>
		/// Non-nullable like IsActive, so its field defaults to false while no row is bound.
		/// </summary>
		public bool men_web
		{
			get
			{
				if (Row != null)
				{
					return (bool)mmType.GetNonNullableDbValue(Row["men_web"], "System.Boolean");
				}
				return _men_web;
			}
			set
			{
				if (Row != null)
				{
					Row["men_web"] = value;
				}
				_men_web = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_web"));
			}
		}

		/// <summary>
		/// Same pattern as markup; the value is not checked against any range.
		/// </summary>
		public System.Nullable<decimal> pct_markup
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["pct_markup"]);
				}
				return _pct_markup;
			}
			set
			{
				if (Row != null)
				{
					Row["pct_markup"] = mmType.SetNullableDbValue(value);
				}
				_pct_markup = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pct_markup"));
			}
		}

		#endregion
	}
}
