/*
 * Exposes typed settings on the partial SetupEntity, each bound to a named column of Row when Row
 * is set and to a private backing field when it is not. Every getter checks Row on each call. With
 * a row, string and Nullable<bool> properties read through mmType.GetNullableDbValue, while
 * double, int and bool properties read through mmType.GetNonNullableDbValue with a runtime type
 * name. The result is then cast to the property type. Every setter writes the column first when a
 * row exists, then always stores the backing field, then raises OnPropertyChanged. Because the
 * field is written in both modes but read only without a row, the field and the column can differ
 * once Row changes.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	public partial class SetupEntity : ABusinessEntity
	{     
		/// <summary>
		/// String-valued pattern shared by every string property below. With Row present, the
		/// column value passes through mmType.GetNullableDbValue and a string cast. That cast
		/// succeeds only if the call yields null or a string. With no row, the getter returns
		/// _set_gratrv.
		/// </summary>
		public string set_gratrv 
		{ 
			get
			{
				// Row is tested on every access rather than once, so this property switches
				// between column and field as soon as Row becomes null or non-null.
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_gratrv"]);
				}
				return _set_gratrv;
			}
			set
			{
				// If assigning the column throws, the field write and the notification below are
				// skipped, because both come after it.
				if (Row != null)
				{				
					// String values go through mmType.SetNullableDbValue before reaching the
					// column. The double, int and bool setters below assign value to the column
					// directly instead.
					Row["set_gratrv"] = mmType.SetNullableDbValue(value);
				}
				// The field is updated even when Row exists. It therefore keeps the last value
				// set, but the getter ignores it while Row is non-null.
				_set_gratrv = value;
				// Raised on every set, with no check that the value changed. Assigning the same
				// text twice notifies listeners twice.
				OnPropertyChanged(new PropertyChangedEventArgs("set_gratrv"));
			}
		}     
		/// <summary>
		/// Double-valued pattern. The getter asks GetNonNullableDbValue for a System.Double and
		/// unboxes it with a (double) cast. That cast requires a boxed double; a boxed float or
		/// decimal would make it throw InvalidCastException.
		/// </summary>
		public double Set_guar_date 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_guar_date"], "System.Double");
				}
				return _set_guar_date;
			}
			set
			{
				if (Row != null)
				{				
					// The double is boxed and stored straight into the column, skipping the
					// SetNullableDbValue step used for strings, so this setter never writes a null
					// here.
					Row["set_guar_date"] = value;
				}
				_set_guar_date = value;
				// Example: with Row null, setting this to 30 stores 30 in the field and notifies
				// once. If Row later refers to a row whose column holds 45, the getter returns 45,
				// not 30.
				OnPropertyChanged(new PropertyChangedEventArgs("set_guar_date"));
			}
		}     
		/// <summary>
		/// Same double pattern. No range check is applied, so zero, negative or NaN values reach
		/// the column and field unchanged.
		/// </summary>
		public double set_ing_len 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_ing_len"], "System.Double");
				}
				return _set_ing_len;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_ing_len"] = value;
				}
				_set_ing_len = value;
				// Notification comes after both stores, so a handler that reads the property back
				// sees the new value in either mode.
				OnPropertyChanged(new PropertyChangedEventArgs("set_ing_len"));
			}
		}     
		/// <summary>
		/// Same string pattern as set_gratrv. The text is stored as given, with no parsing or
		/// format check in this property.
		/// </summary>
		public string set_intldt 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_intldt"]);
				}
				return _set_intldt;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_intldt"] = mmType.SetNullableDbValue(value);
				}
				_set_intldt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_intldt"));
			}
		}     
		public string set_intlph 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_intlph"]);
				}
				return _set_intlph;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_intlph"] = mmType.SetNullableDbValue(value);
				}
				_set_intlph = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_intlph"));
			}
		}     
		/// <summary>
		/// Free-text string. Empty and null are both accepted; what each becomes in the column
		/// depends only on mmType.SetNullableDbValue.
		/// </summary>
		public string set_inv_notes 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_inv_notes"]);
				}
				return _set_inv_notes;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_inv_notes"] = mmType.SetNullableDbValue(value);
				}
				_set_inv_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_inv_notes"));
			}
		}     
		public string set_linen 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_linen"]);
				}
				return _set_linen;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_linen"] = mmType.SetNullableDbValue(value);
				}
				_set_linen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_linen"));
			}
		}     
		public string set_men_notes 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_men_notes"]);
				}
				return _set_men_notes;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_men_notes"] = mmType.SetNullableDbValue(value);
				}
				_set_men_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_men_notes"));
			}
		}     
		/// <summary>
		/// Double pattern. The value is returned exactly as read, with no rounding or unit
		/// conversion here.
		/// </summary>
		public double set_minsec 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_minsec"], "System.Double");
				}
				return _set_minsec;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_minsec"] = value;
				}
				_set_minsec = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_minsec"));
			}
		}     
		/// <summary>
		/// set_mis_cpct and set_mis_pct below are separate columns and fields. Setting one never
		/// changes or checks the other.
		/// </summary>
		public double set_mis_cpct 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_mis_cpct"], "System.Double");
				}
				return _set_mis_cpct;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_mis_cpct"] = value;
				}
				_set_mis_cpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_mis_cpct"));
			}
		}     
		public string set_mis_notes 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_mis_notes"]);
				}
				return _set_mis_notes;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_mis_notes"] = mmType.SetNullableDbValue(value);
				}
				_set_mis_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_mis_notes"));
			}
		}     
		/// <summary>
		/// Second of the pair noted above, following the same double pattern.
		/// </summary>
		public double set_mis_pct 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_mis_pct"], "System.Double");
				}
				return _set_mis_pct;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_mis_pct"] = value;
				}
				_set_mis_pct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_mis_pct"));
			}
		}     
		public string set_nampwd 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_nampwd"]);
				}
				return _set_nampwd;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_nampwd"] = mmType.SetNullableDbValue(value);
				}
				_set_nampwd = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_nampwd"));
			}
		}     
		/// <summary>
		/// Bool pattern. The getter passes "System.Boolean" and unboxes with a (bool) cast. The
		/// setter always assigns true or false, so this setter never writes a null to the column.
		/// </summary>
		public bool set_oldisp 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_oldisp"], "System.Boolean");
				}
				return _set_oldisp;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_oldisp"] = value;
				}
				_set_oldisp = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_oldisp"));
			}
		}     
		/// <summary>
		/// Same bool pattern as set_oldisp.
		/// </summary>
		public bool set_other 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_other"], "System.Boolean");
				}
				return _set_other;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_other"] = value;
				}
				_set_other = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_other"));
			}
		}     
		public bool set_persel 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_persel"], "System.Boolean");
				}
				return _set_persel;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_persel"] = value;
				}
				_set_persel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_persel"));
			}
		}     
		/// <summary>
		/// Bool flag read and written like set_oldisp. Each set raises one notification named
		/// set_printtoapp.
		/// </summary>
		public bool set_printtoapp 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_printtoapp"], "System.Boolean");
				}
				return _set_printtoapp;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_printtoapp"] = value;
				}
				_set_printtoapp = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_printtoapp"));
			}
		}     
		/// <summary>
		/// String pattern. A long text value is held as one string with no length limit enforced
		/// here.
		/// </summary>
		public string set_proposaltext 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_proposaltext"]);
				}
				return _set_proposaltext;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_proposaltext"] = mmType.SetNullableDbValue(value);
				}
				_set_proposaltext = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_proposaltext"));
			}
		}     
		public string set_proppath 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_proppath"]);
				}
				return _set_proppath;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_proppath"] = mmType.SetNullableDbValue(value);
				}
				_set_proppath = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_proppath"));
			}
		}     
		/// <summary>
		/// Int pattern. The getter requests "System.Int32" and unboxes with (int), so the value
		/// handed back by mmType must be a boxed Int32. A boxed long or short would throw.
		/// </summary>
		public int set_refrsh 
		{ 
			get
			{
				if (Row != null)
				{				
					return (int)mmType.GetNonNullableDbValue(Row["set_refrsh"], "System.Int32");
				}
				return _set_refrsh;
			}
			set
			{
				if (Row != null)
				{				
					// The int is boxed and assigned directly to the column, like the double and
					// bool setters.
					Row["set_refrsh"] = value;
				}
				_set_refrsh = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_refrsh"));
			}
		}     
		public bool set_remind 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_remind"], "System.Boolean");
				}
				return _set_remind;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_remind"] = value;
				}
				_set_remind = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_remind"));
			}
		}     
		/// <summary>
		/// Same Int32 pattern as set_refrsh, with its own column and field.
		/// </summary>
		public int set_reproc 
		{ 
			get
			{
				if (Row != null)
				{				
					return (int)mmType.GetNonNullableDbValue(Row["set_reproc"], "System.Int32");
				}
				return _set_reproc;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_reproc"] = value;
				}
				_set_reproc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_reproc"));
			}
		}     
		/// <summary>
		/// String pattern. The value is kept as text with no lookup or validation in this property.
		/// </summary>
		public string set_rev_sel 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_rev_sel"]);
				}
				return _set_rev_sel;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_rev_sel"] = mmType.SetNullableDbValue(value);
				}
				_set_rev_sel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_rev_sel"));
			}
		}     
		public string set_rnd_rsel 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_rnd_rsel"]);
				}
				return _set_rnd_rsel;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_rnd_rsel"] = mmType.SetNullableDbValue(value);
				}
				_set_rnd_rsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_rnd_rsel"));
			}
		}     
		public string set_rnd_sel 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_rnd_sel"]);
				}
				return _set_rnd_sel;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_rnd_sel"] = mmType.SetNullableDbValue(value);
				}
				_set_rnd_sel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_rnd_sel"));
			}
		}     
		/// <summary>
		/// Double pattern. Nothing here applies rounding to the stored value; it is saved and
		/// returned exactly as given.
		/// </summary>
		public double set_roundpayroll 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_roundpayroll"], "System.Double");
				}
				return _set_roundpayroll;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_roundpayroll"] = value;
				}
				_set_roundpayroll = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_roundpayroll"));
			}
		}     
		/// <summary>
		/// Bool pattern, identical in flow to set_oldisp.
		/// </summary>
		public bool set_rpteng 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_rpteng"], "System.Boolean");
				}
				return _set_rpteng;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_rpteng"] = value;
				}
				_set_rpteng = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_rpteng"));
			}
		}     
		public string set_rv 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_rv"]);
				}
				return _set_rv;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_rv"] = mmType.SetNullableDbValue(value);
				}
				_set_rv = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_rv"));
			}
		}     
		public string set_salesrep 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_salesrep"]);
				}
				return _set_salesrep;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_salesrep"] = mmType.SetNullableDbValue(value);
				}
				_set_salesrep = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_salesrep"));
			}
		}     
		/// <summary>
		/// String pattern; the column key and the notification name are both "set_seat".
		/// </summary>
		public string set_seat 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_seat"]);
				}
				return _set_seat;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_seat"] = mmType.SetNullableDbValue(value);
				}
				_set_seat = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_seat"));
			}
		}     
		public string set_sellprc 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_sellprc"]);
				}
				return _set_sellprc;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_sellprc"] = mmType.SetNullableDbValue(value);
				}
				_set_sellprc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_sellprc"));
			}
		}     
		/// <summary>
		/// Free-text string using the nullable read and write path.
		/// </summary>
		public string set_setup_notes 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_setup_notes"]);
				}
				return _set_setup_notes;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_setup_notes"] = mmType.SetNullableDbValue(value);
				}
				_set_setup_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_setup_notes"));
			}
		}     
		public string set_soc_notes 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_soc_notes"]);
				}
				return _set_soc_notes;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_soc_notes"] = mmType.SetNullableDbValue(value);
				}
				_set_soc_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_soc_notes"));
			}
		}     
		public string set_spec 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_spec"]);
				}
				return _set_spec;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_spec"] = mmType.SetNullableDbValue(value);
				}
				_set_spec = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_spec"));
			}
		}     
		public string set_srvcrv 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_srvcrv"]);
				}
				return _set_srvcrv;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_srvcrv"] = mmType.SetNullableDbValue(value);
				}
				_set_srvcrv = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_srvcrv"));
			}
		}     
		/// <summary>
		/// set_sta_ck and set_statck further down are distinct bool columns with separate fields.
		/// Writing one leaves the other as it was.
		/// </summary>
		public bool set_sta_ck 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_sta_ck"], "System.Boolean");
				}
				return _set_sta_ck;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_sta_ck"] = value;
				}
				_set_sta_ck = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_sta_ck"));
			}
		}     
		public string set_sta_notes 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_sta_notes"]);
				}
				return _set_sta_notes;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_sta_notes"] = mmType.SetNullableDbValue(value);
				}
				_set_sta_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_sta_notes"));
			}
		}     
		/// <summary>
		/// set_staf_pct and set_staff_cpct below are independent doubles. No relation between them
		/// is enforced here.
		/// </summary>
		public double set_staf_pct 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_staf_pct"], "System.Double");
				}
				return _set_staf_pct;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_staf_pct"] = value;
				}
				_set_staf_pct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_staf_pct"));
			}
		}     
		public double set_staff_cpct 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_staff_cpct"], "System.Double");
				}
				return _set_staff_cpct;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_staff_cpct"] = value;
				}
				_set_staff_cpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_staff_cpct"));
			}
		}     
		/// <summary>
		/// Bool pattern; see set_sta_ck above for how this one differs from it.
		/// </summary>
		public bool set_statck 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_statck"], "System.Boolean");
				}
				return _set_statck;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_statck"] = value;
				}
				_set_statck = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_statck"));
			}
		}     
		/// <summary>
		/// Double pattern with no range or sign check.
		/// </summary>
		public double set_svc 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_svc"], "System.Double");
				}
				return _set_svc;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_svc"] = value;
				}
				_set_svc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_svc"));
			}
		}     
		public bool set_test 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_test"], "System.Boolean");
				}
				return _set_test;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_test"] = value;
				}
				_set_test = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_test"));
			}
		}     
		/// <summary>
		/// Free-text string; both the nullable getter and setter paths apply.
		/// </summary>
		public string set_thnk_notes 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_thnk_notes"]);
				}
				return _set_thnk_notes;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_thnk_notes"] = mmType.SetNullableDbValue(value);
				}
				_set_thnk_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_thnk_notes"));
			}
		}     
		public string set_time_notes 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_time_notes"]);
				}
				return _set_time_notes;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_time_notes"] = mmType.SetNullableDbValue(value);
				}
				_set_time_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_time_notes"));
			}
		}     
		/// <summary>
		/// Bool pattern. An unchanged assignment still raises a notification.
		/// </summary>
		public bool set_tip 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_tip"], "System.Boolean");
				}
				return _set_tip;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_tip"] = value;
				}
				_set_tip = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_tip"));
			}
		}     
		public string set_track 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_track"]);
				}
				return _set_track;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_track"] = mmType.SetNullableDbValue(value);
				}
				_set_track = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_track"));
			}
		}     
		/// <summary>
		/// Bool pattern shared with the other flags in this class.
		/// </summary>
		public bool set_truck 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_truck"], "System.Boolean");
				}
				return _set_truck;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_truck"] = value;
				}
				_set_truck = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_truck"));
			}
		}     
		/// <summary>
		/// set_varneg and set_varplus below are stored independently. Nothing here checks their
		/// signs or ordering.
		/// </summary>
		public double set_varneg 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_varneg"], "System.Double");
				}
				return _set_varneg;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_varneg"] = value;
				}
				_set_varneg = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_varneg"));
			}
		}     
		/// <summary>
		/// Second of the pair noted above; any double, including negative values, is accepted.
		/// </summary>
		public double set_varplus 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_varplus"], "System.Double");
				}
				return _set_varplus;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_varplus"] = value;
				}
				_set_varplus = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_varplus"));
			}
		}     
		public string set_wed_notes 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_wed_notes"]);
				}
				return _set_wed_notes;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_wed_notes"] = mmType.SetNullableDbValue(value);
				}
				_set_wed_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_wed_notes"));
			}
		}     
		/// <summary>
		/// set_worken and set_workst below are plain strings. Nothing here parses them or compares
		/// one with the other, so any text, including empty, is accepted.
		/// </summary>
		public string set_worken 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_worken"]);
				}
				return _set_worken;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_worken"] = mmType.SetNullableDbValue(value);
				}
				_set_worken = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_worken"));
			}
		}     
		public string set_workst 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["set_workst"]);
				}
				return _set_workst;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_workst"] = mmType.SetNullableDbValue(value);
				}
				_set_workst = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_workst"));
			}
		}     
		/// <summary>
		/// Bool pattern. It is a separate column from the set_worken and set_workst strings above,
		/// and none of the three updates the others.
		/// </summary>
		public bool set_worktm 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["set_worktm"], "System.Boolean");
				}
				return _set_worktm;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_worktm"] = value;
				}
				_set_worktm = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_worktm"));
			}
		}     
		/// <summary>
		/// Example: with Row null, setting this to 37.5 leaves any column untouched and stores 37.5
		/// in the field. It raises one PropertyChanged named set_workweekhours, and the next get
		/// returns 37.5.
		/// </summary>
		public double set_workweekhours 
		{ 
			get
			{
				if (Row != null)
				{				
					return (double)mmType.GetNonNullableDbValue(Row["set_workweekhours"], "System.Double");
				}
				return _set_workweekhours;
			}
			set
			{
				if (Row != null)
				{				
					Row["set_workweekhours"] = value;
				}
				_set_workweekhours = value;
				OnPropertyChanged(new PropertyChangedEventArgs("set_workweekhours"));
			}
		}     
		/// <summary>
		/// Bool pattern; the column key lacks the underscore used by most names above, and this
		/// property reads and writes "setevedate" as written.
		/// </summary>
		public bool setevedate 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["setevedate"], "System.Boolean");
				}
				return _setevedate;
			}
			set
			{
				if (Row != null)
				{				
					Row["setevedate"] = value;
				}
				_setevedate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("setevedate"));
			}
		}     
		public bool setmisscal 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["setmisscal"], "System.Boolean");
				}
				return _setmisscal;
			}
			set
			{
				if (Row != null)
				{				
					Row["setmisscal"] = value;
				}
				_setmisscal = value;
				OnPropertyChanged(new PropertyChangedEventArgs("setmisscal"));
			}
		}     
		/// <summary>
		/// String pattern keyed by "setpronote" exactly as spelled.
		/// </summary>
		public string setpronote 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["setpronote"]);
				}
				return _setpronote;
			}
			set
			{
				if (Row != null)
				{				
					Row["setpronote"] = mmType.SetNullableDbValue(value);
				}
				_setpronote = value;
				OnPropertyChanged(new PropertyChangedEventArgs("setpronote"));
			}
		}     
		public bool sperfrcus 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["sperfrcus"], "System.Boolean");
				}
				return _sperfrcus;
			}
			set
			{
				if (Row != null)
				{				
					Row["sperfrcus"] = value;
				}
				_sperfrcus = value;
				OnPropertyChanged(new PropertyChangedEventArgs("sperfrcus"));
			}
		}     
		/// <summary>
		/// spredexe and spredfil below are separate string columns. This code does not combine or
		/// check them.
		/// </summary>
		public string spredexe 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["spredexe"]);
				}
				return _spredexe;
			}
			set
			{
				if (Row != null)
				{				
					Row["spredexe"] = mmType.SetNullableDbValue(value);
				}
				_spredexe = value;
				OnPropertyChanged(new PropertyChangedEventArgs("spredexe"));
			}
		}     
		public string spredfil 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["spredfil"]);
				}
				return _spredfil;
			}
			set
			{
				if (Row != null)
				{				
					Row["spredfil"] = mmType.SetNullableDbValue(value);
				}
				_spredfil = value;
				OnPropertyChanged(new PropertyChangedEventArgs("spredfil"));
			}
		}     
		/// <summary>
		/// String pattern. The value is stored and returned through the same mmType calls as the
		/// other strings, with no other transformation in this property.
		/// </summary>
		public string staf_pwd 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["staf_pwd"]);
				}
				return _staf_pwd;
			}
			set
			{
				if (Row != null)
				{				
					Row["staf_pwd"] = mmType.SetNullableDbValue(value);
				}
				_staf_pwd = value;
				OnPropertyChanged(new PropertyChangedEventArgs("staf_pwd"));
			}
		}     
		/// <summary>
		/// Bool pattern, the last non-nullable flag in this file.
		/// </summary>
		public bool staff_msg 
		{ 
			get
			{
				if (Row != null)
				{				
					return (bool)mmType.GetNonNullableDbValue(Row["staff_msg"], "System.Boolean");
				}
				return _staff_msg;
			}
			set
			{
				if (Row != null)
				{				
					Row["staff_msg"] = value;
				}
				_staff_msg = value;
				OnPropertyChanged(new PropertyChangedEventArgs("staff_msg"));
			}
		}     
		/// <summary>
		/// The only nullable bool here. Unlike the other bools, it reads through
		/// GetNullableDbValue. The (Nullable&lt;bool&gt;) cast turns a null result into null rather
		/// than throwing, and the setter routes value through SetNullableDbValue like the strings
		/// do.
		/// </summary>
		public Nullable<bool> staftree 
		{ 
			get
			{
				if (Row != null)
				{				
					return (Nullable<bool>)mmType.GetNullableDbValue(Row["staftree"]);
				}
				return _staftree;
			}
			set
			{
				if (Row != null)
				{				
					// Passing null is allowed here, unlike the plain bool setters, whose value
					// parameter cannot be null.
					Row["staftree"] = mmType.SetNullableDbValue(value);
				}
				_staftree = value;
				OnPropertyChanged(new PropertyChangedEventArgs("staftree"));
			}
		}     
		/// <summary>
		/// String pattern. The value is kept as text, with no check that it matches any particular
		/// form.
		/// </summary>
		public string start_day 
		{ 
			get
			{
				if (Row != null)
				{				
					return (string)mmType.GetNullableDbValue(Row["start_day"]);
				}
				return _start_day;
			}
			set
			{
				if (Row != null)
				{				
					Row["start_day"] = mmType.SetNullableDbValue(value);
				}
				_start_day = value;
				OnPropertyChanged(new PropertyChangedEventArgs("start_day"));
			}
		}     
	}
	
}
