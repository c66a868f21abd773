/*
 * Holds one costrev record as bindable properties named after its database columns, storing values
 * in an attached DataRow when there is one and in private fields otherwise. Getters read the row
 * whenever Row is set and fall back to the fields only when it is null. Setters write the row,
 * then the field, then raise PropertyChanged with the column-style name. The column strings here
 * match the source columns in CostCenterRevenueCodeDataAccess, so changing one without the other
 * breaks reads, writes and saves.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    [Serializable()]
	public class CostCenterRevenueCodeEntity : ABusinessEntity
	{
		/// <summary>
		/// The fields hold values only while Row is null. Assigning through a setter with a row
		/// attached updates both, so the field matches the row only for values set this way.
		/// </summary>
		private String _acct_numb;
		private String _cost_numb;
		private String _costcenter;
		private DateTime _crev_create;
		private String _crev_cuser;
		private Nullable<DateTime> _crev_edit;
		private String _crev_euser;
		private Int32 _crev_pk;
		private String _cstglinve;
		private Boolean _isActive;
		private String _rev_code;

		public String acct_numb {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["acct_numb"]);
				} else  {
					return _acct_numb;
				}
			}
			set {
				if (Row != null)  {
					Row["acct_numb"] = mmType.SetNullableDbValue(value);
				}
				_acct_numb = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("acct_numb"));
			}
		}
		public String cost_numb {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["cost_numb"]);
				} else  {
					return _cost_numb;
				}
			}
			set {
				if (Row != null)  {
					Row["cost_numb"] = mmType.SetNullableDbValue(value);
				}
				_cost_numb = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cost_numb"));
			}
		}
		public String costcenter {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["costcenter"]);
				} else  {
					return _costcenter;
				}
			}
			set {
				if (Row != null)  {
					Row["costcenter"] = mmType.SetNullableDbValue(value);
				}
				_costcenter = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("costcenter"));
			}
		}
		/// <summary>
		/// crev_create is non-nullable and defaults to Utility.Now in the business object, while
		/// crev_edit below is nullable.
		/// </summary>
		public DateTime crev_create {
			get {
				if (Row != null)  {
					return (DateTime)mmType.GetNonNullableDbValue(Row["crev_create"], "System.DateTime");
				} else  {
					return _crev_create;
				}
			}
			set {
				if (Row != null)  {
					// Value types are written to the row as they are, while strings and the
					// nullable date go through SetNullableDbValue.
					Row["crev_create"] = value;
				}
				_crev_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("crev_create"));
			}
		}
		public String crev_cuser {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["crev_cuser"]);
				} else  {
					return _crev_cuser;
				}
			}
			set {
				if (Row != null)  {
					Row["crev_cuser"] = mmType.SetNullableDbValue(value);
				}
				_crev_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("crev_cuser"));
			}
		}
		public Nullable<DateTime> crev_edit {
			get {
				if (Row != null)  {
					return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["crev_edit"]);
				} else  {
					return _crev_edit;
				}
			}
			set {
				if (Row != null)  {
					Row["crev_edit"] = mmType.SetNullableDbValue(value);
				}
				_crev_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("crev_edit"));
			}
		}
		public String crev_euser {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["crev_euser"]);
				} else  {
					return _crev_euser;
				}
			}
			set {
				if (Row != null)  {
					Row["crev_euser"] = mmType.SetNullableDbValue(value);
				}
				_crev_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("crev_euser"));
			}
		}
		/// <summary>
		/// crev_pk is written into the row like any other column, and the update and delete
		/// commands read it from there.
		/// </summary>
		public Int32 crev_pk {
			get {
				if (Row != null)  {
					return (Int32)mmType.GetNonNullableDbValue(Row["crev_pk"], "System.Int32");
				} else  {
					return _crev_pk;
				}
			}
			set {
				if (Row != null)  {
					Row["crev_pk"] = value;
				}
				_crev_pk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("crev_pk"));
			}
		}
		public String cstglinve {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["cstglinve"]);
				} else  {
					return _cstglinve;
				}
			}
			set {
				if (Row != null)  {
					Row["cstglinve"] = mmType.SetNullableDbValue(value);
				}
				_cstglinve = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cstglinve"));
			}
		}
		/// <summary>
		/// New records get IsActive set to true by HookSetDefaultValues, and reading it through the
		/// row uses the Boolean type name.
		/// </summary>
		public Boolean IsActive {
			get {
				if (Row != null)  {
					return (Boolean)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				} else  {
					return _isActive;
				}
			}
			set {
				if (Row != null)  {
					Row["IsActive"] = value;
				}
				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}
		public String rev_code {
			get {
				if (Row != null)  {
					return (String)mmType.GetNullableDbValue(Row["rev_code"]);
				} else  {
					return _rev_code;
				}
			}
			set {
				if (Row != null)  {
					Row["rev_code"] = mmType.SetNullableDbValue(value);
				}
				_rev_code = value;
				// The event name is the column-style property name, so bindings must use the same
				// lowercase spelling.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rev_code"));
			}
		}
	}
}
