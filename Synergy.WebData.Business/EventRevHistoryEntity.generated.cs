/*
 * Holds the values of one event revenue history record and exposes them as typed properties that
 * read from and write to either a bound row or private fields. Every getter checks the inherited
 * Row. When Row is null, the value comes from the matching backing field. Otherwise it comes from
 * the row column whose key equals the property name, converted by an mmType helper and cast to the
 * property type. Every setter writes the row first when one is bound, then always stores the value
 * in the backing field, then raises a property-changed notification carrying the property name. No
 * property reads or changes another, so they can be assigned in any order.
 */
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Row and OnPropertyChanged come from ABusinessEntity. No accessor here validates, clamps,
	/// rounds or derives a value, so whatever is assigned is exactly what gets stored.
	/// </summary>
	public class EventRevHistoryEntity : ABusinessEntity
	{
		#region declarations
		/// <summary>
		/// These backing fields serve reads only while Row is null. With a row bound they still
		/// receive every assigned value, but the getters ignore them. A fresh unbound instance
		/// reports null for nullable and string properties, 0 for decimal and int, false for
		/// locked, and DateTime.MinValue for Created until each is assigned.
		/// </summary>
		private System.Nullable<decimal> _act_amt;
		private System.Nullable<decimal> _act_stax;
		/// <summary>
		/// _act_stax2, like the other stax2 fields, is a plain decimal, unlike the nullable stax
		/// fields. Without a row it reads as 0 rather than null.
		/// </summary>
		private decimal _act_stax2;
		private string _actbud;
		private System.Nullable<decimal> _bll_amt;
		private System.Nullable<decimal> _bll_stax;
		private decimal _bll_stax2;
		private System.Nullable<decimal> _bud_amt;
		private System.Nullable<decimal> _bud_stax;
		private decimal _bud_stax2;
		private System.Nullable<decimal> _comm_amt;
		private System.Nullable<decimal> _commissionableAmt;
		private System.Nullable<decimal> _cost_goods;
		/// <summary>
		/// _created is a non-nullable DateTime, so before assignment an unbound entity reports
		/// default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		private System.DateTime _created;
		private string _createdBy;
		private string _def_pkg;
		private System.Nullable<decimal> _destinationBll_stax;
		private System.Nullable<decimal> _destinationTaxPct;
		private System.Nullable<System.DateTime> _editdate;
		private string _edituser;
		private System.Nullable<decimal> _elligibleCommPct;
		private System.Nullable<decimal> _employeeCommissionAmt;
		/// <summary>
		/// Both int fields here, _erv_pk and _eventRevHistoryPk, read 0 on an unbound entity until
		/// assigned; they are independent of each other.
		/// </summary>
		private int _erv_pk;
		private System.Nullable<int> _eveid;
		private int _eventRevHistoryPk;
		private System.Nullable<decimal> _evr_cnt;
		private System.Nullable<decimal> _evr_damt;
		private System.Nullable<decimal> _evr_dpct;
		private System.Nullable<decimal> _fuel_amt;
		private string _gl_rollup;
		private System.Nullable<decimal> _grat_amt;
		private string _jurisdict;
		/// <summary>
		/// _locked is only a stored flag. No setter in this class consults it before accepting a
		/// new value.
		/// </summary>
		private bool _locked;
		private System.Nullable<decimal> _nonCommissionableAmt;
		private string _notes;
		private System.Nullable<decimal> _originBll_stax;
		private string _originJurisdict;
		private System.Nullable<decimal> _originMealsTaxPct;
		private System.Nullable<decimal> _originMealsTaxPctCollected;
		private string _originState;
		private System.Nullable<decimal> _originTaxPct;
		private System.Nullable<decimal> _overrideCommissionPct;
		private string _rev_code;
		private decimal _rewardsFactor;
		private System.Nullable<decimal> _serv_amt;
		private System.Nullable<decimal> _serv_empl;
		private System.Nullable<decimal> _serv_hous;
		private System.Nullable<decimal> _serv_tot;
		private System.Nullable<decimal> _standardCommPct;
		private string _state;
		private System.Nullable<decimal> _tax_pct;
		private decimal _tax_pct2;
		private System.Nullable<decimal> _waiv_amt;
		#endregion

		#region constructor
		/// <summary>
		/// Assigns nothing, so every property starts at its type default. Reads go to the backing
		/// fields for as long as Row is null.
		/// </summary>
		public EventRevHistoryEntity()
		{
		}
		#endregion

		#region properties
		/// <summary>
		/// This is the pattern for the nullable properties. The row branch passes the column value
		/// through GetNullableDbValue and casts to decimal?. The helper must therefore return null
		/// or a boxed decimal, or the cast throws InvalidCastException.
		/// </summary>
		public System.Nullable<decimal> act_amt
		{
			get
			{
				// Row is checked again on every access, so if Row changes between calls, the same
				// property can switch between reporting the field and reporting the column.
				if(Row == null)
				{
					return _act_amt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["act_amt"]);
				}
			}
			// The row is written before the field and the notification, so a handler that reads
			// act_amt during the change event already sees the new value, whichever source the
			// getter uses.
			set
			{
				if(Row != null)
				{
					// The value passes through SetNullableDbValue before reaching the row, so how
					// a null assignment is represented in the column is decided by that helper,
					// not here.
					Row["act_amt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				// This is assigned even when a row is bound, which keeps the field in step with
				// values set through this property. Changes made to the row column directly never
				// reach the field.
				_act_amt=value;
				// Raised on every set, including assigning the value already held, because no
				// comparison with the current value is made first.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("act_amt"));
			}
		}

		/// <summary>
		/// Stored in its own column, separate from act_stax2, which has a different type; setting
		/// one leaves the other unchanged.
		/// </summary>
		public System.Nullable<decimal> act_stax
		{
			get
			{
				if(Row == null)
				{
					return _act_stax;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["act_stax"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["act_stax"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_act_stax=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("act_stax"));
			}
		}

		/// <summary>
		/// This is the pattern for the non-nullable properties. The getter passes the target type
		/// name to GetNonNullableDbValue and then unboxes to decimal. A boxed decimal is therefore
		/// required, and a boxed double or int would make the cast throw InvalidCastException.
		/// </summary>
		public decimal act_stax2
		{
			get
			{
				if(Row == null)
				{
					return _act_stax2;
				}
				else
				{
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["act_stax2"],"System.Decimal");
				}
			}
			set
			{
				if(Row != null)
				{
					// Unlike the nullable setters, the value is boxed straight into the row with
					// no helper call. For example, assigning 12.5m stores a boxed decimal 12.5 in
					// the act_stax2 column.
					Row["act_stax2"]=value;
				}
				_act_stax2=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("act_stax2"));
			}
		}

		/// <summary>
		/// String properties follow the nullable path. The cast to string accepts null or a string
		/// and throws for any other returned type.
		/// </summary>
		public string actbud
		{
			get
			{
				if(Row == null)
				{
					return _actbud;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["actbud"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["actbud"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_actbud=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("actbud"));
			}
		}

		/// <summary>
		/// Reads the bll_amt column when bound. An unbound new entity returns null here because
		/// _bll_amt starts unset.
		/// </summary>
		public System.Nullable<decimal> bll_amt
		{
			get
			{
				if(Row == null)
				{
					return _bll_amt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["bll_amt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["bll_amt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_bll_amt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bll_amt"));
			}
		}

		/// <summary>
		/// An independent column; nothing here relates it to bll_amt or to the origin and
		/// destination stax values.
		/// </summary>
		public System.Nullable<decimal> bll_stax
		{
			get
			{
				if(Row == null)
				{
					return _bll_stax;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["bll_stax"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["bll_stax"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_bll_stax=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bll_stax"));
			}
		}

		/// <summary>
		/// Uses the same non-nullable path as act_stax2, keyed by the bll_stax2 column name, and
		/// stores the decimal unconverted on set.
		/// </summary>
		public decimal bll_stax2
		{
			get
			{
				if(Row == null)
				{
					return _bll_stax2;
				}
				else
				{
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["bll_stax2"],"System.Decimal");
				}
			}
			set
			{
				if(Row != null)
				{
					Row["bll_stax2"]=value;
				}
				_bll_stax2=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bll_stax2"));
			}
		}

		/// <summary>
		/// Follows the nullable decimal path keyed by bud_amt; assigning null clears it in both the
		/// row (via SetNullableDbValue) and the field.
		/// </summary>
		public System.Nullable<decimal> bud_amt
		{
			get
			{
				if(Row == null)
				{
					return _bud_amt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["bud_amt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["bud_amt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_bud_amt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bud_amt"));
			}
		}

		public System.Nullable<decimal> bud_stax
		{
			get
			{
				if(Row == null)
				{
					return _bud_stax;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["bud_stax"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["bud_stax"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_bud_stax=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bud_stax"));
			}
		}

		/// <summary>
		/// A plain decimal like the other stax2 values, so it cannot hold null; an unbound entity
		/// reports 0 until set.
		/// </summary>
		public decimal bud_stax2
		{
			get
			{
				if(Row == null)
				{
					return _bud_stax2;
				}
				else
				{
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["bud_stax2"],"System.Decimal");
				}
			}
			set
			{
				if(Row != null)
				{
					Row["bud_stax2"]=value;
				}
				_bud_stax2=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bud_stax2"));
			}
		}

		public System.Nullable<decimal> comm_amt
		{
			get
			{
				if(Row == null)
				{
					return _comm_amt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["comm_amt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["comm_amt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_comm_amt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("comm_amt"));
			}
		}

		/// <summary>
		/// The row key and the event name use the property's casing, CommissionableAmt, while the
		/// field is _commissionableAmt. The string key must keep matching the column name, whatever
		/// the field is called.
		/// </summary>
		public System.Nullable<decimal> CommissionableAmt
		{
			get
			{
				if(Row == null)
				{
					return _commissionableAmt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CommissionableAmt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["CommissionableAmt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_commissionableAmt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CommissionableAmt"));
			}
		}

		/// <summary>
		/// This is stored as given. The accessor computes nothing from the amount columns.
		/// </summary>
		public System.Nullable<decimal> cost_goods
		{
			get
			{
				if(Row == null)
				{
					return _cost_goods;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["cost_goods"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["cost_goods"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_cost_goods=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cost_goods"));
			}
		}

		/// <summary>
		/// Read through GetNonNullableDbValue with the name System.DateTime and then unboxed, so
		/// the row must yield a boxed DateTime. Without a row, this returns DateTime.MinValue until
		/// assigned.
		/// </summary>
		public System.DateTime Created
		{
			get
			{
				if(Row == null)
				{
					return _created;
				}
				else
				{
					return (System.DateTime) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["Created"],"System.DateTime");
				}
			}
			set
			{
				if(Row != null)
				{
					// Stored into the row with no conversion, as with every other non-nullable
					// setter in this class.
					Row["Created"]=value;
				}
				_created=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
			}
		}

		/// <summary>
		/// Independent of Created; neither setter fills in the other.
		/// </summary>
		public string CreatedBy
		{
			get
			{
				if(Row == null)
				{
					return _createdBy;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CreatedBy"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["CreatedBy"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_createdBy=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
			}
		}

		public string def_pkg
		{
			get
			{
				if(Row == null)
				{
					return _def_pkg;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["def_pkg"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["def_pkg"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_def_pkg=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("def_pkg"));
			}
		}

		/// <summary>
		/// A separate column from originBll_stax and bll_stax. None of the three is derived from
		/// the others here.
		/// </summary>
		public System.Nullable<decimal> destinationBll_stax
		{
			get
			{
				if(Row == null)
				{
					return _destinationBll_stax;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["destinationBll_stax"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["destinationBll_stax"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_destinationBll_stax=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("destinationBll_stax"));
			}
		}

		public System.Nullable<decimal> destinationTaxPct
		{
			get
			{
				if(Row == null)
				{
					return _destinationTaxPct;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["destinationTaxPct"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["destinationTaxPct"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_destinationTaxPct=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("destinationTaxPct"));
			}
		}

		/// <summary>
		/// Unlike Created, this is nullable, so it uses the GetNullableDbValue and
		/// SetNullableDbValue pair. An unbound entity reports null rather than DateTime.MinValue.
		/// </summary>
		public System.Nullable<System.DateTime> editdate
		{
			get
			{
				if(Row == null)
				{
					return _editdate;
				}
				else
				{
					return (System.Nullable<System.DateTime>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["editdate"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["editdate"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_editdate=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("editdate"));
			}
		}

		public string edituser
		{
			get
			{
				if(Row == null)
				{
					return _edituser;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["edituser"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["edituser"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_edituser=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edituser"));
			}
		}

		/// <summary>
		/// Stored only. No accessor here chooses between this, StandardCommPct and
		/// OverrideCommissionPct, or applies any of them to an amount.
		/// </summary>
		public System.Nullable<decimal> ElligibleCommPct
		{
			get
			{
				if(Row == null)
				{
					return _elligibleCommPct;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ElligibleCommPct"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["ElligibleCommPct"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_elligibleCommPct=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ElligibleCommPct"));
			}
		}

		public System.Nullable<decimal> EmployeeCommissionAmt
		{
			get
			{
				if(Row == null)
				{
					return _employeeCommissionAmt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EmployeeCommissionAmt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["EmployeeCommissionAmt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_employeeCommissionAmt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EmployeeCommissionAmt"));
			}
		}

		/// <summary>
		/// A non-nullable int read with the type name System.Int32. The unbox requires a boxed int,
		/// so a column value returned as a long or a decimal would throw InvalidCastException at
		/// the cast.
		/// </summary>
		public int erv_pk
		{
			get
			{
				if(Row == null)
				{
					return _erv_pk;
				}
				else
				{
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["erv_pk"],"System.Int32");
				}
			}
			set
			{
				if(Row != null)
				{
					Row["erv_pk"]=value;
				}
				_erv_pk=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("erv_pk"));
			}
		}

		/// <summary>
		/// A nullable int, so it uses the nullable helper pair, and an unset value reads as null
		/// rather than 0.
		/// </summary>
		public System.Nullable<int> eveid
		{
			get
			{
				if(Row == null)
				{
					return _eveid;
				}
				else
				{
					return (System.Nullable<int>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["eveid"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["eveid"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_eveid=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eveid"));
			}
		}

		/// <summary>
		/// A separate int column from erv_pk; setting one does not change the other, and both
		/// default to 0 without a row.
		/// </summary>
		public int EventRevHistoryPk
		{
			get
			{
				if(Row == null)
				{
					return _eventRevHistoryPk;
				}
				else
				{
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["EventRevHistoryPk"],"System.Int32");
				}
			}
			set
			{
				if(Row != null)
				{
					Row["EventRevHistoryPk"]=value;
				}
				_eventRevHistoryPk=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventRevHistoryPk"));
			}
		}

		/// <summary>
		/// Typed as decimal? rather than as an integer type, so fractional values such as 2.5 are
		/// accepted and stored unchanged.
		/// </summary>
		public System.Nullable<decimal> evr_cnt
		{
			get
			{
				if(Row == null)
				{
					return _evr_cnt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evr_cnt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["evr_cnt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_evr_cnt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_cnt"));
			}
		}

		/// <summary>
		/// Independent of evr_dpct; assigning one does not recompute the other.
		/// </summary>
		public System.Nullable<decimal> evr_damt
		{
			get
			{
				if(Row == null)
				{
					return _evr_damt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evr_damt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["evr_damt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_evr_damt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_damt"));
			}
		}

		public System.Nullable<decimal> evr_dpct
		{
			get
			{
				if(Row == null)
				{
					return _evr_dpct;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["evr_dpct"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["evr_dpct"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_evr_dpct=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evr_dpct"));
			}
		}

		public System.Nullable<decimal> fuel_amt
		{
			get
			{
				if(Row == null)
				{
					return _fuel_amt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["fuel_amt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["fuel_amt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_fuel_amt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fuel_amt"));
			}
		}

		public string gl_rollup
		{
			get
			{
				if(Row == null)
				{
					return _gl_rollup;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["gl_rollup"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["gl_rollup"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_gl_rollup=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("gl_rollup"));
			}
		}

		public System.Nullable<decimal> grat_amt
		{
			get
			{
				if(Row == null)
				{
					return _grat_amt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["grat_amt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["grat_amt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_grat_amt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("grat_amt"));
			}
		}

		/// <summary>
		/// A plain string column; jurisdict and originJurisdict are stored separately and never
		/// copied into each other.
		/// </summary>
		public string jurisdict
		{
			get
			{
				if(Row == null)
				{
					return _jurisdict;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["jurisdict"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["jurisdict"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_jurisdict=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("jurisdict"));
			}
		}

		/// <summary>
		/// Unboxed to bool from GetNonNullableDbValue using System.Boolean, so the row must yield a
		/// boxed bool. The setter stores the flag without checking its current value.
		/// </summary>
		public bool locked
		{
			get
			{
				if(Row == null)
				{
					return _locked;
				}
				else
				{
					return (bool) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["locked"],"System.Boolean");
				}
			}
			set
			{
				if(Row != null)
				{
					Row["locked"]=value;
				}
				_locked=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("locked"));
			}
		}

		public System.Nullable<decimal> NonCommissionableAmt
		{
			get
			{
				if(Row == null)
				{
					return _nonCommissionableAmt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["NonCommissionableAmt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["NonCommissionableAmt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_nonCommissionableAmt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NonCommissionableAmt"));
			}
		}

		/// <summary>
		/// Free text stored as given; no length or content check is made before writing the row.
		/// </summary>
		public string Notes
		{
			get
			{
				if(Row == null)
				{
					return _notes;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Notes"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["Notes"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_notes=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Notes"));
			}
		}

		public System.Nullable<decimal> originBll_stax
		{
			get
			{
				if(Row == null)
				{
					return _originBll_stax;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["originBll_stax"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["originBll_stax"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_originBll_stax=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("originBll_stax"));
			}
		}

		public string originJurisdict
		{
			get
			{
				if(Row == null)
				{
					return _originJurisdict;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["originJurisdict"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["originJurisdict"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_originJurisdict=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("originJurisdict"));
			}
		}

		/// <summary>
		/// A separate column from originMealsTaxPctCollected; neither setter updates the other.
		/// </summary>
		public System.Nullable<decimal> originMealsTaxPct
		{
			get
			{
				if(Row == null)
				{
					return _originMealsTaxPct;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["originMealsTaxPct"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["originMealsTaxPct"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_originMealsTaxPct=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("originMealsTaxPct"));
			}
		}

		public System.Nullable<decimal> originMealsTaxPctCollected
		{
			get
			{
				if(Row == null)
				{
					return _originMealsTaxPctCollected;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["originMealsTaxPctCollected"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["originMealsTaxPctCollected"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_originMealsTaxPctCollected=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("originMealsTaxPctCollected"));
			}
		}

		/// <summary>
		/// Stored independently of state; the two strings can differ and nothing here reconciles
		/// them.
		/// </summary>
		public string originState
		{
			get
			{
				if(Row == null)
				{
					return _originState;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["originState"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["originState"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_originState=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("originState"));
			}
		}

		public System.Nullable<decimal> originTaxPct
		{
			get
			{
				if(Row == null)
				{
					return _originTaxPct;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["originTaxPct"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["originTaxPct"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_originTaxPct=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("originTaxPct"));
			}
		}

		/// <summary>
		/// A nullable override, so null and 0 remain distinct states in both the field and the row
		/// path.
		/// </summary>
		public System.Nullable<decimal> OverrideCommissionPct
		{
			get
			{
				if(Row == null)
				{
					return _overrideCommissionPct;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["OverrideCommissionPct"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["OverrideCommissionPct"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_overrideCommissionPct=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OverrideCommissionPct"));
			}
		}

		public string rev_code
		{
			get
			{
				if(Row == null)
				{
					return _rev_code;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rev_code"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["rev_code"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_rev_code=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rev_code"));
			}
		}

		/// <summary>
		/// A non-nullable decimal, so an unbound new entity reports 0. Any product computed from it
		/// before assignment is 0; for example, 0 times 150 gives 0.
		/// </summary>
		public decimal RewardsFactor
		{
			get
			{
				if(Row == null)
				{
					return _rewardsFactor;
				}
				else
				{
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["RewardsFactor"],"System.Decimal");
				}
			}
			set
			{
				if(Row != null)
				{
					Row["RewardsFactor"]=value;
				}
				_rewardsFactor=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RewardsFactor"));
			}
		}

		public System.Nullable<decimal> serv_amt
		{
			get
			{
				if(Row == null)
				{
					return _serv_amt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["serv_amt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["serv_amt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_serv_amt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("serv_amt"));
			}
		}

		public System.Nullable<decimal> serv_empl
		{
			get
			{
				if(Row == null)
				{
					return _serv_empl;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["serv_empl"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["serv_empl"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_serv_empl=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("serv_empl"));
			}
		}

		public System.Nullable<decimal> serv_hous
		{
			get
			{
				if(Row == null)
				{
					return _serv_hous;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["serv_hous"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["serv_hous"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_serv_hous=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("serv_hous"));
			}
		}

		/// <summary>
		/// Holds its own column value. The getter does not sum serv_amt, serv_empl or serv_hous, so
		/// keeping them consistent depends on whoever sets them.
		/// </summary>
		public System.Nullable<decimal> serv_tot
		{
			get
			{
				if(Row == null)
				{
					return _serv_tot;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["serv_tot"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["serv_tot"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_serv_tot=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("serv_tot"));
			}
		}

		public System.Nullable<decimal> StandardCommPct
		{
			get
			{
				if(Row == null)
				{
					return _standardCommPct;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["StandardCommPct"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["StandardCommPct"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_standardCommPct=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StandardCommPct"));
			}
		}

		public string state
		{
			get
			{
				if(Row == null)
				{
					return _state;
				}
				else
				{
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["state"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["state"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_state=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("state"));
			}
		}

		/// <summary>
		/// Nullable, unlike tax_pct2; without a row this reads null while tax_pct2 reads 0 until
		/// each is set.
		/// </summary>
		public System.Nullable<decimal> tax_pct
		{
			get
			{
				if(Row == null)
				{
					return _tax_pct;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["tax_pct"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["tax_pct"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_tax_pct=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_pct"));
			}
		}

		/// <summary>
		/// Uses the non-nullable decimal path with System.Decimal. The stored value is not linked
		/// to tax_pct, destinationTaxPct or originTaxPct.
		/// </summary>
		public decimal tax_pct2
		{
			get
			{
				if(Row == null)
				{
					return _tax_pct2;
				}
				else
				{
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["tax_pct2"],"System.Decimal");
				}
			}
			set
			{
				if(Row != null)
				{
					Row["tax_pct2"]=value;
				}
				_tax_pct2=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("tax_pct2"));
			}
		}

		/// <summary>
		/// The last nullable decimal accessor; it follows the same read and write order as act_amt,
		/// keyed by waiv_amt.
		/// </summary>
		public System.Nullable<decimal> waiv_amt
		{
			get
			{
				if(Row == null)
				{
					return _waiv_amt;
				}
				else
				{
					return (System.Nullable<decimal>) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["waiv_amt"]);
				}
			}
			set
			{
				if(Row != null)
				{
					Row["waiv_amt"]=MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_waiv_amt=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("waiv_amt"));
			}
		}

		#endregion

	}
}
