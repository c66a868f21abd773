/*
 * Presents one record as typed properties that read and write a Row held by the base entity when
 * one is attached, and fall back to private backing fields when it is not. Every property follows
 * the same pattern: the getter reads Row if present, otherwise the field, and the setter writes
 * Row first, then the field, then raises a change notification. Most columns pass through mmType's
 * nullable helpers in both directions. The three non-nullable columns, pmisid, smi_pk and
 * taxrate2, are read with a named target type and written as the raw value. Four string properties
 * at the top name the creation and edit audit columns for the ICreateEdit contract.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The attribute lets a serializer that honours it include the private backing fields below, so
	/// any new field must itself be serializable or that serialization fails.
	/// </summary>
	[Serializable]
    public class EventMiscellaneousItemEntity : ABusinessEntity, ICreateEdit
    {
		#region Private members
		/// <summary>
		/// Each backing field is the value source only while Row is null. Every setter also updates
		/// its field, so the field mirrors the last value assigned through the property, not values
		/// that other code writes straight into Row.
		/// </summary>
		private System.Nullable<decimal> _adv_deliv;
		private System.Nullable<bool> _all_rcvd;
		private string _cont_notes;
		private System.Nullable<DateTime> _date_req;
		private System.Nullable<decimal> _desalt;
		private string _descriptn;
		private System.Nullable<DateTime> _dte_rcvd;
		private System.Nullable<int> _financialRollupFk;
		private string _location;
		private System.Nullable<int> _master_id;
		private string _misdesc;
		private System.Nullable<bool> _ordered;
		private string _page_break;
		private System.Nullable<decimal> _pmi_crat;
		private System.Nullable<decimal> _pmi_lcos;
		private System.Nullable<decimal> _pmi_qy;
		private System.Nullable<bool> _pmi_scale;
		private string _pmi_subpkg;
		private System.Nullable<decimal> _pmi_tsel;
		private System.Nullable<decimal> _pmi_ucos;
		private string _pmi_unit;
		private string _pmicode;
		/// <summary>
		/// _pmisid, _smi_pk and _taxrate2 are plain value types, so with no Row they read as 0
		/// until assigned, whereas every nullable field reads as null.
		/// </summary>
		private int _pmisid;
		private System.Nullable<bool> _print_prop;
		private string _prod_notes;
		private string _propgroup;
		private string _propsect;
		private System.Nullable<decimal> _qty_rcvd;
		private string _rev_code;
		private System.Nullable<decimal> _sel_price;
		private System.Nullable<decimal> _sellprice;
		private System.Nullable<decimal> _sequence;
		private int _smi_pk;
		private System.Nullable<int> _smi_spmfk;
		private System.Nullable<decimal> _spent;
		private System.Nullable<DateTime> _spm_create;
		private string _spm_cuser;
		private System.Nullable<DateTime> _spm_edit;
		private string _spm_euser;
		private string _standard;
		private System.Nullable<bool> _taxable;
		private System.Nullable<decimal> _taxrate;
		private decimal _taxrate2;
		/// <summary>
		/// Holds the byte array for the timestamp_column column when no Row is attached; it is
		/// stored and returned as the same reference, with nothing here cloning it.
		/// </summary>
		private byte[] _timestamp_column;
		private System.Nullable<decimal> _unitid;
		private System.Nullable<decimal> _ven_code;
		private string _vendor;
		#endregion
		#region Generic Properties
		/// <summary>
		/// These four return column name strings that match the spm_create, spm_cuser, spm_edit and
		/// spm_euser properties below. Renaming one of those columns means changing both the string
		/// here and the property's own column key.
		/// </summary>
		public string CreatedField
        {
            get { return "spm_create"; }
        }

        public string CreatedByField
        {
            get { return "spm_cuser"; }
        }

        public string EditedField
        {
            get { return "spm_edit"; }
        }

        public string EditedByField
        {
            get { return "spm_euser"; }
        }

		/// <summary>
		/// Representative of every nullable property in this class. Example: with Row attached,
		/// setting adv_deliv to 12.5m writes the converted value into Row["adv_deliv"], stores
		/// 12.5m in _adv_deliv, then raises the notification. A later get reads Row, not the field.
		/// </summary>
		public System.Nullable<decimal> adv_deliv
		{
			get
			{
				// Row takes precedence whenever it is non-null. If Row is later set to null, reads
				// fall back to the field, which may differ from what the row last held: after the
				// 12.5m assignment above, another piece of code sets the cell to 20, then Row goes
				// null, and the getter returns 12.5m.
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["adv_deliv"]);
				else
					return _adv_deliv;
			}
			set
			{
				// Row is written before the field. If the row assignment throws, for example on a
				// missing column, the field keeps its old value and no notification is raised.
				if (Row != null)
					Row["adv_deliv"] = mmType.SetNullableDbValue(value);
				_adv_deliv = value;
				// The notification comes last so listeners that read the property back already see
				// the new value. Its string equals the property name, which binding relies on, so
				// a renamed property must also rename this string.
				this.OnPropertyChanged(new PropertyChangedEventArgs("adv_deliv"));
			}
		}

		/// <summary>
		/// Same pattern for a nullable boolean column; an unset value is null rather than false, so
		/// callers testing it must handle three states.
		/// </summary>
		public System.Nullable<bool> all_rcvd
		{
			get
			{
				if(Row != null)
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["all_rcvd"]);
				else
					return _all_rcvd;
			}
			set
			{
				if (Row != null)
					Row["all_rcvd"] = mmType.SetNullableDbValue(value);
				_all_rcvd = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("all_rcvd"));
			}
		}

		public string cont_notes
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["cont_notes"]);
				else
					return _cont_notes;
			}
			set
			{
				if (Row != null)
					Row["cont_notes"] = mmType.SetNullableDbValue(value);
				_cont_notes = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("cont_notes"));
			}
		}

		public System.Nullable<DateTime> date_req
		{
			get
			{
				if(Row != null)
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["date_req"]);
				else
					return _date_req;
			}
			set
			{
				if (Row != null)
					Row["date_req"] = mmType.SetNullableDbValue(value);
				_date_req = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("date_req"));
			}
		}

		public System.Nullable<decimal> desalt
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["desalt"]);
				else
					return _desalt;
			}
			set
			{
				if (Row != null)
					Row["desalt"] = mmType.SetNullableDbValue(value);
				_desalt = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("desalt"));
			}
		}

		public string descriptn
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["descriptn"]);
				else
					return _descriptn;
			}
			set
			{
				if (Row != null)
					Row["descriptn"] = mmType.SetNullableDbValue(value);
				_descriptn = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("descriptn"));
			}
		}

		public System.Nullable<DateTime> dte_rcvd
		{
			get
			{
				if(Row != null)
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["dte_rcvd"]);
				else
					return _dte_rcvd;
			}
			set
			{
				if (Row != null)
					Row["dte_rcvd"] = mmType.SetNullableDbValue(value);
				_dte_rcvd = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("dte_rcvd"));
			}
		}

		/// <summary>
		/// Unlike its neighbours this property is capitalised. The backing field is
		/// _financialRollupFk, but the Row key and notification string both use
		/// "FinancialRollupFk", matching the property name.
		/// </summary>
		public System.Nullable<int> FinancialRollupFk
		{
			get
			{
				if(Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["FinancialRollupFk"]);
				else
					return _financialRollupFk;
			}
			set
			{
				if (Row != null)
					Row["FinancialRollupFk"] = mmType.SetNullableDbValue(value);
				_financialRollupFk = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("FinancialRollupFk"));
			}
		}

		public string location
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["location"]);
				else
					return _location;
			}
			set
			{
				if (Row != null)
					Row["location"] = mmType.SetNullableDbValue(value);
				_location = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("location"));
			}
		}

		/// <summary>
		/// Nullable integer column handled the same way; with no Row and no assignment it reads as
		/// null, not 0.
		/// </summary>
		public System.Nullable<int> master_id
		{
			get
			{
				if(Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["master_id"]);
				else
					return _master_id;
			}
			set
			{
				if (Row != null)
					Row["master_id"] = mmType.SetNullableDbValue(value);
				_master_id = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("master_id"));
			}
		}

		public string misdesc
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["misdesc"]);
				else
					return _misdesc;
			}
			set
			{
				if (Row != null)
					Row["misdesc"] = mmType.SetNullableDbValue(value);
				_misdesc = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("misdesc"));
			}
		}

		public System.Nullable<bool> ordered
		{
			get
			{
				if(Row != null)
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["ordered"]);
				else
					return _ordered;
			}
			set
			{
				if (Row != null)
					Row["ordered"] = mmType.SetNullableDbValue(value);
				_ordered = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("ordered"));
			}
		}

		public string page_break
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["page_break"]);
				else
					return _page_break;
			}
			set
			{
				if (Row != null)
					Row["page_break"] = mmType.SetNullableDbValue(value);
				_page_break = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("page_break"));
			}
		}

		public System.Nullable<decimal> pmi_crat
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["pmi_crat"]);
				else
					return _pmi_crat;
			}
			set
			{
				if (Row != null)
					Row["pmi_crat"] = mmType.SetNullableDbValue(value);
				_pmi_crat = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmi_crat"));
			}
		}

		public System.Nullable<decimal> pmi_lcos
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["pmi_lcos"]);
				else
					return _pmi_lcos;
			}
			set
			{
				if (Row != null)
					Row["pmi_lcos"] = mmType.SetNullableDbValue(value);
				_pmi_lcos = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmi_lcos"));
			}
		}

		public System.Nullable<decimal> pmi_qy
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["pmi_qy"]);
				else
					return _pmi_qy;
			}
			set
			{
				if (Row != null)
					Row["pmi_qy"] = mmType.SetNullableDbValue(value);
				_pmi_qy = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmi_qy"));
			}
		}

		public System.Nullable<bool> pmi_scale
		{
			get
			{
				if(Row != null)
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["pmi_scale"]);
				else
					return _pmi_scale;
			}
			set
			{
				if (Row != null)
					Row["pmi_scale"] = mmType.SetNullableDbValue(value);
				_pmi_scale = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmi_scale"));
			}
		}

		public string pmi_subpkg
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_subpkg"]);
				else
					return _pmi_subpkg;
			}
			set
			{
				if (Row != null)
					Row["pmi_subpkg"] = mmType.SetNullableDbValue(value);
				_pmi_subpkg = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmi_subpkg"));
			}
		}

		public System.Nullable<decimal> pmi_tsel
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["pmi_tsel"]);
				else
					return _pmi_tsel;
			}
			set
			{
				if (Row != null)
					Row["pmi_tsel"] = mmType.SetNullableDbValue(value);
				_pmi_tsel = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmi_tsel"));
			}
		}

		public System.Nullable<decimal> pmi_ucos
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["pmi_ucos"]);
				else
					return _pmi_ucos;
			}
			set
			{
				if (Row != null)
					Row["pmi_ucos"] = mmType.SetNullableDbValue(value);
				_pmi_ucos = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmi_ucos"));
			}
		}

		public string pmi_unit
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_unit"]);
				else
					return _pmi_unit;
			}
			set
			{
				if (Row != null)
					Row["pmi_unit"] = mmType.SetNullableDbValue(value);
				_pmi_unit = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmi_unit"));
			}
		}

		public string pmicode
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmicode"]);
				else
					return _pmicode;
			}
			set
			{
				if (Row != null)
					Row["pmicode"] = mmType.SetNullableDbValue(value);
				_pmicode = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmicode"));
			}
		}

		/// <summary>
		/// One of the three non-nullable columns. Its getter goes through GetNonNullableDbValue
		/// with a type name, and its setter stores the raw int without the nullable conversion.
		/// </summary>
		public int pmisid
		{
			get
			{
				// The second argument names the CLR type the helper is asked to produce, and the
				// cast to int then unboxes the result. The type name and the cast must agree, or
				// the unboxing throws.
				if(Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["pmisid"], "System.Int32");
				else
					return _pmisid;
			}
			set
			{
				// Assigns the int directly into Row because the value can never be null, bypassing
				// SetNullableDbValue.
				if (Row != null)
					Row["pmisid"] = value;
				_pmisid = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("pmisid"));
			}
		}

		public System.Nullable<bool> print_prop
		{
			get
			{
				if(Row != null)
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["print_prop"]);
				else
					return _print_prop;
			}
			set
			{
				if (Row != null)
					Row["print_prop"] = mmType.SetNullableDbValue(value);
				_print_prop = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("print_prop"));
			}
		}

		public string prod_notes
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["prod_notes"]);
				else
					return _prod_notes;
			}
			set
			{
				if (Row != null)
					Row["prod_notes"] = mmType.SetNullableDbValue(value);
				_prod_notes = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("prod_notes"));
			}
		}

		public string propgroup
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["propgroup"]);
				else
					return _propgroup;
			}
			set
			{
				if (Row != null)
					Row["propgroup"] = mmType.SetNullableDbValue(value);
				_propgroup = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("propgroup"));
			}
		}

		public string propsect
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["propsect"]);
				else
					return _propsect;
			}
			set
			{
				if (Row != null)
					Row["propsect"] = mmType.SetNullableDbValue(value);
				_propsect = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("propsect"));
			}
		}

		/// <summary>
		/// Quantity-style decimal columns such as this one are exposed as nullable, so arithmetic
		/// on them in callers yields null whenever either operand is null.
		/// </summary>
		public System.Nullable<decimal> qty_rcvd
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["qty_rcvd"]);
				else
					return _qty_rcvd;
			}
			set
			{
				if (Row != null)
					Row["qty_rcvd"] = mmType.SetNullableDbValue(value);
				_qty_rcvd = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("qty_rcvd"));
			}
		}

		public string rev_code
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["rev_code"]);
				else
					return _rev_code;
			}
			set
			{
				if (Row != null)
					Row["rev_code"] = mmType.SetNullableDbValue(value);
				_rev_code = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("rev_code"));
			}
		}

		/// <summary>
		/// sel_price and sellprice are two distinct columns with separate fields and keys.
		/// Assigning one never changes the other.
		/// </summary>
		public System.Nullable<decimal> sel_price
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["sel_price"]);
				else
					return _sel_price;
			}
			set
			{
				if (Row != null)
					Row["sel_price"] = mmType.SetNullableDbValue(value);
				_sel_price = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("sel_price"));
			}
		}

		public System.Nullable<decimal> sellprice
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["sellprice"]);
				else
					return _sellprice;
			}
			set
			{
				if (Row != null)
					Row["sellprice"] = mmType.SetNullableDbValue(value);
				_sellprice = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("sellprice"));
			}
		}

		public System.Nullable<decimal> sequence
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["sequence"]);
				else
					return _sequence;
			}
			set
			{
				if (Row != null)
					Row["sequence"] = mmType.SetNullableDbValue(value);
				_sequence = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("sequence"));
			}
		}

		/// <summary>
		/// Non-nullable int column using the same pattern as pmisid. Without a Row it reads 0 until
		/// assigned, so code that tests for an unsaved record cannot tell 0 apart from an
		/// unassigned value here.
		/// </summary>
		public int smi_pk
		{
			get
			{
				if(Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["smi_pk"], "System.Int32");
				else
					return _smi_pk;
			}
			set
			{
				if (Row != null)
					Row["smi_pk"] = value;
				_smi_pk = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("smi_pk"));
			}
		}

		/// <summary>
		/// Nullable integer column following the common pattern; its key "smi_spmfk" is used
		/// verbatim in both the getter and the setter.
		/// </summary>
		public System.Nullable<int> smi_spmfk
		{
			get
			{
				if(Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["smi_spmfk"]);
				else
					return _smi_spmfk;
			}
			set
			{
				if (Row != null)
					Row["smi_spmfk"] = mmType.SetNullableDbValue(value);
				_smi_spmfk = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("smi_spmfk"));
			}
		}

		public System.Nullable<decimal> spent
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["spent"]);
				else
					return _spent;
			}
			set
			{
				if (Row != null)
					Row["spent"] = mmType.SetNullableDbValue(value);
				_spent = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("spent"));
			}
		}

		/// <summary>
		/// One of the audit columns named by CreatedField and its siblings above. It is read and
		/// written exactly like any other nullable column, with no timestamp logic inside the
		/// accessor itself.
		/// </summary>
		public System.Nullable<DateTime> spm_create
		{
			get
			{
				if(Row != null)
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["spm_create"]);
				else
					return _spm_create;
			}
			set
			{
				if (Row != null)
					Row["spm_create"] = mmType.SetNullableDbValue(value);
				_spm_create = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("spm_create"));
			}
		}

		/// <summary>
		/// User-name audit column named by CreatedByField. Its string value is passed through the
		/// nullable helpers like every other string column here.
		/// </summary>
		public string spm_cuser
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["spm_cuser"]);
				else
					return _spm_cuser;
			}
			set
			{
				if (Row != null)
					Row["spm_cuser"] = mmType.SetNullableDbValue(value);
				_spm_cuser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("spm_cuser"));
			}
		}

		/// <summary>
		/// Edit-time audit column named by EditedField; assigning it raises the same notification
		/// as any ordinary property.
		/// </summary>
		public System.Nullable<DateTime> spm_edit
		{
			get
			{
				if(Row != null)
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["spm_edit"]);
				else
					return _spm_edit;
			}
			set
			{
				if (Row != null)
					Row["spm_edit"] = mmType.SetNullableDbValue(value);
				_spm_edit = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("spm_edit"));
			}
		}

		/// <summary>
		/// Edit-user audit column named by EditedByField, with accessor behaviour identical to
		/// spm_cuser.
		/// </summary>
		public string spm_euser
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["spm_euser"]);
				else
					return _spm_euser;
			}
			set
			{
				if (Row != null)
					Row["spm_euser"] = mmType.SetNullableDbValue(value);
				_spm_euser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("spm_euser"));
			}
		}

		public string standard
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["standard"]);
				else
					return _standard;
			}
			set
			{
				if (Row != null)
					Row["standard"] = mmType.SetNullableDbValue(value);
				_standard = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("standard"));
			}
		}

		public System.Nullable<bool> taxable
		{
			get
			{
				if(Row != null)
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["taxable"]);
				else
					return _taxable;
			}
			set
			{
				if (Row != null)
					Row["taxable"] = mmType.SetNullableDbValue(value);
				_taxable = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("taxable"));
			}
		}

		/// <summary>
		/// Nullable decimal taxrate, distinct from the non-nullable taxrate2 below. Code reading
		/// both must handle null here but not there.
		/// </summary>
		public System.Nullable<decimal> taxrate
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["taxrate"]);
				else
					return _taxrate;
			}
			set
			{
				if (Row != null)
					Row["taxrate"] = mmType.SetNullableDbValue(value);
				_taxrate = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("taxrate"));
			}
		}

		/// <summary>
		/// Third non-nullable column. Its getter asks GetNonNullableDbValue for "System.Decimal"
		/// before unboxing to decimal, and its setter writes the raw decimal into Row.
		/// </summary>
		public decimal taxrate2
		{
			get
			{
				if(Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["taxrate2"], "System.Decimal");
				else
					return _taxrate2;
			}
			set
			{
				// Stored as a plain decimal because the property type cannot hold null; without a
				// Row the backing field starts at 0.
				if (Row != null)
					Row["taxrate2"] = value;
				_taxrate2 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("taxrate2"));
			}
		}

		/// <summary>
		/// The byte array column goes through the same nullable helpers as the scalar columns, and
		/// the result is cast to byte[], so a null from the helper is returned as a null array.
		/// </summary>
		public byte[] timestamp_column
		{
			get
			{
				if(Row != null)
					return (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]);
				else
					return _timestamp_column;
			}
			set
			{
				if (Row != null)
					Row["timestamp_column"] = mmType.SetNullableDbValue(value);
				_timestamp_column = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
			}
		}

		/// <summary>
		/// Declared as nullable decimal rather than an integer type; callers converting it to an
		/// int must handle both null and fractional values.
		/// </summary>
		public System.Nullable<decimal> unitid
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["unitid"]);
				else
					return _unitid;
			}
			set
			{
				if (Row != null)
					Row["unitid"] = mmType.SetNullableDbValue(value);
				_unitid = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("unitid"));
			}
		}

		/// <summary>
		/// ven_code is a nullable decimal while vendor below is a string. They are separate
		/// columns, and setting one does not touch the other.
		/// </summary>
		public System.Nullable<decimal> ven_code
		{
			get
			{
				if(Row != null)
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["ven_code"]);
				else
					return _ven_code;
			}
			set
			{
				if (Row != null)
					Row["ven_code"] = mmType.SetNullableDbValue(value);
				_ven_code = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("ven_code"));
			}
		}

		/// <summary>
		/// The last property follows the same Row-first get and Row-then-field-then-notify set
		/// order as all the others above.
		/// </summary>
		public string vendor
		{
			get
			{
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["vendor"]);
				else
					return _vendor;
			}
			set
			{
				if (Row != null)
					Row["vendor"] = mmType.SetNullableDbValue(value);
				_vendor = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("vendor"));
			}
		}
		#endregion
	}
}
