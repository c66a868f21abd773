/*
 * Carries one prospect record, with one property per dbo.prospect column, using the same
 * row-or-field pattern as PaymentEntity. With a DataRow attached, reads and writes go to the row,
 * and writes also update the backing field; otherwise only the field is used. pro_id is the only
 * non-nullable column and is read through GetNonNullableDbValue. Every other property, including
 * the decimal, date and bool ones, can hold null and is read and written through the nullable
 * helpers. Each setter raises PropertyChanged with the column's name without first comparing old
 * and new values.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A prospect (dbo.prospect): a possible customer with its contact, address and sales follow-up.
	/// </summary>
	[Serializable]
	public class ProspectEntity : ABusinessEntity
	{
		#region Private Fields
		/// <summary>
		/// While detached, _pro_id stays 0 until it is set, and Prospect.StoreEventFile treats 0 as
		/// no prospect.
		/// </summary>
		private int _pro_id;
		private System.Nullable<decimal> _an_budget;
		/// <summary>
		/// Nullable value-type fields such as _call_back and _optout start as null, so a detached
		/// entity reports no value until one is set.
		/// </summary>
		private System.Nullable<DateTime> _call_back;
		private string _e_mail;
		private string _mailtype;
		private System.Nullable<bool> _optout;
		private System.Nullable<DateTime> _pro_create;
		private string _pro_cuser;
		private System.Nullable<DateTime> _pro_date;
		private string _pro_name;
		private string _pro_notes;
		private string _pro_ophn;
		private string _pro_priort;
		private string _pro_refby;
		private string _pro_rep;
		private string _pro_sper;
		private string _pro_status;
		private string _pro_vtype;
		private string _products;
		private string _strategy;
		private string _pro_adres1;
		private string _pro_city;
		private string _pro_st;
		private string _pro_zip;
		#endregion

		#region Public Properties
		/// <summary>
		/// pro_id is the column Prospect names as its PrimaryKey.
		/// </summary>
		public int pro_id
		{
			get
			{
				if (Row != null)
				{
					// The helper's result is cast to int, so the pro_id column must yield an
					// Int32.
					return (int)mmType.GetNonNullableDbValue(Row["pro_id"], "System.Int32");
				}
				return _pro_id;
			}
			set
			{
				if (Row != null)
				{
					// The key is written to the row as it is, with no nullable conversion.
					Row["pro_id"] = value;
				}
				_pro_id = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_id"));
			}
		}

		public System.Nullable<decimal> an_budget
		{
			get
			{
				if (Row != null)
				{
					// Unboxing to decimal? accepts a boxed decimal or null; a column holding any
					// other numeric type would make this cast throw InvalidCastException.
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["an_budget"]);
				}
				return _an_budget;
			}
			set
			{
				if (Row != null)
				{
					// A null decimal? boxes to a null reference, so SetNullableDbValue sees null
					// for an unset budget.
					Row["an_budget"] = mmType.SetNullableDbValue(value);
				}
				_an_budget = value;
				OnPropertyChanged(new PropertyChangedEventArgs("an_budget"));
			}
		}

		public System.Nullable<DateTime> call_back
		{
			get
			{
				if (Row != null)
				{
					// call_back may be null; the cast keeps null as null.
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["call_back"]);
				}
				return _call_back;
			}
			set
			{
				if (Row != null)
				{
					Row["call_back"] = mmType.SetNullableDbValue(value);
				}
				_call_back = value;
				OnPropertyChanged(new PropertyChangedEventArgs("call_back"));
			}
		}

		public string e_mail
		{
			get
			{
				if (Row != null)
				{
					// No format check is made on e_mail here; the value is stored as given.
					return (string)mmType.GetNullableDbValue(Row["e_mail"]);
				}
				return _e_mail;
			}
			set
			{
				if (Row != null)
				{
					Row["e_mail"] = mmType.SetNullableDbValue(value);
				}
				_e_mail = value;
				OnPropertyChanged(new PropertyChangedEventArgs("e_mail"));
			}
		}

		public string mailtype
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["mailtype"]);
				}
				return _mailtype;
			}
			set
			{
				if (Row != null)
				{
					Row["mailtype"] = mmType.SetNullableDbValue(value);
				}
				_mailtype = value;
				OnPropertyChanged(new PropertyChangedEventArgs("mailtype"));
			}
		}

		public System.Nullable<bool> optout
		{
			get
			{
				if (Row != null)
				{
					// optout has three states: true, false and null. A null is not the same as
					// false when tested.
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["optout"]);
				}
				return _optout;
			}
			set
			{
				if (Row != null)
				{
					Row["optout"] = mmType.SetNullableDbValue(value);
				}
				_optout = value;
				OnPropertyChanged(new PropertyChangedEventArgs("optout"));
			}
		}

		public System.Nullable<DateTime> pro_create
		{
			get
			{
				if (Row != null)
				{
					// pro_create and pro_date are both nullable dates and follow the same read and
					// write path as call_back.
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["pro_create"]);
				}
				return _pro_create;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_create"] = mmType.SetNullableDbValue(value);
				}
				_pro_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_create"));
			}
		}

		public string pro_cuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_cuser"]);
				}
				return _pro_cuser;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_cuser"] = mmType.SetNullableDbValue(value);
				}
				_pro_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_cuser"));
			}
		}

		public System.Nullable<DateTime> pro_date
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["pro_date"]);
				}
				return _pro_date;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_date"] = mmType.SetNullableDbValue(value);
				}
				_pro_date = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_date"));
			}
		}

		public string pro_name
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_name"]);
				}
				return _pro_name;
			}
			set
			{
				if (Row != null)
				{
					// No check is made on the value here; whatever is assigned goes through
					// SetNullableDbValue to the row and unchanged to the field.
					Row["pro_name"] = mmType.SetNullableDbValue(value);
				}
				_pro_name = value;
				// PropertyChanged is raised after the row and the field are written, so handlers
				// that read pro_name get the new value.
				OnPropertyChanged(new PropertyChangedEventArgs("pro_name"));
			}
		}

		public string pro_notes
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_notes"]);
				}
				return _pro_notes;
			}
			set
			{
				if (Row != null)
				{
					// pro_notes is a plain string property; its length is not limited in this
					// class.
					Row["pro_notes"] = mmType.SetNullableDbValue(value);
				}
				_pro_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_notes"));
			}
		}

		public string pro_ophn
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_ophn"]);
				}
				return _pro_ophn;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_ophn"] = mmType.SetNullableDbValue(value);
				}
				_pro_ophn = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_ophn"));
			}
		}

		public string pro_priort
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_priort"]);
				}
				return _pro_priort;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_priort"] = mmType.SetNullableDbValue(value);
				}
				_pro_priort = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_priort"));
			}
		}

		public string pro_refby
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_refby"]);
				}
				return _pro_refby;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_refby"] = mmType.SetNullableDbValue(value);
				}
				_pro_refby = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_refby"));
			}
		}

		public string pro_rep
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_rep"]);
				}
				return _pro_rep;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_rep"] = mmType.SetNullableDbValue(value);
				}
				_pro_rep = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_rep"));
			}
		}

		public string pro_sper
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_sper"]);
				}
				return _pro_sper;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_sper"] = mmType.SetNullableDbValue(value);
				}
				_pro_sper = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_sper"));
			}
		}

		public string pro_status
		{
			get
			{
				if (Row != null)
				{
					// pro_status is free text here; this class enforces no list of allowed values.
					return (string)mmType.GetNullableDbValue(Row["pro_status"]);
				}
				return _pro_status;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_status"] = mmType.SetNullableDbValue(value);
				}
				_pro_status = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_status"));
			}
		}

		public string pro_vtype
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_vtype"]);
				}
				return _pro_vtype;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_vtype"] = mmType.SetNullableDbValue(value);
				}
				_pro_vtype = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_vtype"));
			}
		}

		public string products
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["products"]);
				}
				return _products;
			}
			set
			{
				if (Row != null)
				{
					Row["products"] = mmType.SetNullableDbValue(value);
				}
				_products = value;
				OnPropertyChanged(new PropertyChangedEventArgs("products"));
			}
		}

		public string strategy
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["strategy"]);
				}
				return _strategy;
			}
			set
			{
				if (Row != null)
				{
					Row["strategy"] = mmType.SetNullableDbValue(value);
				}
				_strategy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("strategy"));
			}
		}

		/// <summary>
		/// The address fields pro_adres1, pro_city, pro_st and pro_zip follow the same nullable
		/// string pattern, each with its own column name.
		/// </summary>
		public string pro_adres1
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_adres1"]);
				}
				return _pro_adres1;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_adres1"] = mmType.SetNullableDbValue(value);
				}
				_pro_adres1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_adres1"));
			}
		}

		public string pro_city
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_city"]);
				}
				return _pro_city;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_city"] = mmType.SetNullableDbValue(value);
				}
				_pro_city = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_city"));
			}
		}

		public string pro_st
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_st"]);
				}
				return _pro_st;
			}
			set
			{
				if (Row != null)
				{
					Row["pro_st"] = mmType.SetNullableDbValue(value);
				}
				_pro_st = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_st"));
			}
		}

		public string pro_zip
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["pro_zip"]);
				}
				return _pro_zip;
			}
			set
			{
				if (Row != null)
				{
					// As in every setter, the row is written only when one is attached; a detached
					// entity keeps the zip only in its field.
					Row["pro_zip"] = mmType.SetNullableDbValue(value);
				}
				_pro_zip = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pro_zip"));
			}
		}

		#endregion
	}
}
