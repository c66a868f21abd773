/*
 * Holds one event revenue record as typed properties that read and write the columns of a bound
 * data row, and fall back to private fields when no row is attached. Each setter writes the row if
 * there is one, stores the value in its field and raises a property-change notice, so bound views
 * refresh. Six amount properties also announce Total, a read-only sum that counts missing amounts
 * as zero. RevenueName is read-only and is fetched on demand through a RevenueCategory lookup by
 * rev_code. The result is cached until erv_pk is set or rev_code changes. Of the settable
 * properties, comm_pct alone is kept only in memory and never touches the row.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Each property reads and writes the bound data row when there is one, and otherwise uses its
	/// own backing field. Setters write both, so a value set while bound is also kept in the field.
	/// Values held in the fields are not copied into a row bound later; reads then come from that
	/// row.
	/// </summary>
	public class EventRevenueEntity : ABusinessEntity 
	{
		/// <summary>
		/// Each field's type matches the type of its property and of the cast in that property's
		/// getter. A nullable field starts null, so an unbound entity reports null for that
		/// property until a caller sets it.
		/// </summary>
		private  decimal? _act_amt;
		private  decimal? _act_stax;
		/// <summary>
		/// The plain decimal, bool and int fields are value types, so their properties can never
		/// report null. Making one of them nullable also means switching its getter to the nullable
		/// helper and wrapping its setter's row write in the null conversion, as the decimal?
		/// properties do.
		/// </summary>
		private  decimal _act_stax2;
		private  string _actbud;
		private  decimal? _bll_stax;
		private  decimal _bll_stax2;
		private  decimal? _bud_amt;
		private  decimal? _bud_stax;
		private  decimal _bud_stax2;
		private  decimal? _commissionableAmt;
		private  decimal? _cost_goods;
		private  string _def_pkg;
		private  decimal? _destinationBll_stax;
		private  decimal? _destinationTaxPct;
		private  DateTime? _editdate;
		private  string _edituser;
		private  decimal? _elligibleCommPct;
		private  decimal? _employeeCommissionAmt;
		private  int? _eveid;
		private  decimal? _evr_cnt;
		private  decimal? _evr_damt;
		private  decimal? _evr_dpct;
		private  string _gl_rollup;
		private  string _jurisdict;
		private  bool _locked;
		private  decimal? _nonCommissionableAmt;
		private  string _notes;
		private  decimal? _originBll_stax;
		private  string _originJurisdict;
		private  decimal? _originMealsTaxPct;
		private  decimal? _originMealsTaxPctCollected;
		private  string _originState;
		private  decimal? _originTaxPct;
		private  decimal? _overrideCommissionPct;
		private  string _rev_code;
		private  decimal _rewardsFactor;
		private  decimal? _serv_empl;
		private  decimal? _serv_hous;
		private  decimal? _serv_tot;
		private  decimal? _standardCommPct;
		private  string _state;
		private  decimal? _tax_pct;
		private  decimal _tax_pct2;

        #region From sp_set_eveRev
        /// <summary>
        /// _erv_pk is 0 on an unbound entity until it is set. Apart from the RevenueName getter,
        /// the erv_pk setter is the only code that clears the cached category name.
        /// </summary>
        private int _erv_pk;
        #endregion

		/// <summary>
		/// Every row-backed property below has the same shape. The getter chooses its source by
		/// whether Row is null at the moment of the read. The setter writes the row first, then the
		/// field, then raises the notice.
		/// </summary>
		public decimal? act_amt
		{
			get 
			{
				// A bound row always wins over the backing field, even when the field was set more
				// recently while no row was attached.
				if(Row!=null)
				{
					 // The helper's result is unboxed with a cast to decimal?. If the helper hands
					 // back a value boxed as another type, such as int or double, this line throws
					 // InvalidCastException instead of converting it.
					 return (decimal?)mmType.GetNullableDbValue(Row["act_amt"]);
				}
				else
				{
					return _act_amt;
				}
			}
			set 
			{
				if(Row!=null)
				{
					// Null is converted to the database null form on write and back to null on
					// read, so a nullable property round-trips through the row.
					Row["act_amt"]=mmType.SetNullableDbValue(value);
				}

				// If the row write throws, control leaves before this point. The field then keeps
				// its old value and no notice is raised, so the field and the listeners never see
				// a value the row refused.
				_act_amt = value;
				// The name in the notice is a literal string, separate from the column literal
				// above. Renaming the property changes neither string, and bindings on the new
				// name hear nothing until the notice string is changed to match.
				OnPropertyChanged(new PropertyChangedEventArgs("act_amt"));
			}
		}
		public decimal? act_stax
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["act_stax"]);
				}
				else
				{
					return _act_stax;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["act_stax"]=mmType.SetNullableDbValue(value);
				}

				_act_stax = value;
				OnPropertyChanged(new PropertyChangedEventArgs("act_stax"));
			}
		}
		public decimal act_stax2
		{
			get 
			{
				if(Row!=null)
				{
					 // Unlike the nullable amounts, act_stax2 is a plain decimal and is read
					 // through the non-nullable helper, so the column is expected to hold a value.
					 // Unbound, it defaults to 0.
					 return (decimal)mmType.GetNonNullableDbValue(Row["act_stax2"], "System.Decimal");
				}
				else
				{
					return _act_stax2;
				}
			}
			set 
			{
				if(Row!=null)
				{
					// Written straight into the row with no null conversion, since a plain decimal
					// can never be null.
					Row["act_stax2"]=value;
				}

				_act_stax2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("act_stax2"));
			}
		}
		public string actbud
		{
			get 
			{
				if(Row!=null)
				{
					 // String columns use the same nullable helpers as the amounts. A null result
					 // passes through the string cast unchanged, but a non-string value from the
					 // helper makes the cast throw.
					 return (string)mmType.GetNullableDbValue(Row["actbud"]);
				}
				else
				{
					return _actbud;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["actbud"]=mmType.SetNullableDbValue(value);
				}

				_actbud = value;
				OnPropertyChanged(new PropertyChangedEventArgs("actbud"));
			}
		}
		public decimal? bll_stax
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["bll_stax"]);
				}
				else
				{
					return _bll_stax;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["bll_stax"]=mmType.SetNullableDbValue(value);
				}

				_bll_stax = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bll_stax"));
			}
		}
		public decimal bll_stax2
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal)mmType.GetNonNullableDbValue(Row["bll_stax2"], "System.Decimal");
				}
				else
				{
					return _bll_stax2;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["bll_stax2"]=value;
				}

				_bll_stax2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bll_stax2"));
			}
		}
		public decimal? bud_amt
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["bud_amt"]);
				}
				else
				{
					return _bud_amt;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["bud_amt"]=mmType.SetNullableDbValue(value);
				}

				_bud_amt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bud_amt"));
			}
		}
		public decimal? bud_stax
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["bud_stax"]);
				}
				else
				{
					return _bud_stax;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["bud_stax"]=mmType.SetNullableDbValue(value);
				}

				_bud_stax = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bud_stax"));
			}
		}
		public decimal bud_stax2
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal)mmType.GetNonNullableDbValue(Row["bud_stax2"], "System.Decimal");
				}
				else
				{
					return _bud_stax2;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["bud_stax2"]=value;
				}

				_bud_stax2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bud_stax2"));
			}
		}
		/// <summary>
		/// Here the property and column names begin with a capital letter while the backing field
		/// does not. Both the Row index and the notice use the column's exact spelling, and a
		/// mismatch in either breaks that path alone.
		/// </summary>
		public decimal? CommissionableAmt
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["CommissionableAmt"]);
				}
				else
				{
					return _commissionableAmt;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["CommissionableAmt"]=mmType.SetNullableDbValue(value);
				}

				_commissionableAmt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CommissionableAmt"));
			}
		}
		public decimal? cost_goods
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["cost_goods"]);
				}
				else
				{
					return _cost_goods;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["cost_goods"]=mmType.SetNullableDbValue(value);
				}

				_cost_goods = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cost_goods"));
			}
		}
		public string def_pkg
		{
			get 
			{
				if(Row!=null)
				{
					 return (string)mmType.GetNullableDbValue(Row["def_pkg"]);
				}
				else
				{
					return _def_pkg;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["def_pkg"]=mmType.SetNullableDbValue(value);
				}

				_def_pkg = value;
				OnPropertyChanged(new PropertyChangedEventArgs("def_pkg"));
			}
		}
		public decimal? destinationBll_stax
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["destinationBll_stax"]);
				}
				else
				{
					return _destinationBll_stax;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["destinationBll_stax"]=mmType.SetNullableDbValue(value);
				}

				_destinationBll_stax = value;
				OnPropertyChanged(new PropertyChangedEventArgs("destinationBll_stax"));
			}
		}
		/// <summary>
		/// No code in this class links the origin and destination tax values to tax_pct or to the
		/// bll_stax fields, and none of them is range-checked. Any value, negative or above 100, is
		/// stored and returned as given.
		/// </summary>
		public decimal? destinationTaxPct
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["destinationTaxPct"]);
				}
				else
				{
					return _destinationTaxPct;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["destinationTaxPct"]=mmType.SetNullableDbValue(value);
				}

				_destinationTaxPct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("destinationTaxPct"));
			}
		}
		public DateTime? editdate
		{
			get 
			{
				if(Row!=null)
				{
					 // The date is unboxed as DateTime?, so the helper must return a boxed
					 // DateTime or null for this cast to succeed.
					 return (DateTime?)mmType.GetNullableDbValue(Row["editdate"]);
				}
				else
				{
					return _editdate;
				}
			}
			set 
			{
				if(Row!=null)
				{
					// No code in this class assigns editdate or edituser. They hold only what a
					// caller sets or what the bound row carries.
					Row["editdate"]=mmType.SetNullableDbValue(value);
				}

				_editdate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("editdate"));
			}
		}
		public string edituser
		{
			get 
			{
				if(Row!=null)
				{
					 return (string)mmType.GetNullableDbValue(Row["edituser"]);
				}
				else
				{
					return _edituser;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["edituser"]=mmType.SetNullableDbValue(value);
				}

				_edituser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("edituser"));
			}
		}
		/// <summary>
		/// ElligibleCommPct keeps that spelling in the property, the column literal and the notice
		/// string. Correcting the spelling in one place without the others would stop reads from
		/// finding the column or stop bindings from hearing changes.
		/// </summary>
		public decimal? ElligibleCommPct
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["ElligibleCommPct"]);
				}
				else
				{
					return _elligibleCommPct;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["ElligibleCommPct"]=mmType.SetNullableDbValue(value);
				}

				_elligibleCommPct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ElligibleCommPct"));
			}
		}
		public decimal? EmployeeCommissionAmt
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["EmployeeCommissionAmt"]);
				}
				else
				{
					return _employeeCommissionAmt;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["EmployeeCommissionAmt"]=mmType.SetNullableDbValue(value);
				}

				_employeeCommissionAmt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EmployeeCommissionAmt"));
			}
		}
		public int? eveid
		{
			get 
			{
				if(Row!=null)
				{
					 // The event id is unboxed as int?, so the helper must return a boxed Int32 or
					 // null. Unbound, eveid reports null until it is set.
					 return (int?)mmType.GetNullableDbValue(Row["eveid"]);
				}
				else
				{
					return _eveid;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["eveid"]=mmType.SetNullableDbValue(value);
				}

				_eveid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("eveid"));
			}
		}
		/// <summary>
		/// Although named as a count, evr_cnt is a decimal?, so fractional values are kept exactly
		/// as given.
		/// </summary>
		public decimal? evr_cnt
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["evr_cnt"]);
				}
				else
				{
					return _evr_cnt;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["evr_cnt"]=mmType.SetNullableDbValue(value);
				}

				_evr_cnt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("evr_cnt"));
			}
		}
		public decimal? evr_damt
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["evr_damt"]);
				}
				else
				{
					return _evr_damt;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["evr_damt"]=mmType.SetNullableDbValue(value);
				}

				_evr_damt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("evr_damt"));
			}
		}
		public decimal? evr_dpct
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["evr_dpct"]);
				}
				else
				{
					return _evr_dpct;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["evr_dpct"]=mmType.SetNullableDbValue(value);
				}

				_evr_dpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("evr_dpct"));
			}
		}
		public string gl_rollup
		{
			get 
			{
				if(Row!=null)
				{
					 return (string)mmType.GetNullableDbValue(Row["gl_rollup"]);
				}
				else
				{
					return _gl_rollup;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["gl_rollup"]=mmType.SetNullableDbValue(value);
				}

				_gl_rollup = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gl_rollup"));
			}
		}
		public string jurisdict
		{
			get 
			{
				if(Row!=null)
				{
					 return (string)mmType.GetNullableDbValue(Row["jurisdict"]);
				}
				else
				{
					return _jurisdict;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["jurisdict"]=mmType.SetNullableDbValue(value);
				}

				_jurisdict = value;
				OnPropertyChanged(new PropertyChangedEventArgs("jurisdict"));
			}
		}
		public bool locked
		{
			get 
			{
				if(Row!=null)
				{
					 // Read as a non-nullable Boolean. Unbound, locked defaults to false.
					 return (bool)mmType.GetNonNullableDbValue(Row["locked"], "System.Boolean");
				}
				else
				{
					return _locked;
				}
			}
			set 
			{
				if(Row!=null)
				{
					// The bool goes into the row directly, so this setter never writes a database
					// null into the locked column.
					Row["locked"]=value;
				}

				_locked = value;
				OnPropertyChanged(new PropertyChangedEventArgs("locked"));
			}
		}
		public decimal? NonCommissionableAmt
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["NonCommissionableAmt"]);
				}
				else
				{
					return _nonCommissionableAmt;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["NonCommissionableAmt"]=mmType.SetNullableDbValue(value);
				}

				_nonCommissionableAmt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("NonCommissionableAmt"));
			}
		}
		public string Notes
		{
			get 
			{
				if(Row!=null)
				{
					 return (string)mmType.GetNullableDbValue(Row["Notes"]);
				}
				else
				{
					return _notes;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["Notes"]=mmType.SetNullableDbValue(value);
				}

				_notes = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Notes"));
			}
		}
		public decimal? originBll_stax
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["originBll_stax"]);
				}
				else
				{
					return _originBll_stax;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["originBll_stax"]=mmType.SetNullableDbValue(value);
				}

				_originBll_stax = value;
				OnPropertyChanged(new PropertyChangedEventArgs("originBll_stax"));
			}
		}
		public string originJurisdict
		{
			get 
			{
				if(Row!=null)
				{
					 return (string)mmType.GetNullableDbValue(Row["originJurisdict"]);
				}
				else
				{
					return _originJurisdict;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["originJurisdict"]=mmType.SetNullableDbValue(value);
				}

				_originJurisdict = value;
				OnPropertyChanged(new PropertyChangedEventArgs("originJurisdict"));
			}
		}
		public decimal? originMealsTaxPct
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["originMealsTaxPct"]);
				}
				else
				{
					return _originMealsTaxPct;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["originMealsTaxPct"]=mmType.SetNullableDbValue(value);
				}

				_originMealsTaxPct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("originMealsTaxPct"));
			}
		}
		public decimal? originMealsTaxPctCollected
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["originMealsTaxPctCollected"]);
				}
				else
				{
					return _originMealsTaxPctCollected;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["originMealsTaxPctCollected"]=mmType.SetNullableDbValue(value);
				}

				_originMealsTaxPctCollected = value;
				OnPropertyChanged(new PropertyChangedEventArgs("originMealsTaxPctCollected"));
			}
		}
		public string originState
		{
			get 
			{
				if(Row!=null)
				{
					 return (string)mmType.GetNullableDbValue(Row["originState"]);
				}
				else
				{
					return _originState;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["originState"]=mmType.SetNullableDbValue(value);
				}

				_originState = value;
				OnPropertyChanged(new PropertyChangedEventArgs("originState"));
			}
		}
		public decimal? originTaxPct
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["originTaxPct"]);
				}
				else
				{
					return _originTaxPct;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["originTaxPct"]=mmType.SetNullableDbValue(value);
				}

				_originTaxPct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("originTaxPct"));
			}
		}
		public decimal? OverrideCommissionPct
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["OverrideCommissionPct"]);
				}
				else
				{
					return _overrideCommissionPct;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["OverrideCommissionPct"]=mmType.SetNullableDbValue(value);
				}

				_overrideCommissionPct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("OverrideCommissionPct"));
			}
		}
		public string rev_code
		{
			get 
			{
				if(Row!=null)
				{
					 return (string)mmType.GetNullableDbValue(Row["rev_code"]);
				}
				else
				{
					return _rev_code;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["rev_code"]=mmType.SetNullableDbValue(value);
				}

				// RevenueName depends on rev_code, yet this setter neither clears the cached name
				// nor raises a notice for RevenueName. The getter instead compares the cached code
				// with rev_code on each read, so the name refreshes only when someone reads it.
				_rev_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("rev_code"));
			}
		}
		public decimal RewardsFactor
		{
			get 
			{
				if(Row!=null)
				{
					 // RewardsFactor is non-nullable. Unbound, it defaults to 0, so anything
					 // multiplied by an unset factor comes out as 0.
					 return (decimal)mmType.GetNonNullableDbValue(Row["RewardsFactor"], "System.Decimal");
				}
				else
				{
					return _rewardsFactor;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["RewardsFactor"]=value;
				}

				_rewardsFactor = value;
				OnPropertyChanged(new PropertyChangedEventArgs("RewardsFactor"));
			}
		}
		public decimal? serv_empl
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["serv_empl"]);
				}
				else
				{
					return _serv_empl;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["serv_empl"]=mmType.SetNullableDbValue(value);
				}

				_serv_empl = value;
				OnPropertyChanged(new PropertyChangedEventArgs("serv_empl"));
			}
		}
		public decimal? serv_hous
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["serv_hous"]);
				}
				else
				{
					return _serv_hous;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["serv_hous"]=mmType.SetNullableDbValue(value);
				}

				_serv_hous = value;
				OnPropertyChanged(new PropertyChangedEventArgs("serv_hous"));
			}
		}
		public decimal? serv_tot
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["serv_tot"]);
				}
				else
				{
					return _serv_tot;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["serv_tot"]=mmType.SetNullableDbValue(value);
				}

				_serv_tot = value;
				OnPropertyChanged(new PropertyChangedEventArgs("serv_tot"));
			}
		}
		public decimal? StandardCommPct
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["StandardCommPct"]);
				}
				else
				{
					return _standardCommPct;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["StandardCommPct"]=mmType.SetNullableDbValue(value);
				}

				_standardCommPct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("StandardCommPct"));
			}
		}
		public string state
		{
			get 
			{
				if(Row!=null)
				{
					 return (string)mmType.GetNullableDbValue(Row["state"]);
				}
				else
				{
					return _state;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["state"]=mmType.SetNullableDbValue(value);
				}

				_state = value;
				OnPropertyChanged(new PropertyChangedEventArgs("state"));
			}
		}
		public decimal? tax_pct
		{
			get 
			{
				if(Row!=null)
				{
					 return (decimal?)mmType.GetNullableDbValue(Row["tax_pct"]);
				}
				else
				{
					return _tax_pct;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["tax_pct"]=mmType.SetNullableDbValue(value);
				}

				_tax_pct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("tax_pct"));
			}
		}
		public decimal tax_pct2
		{
			get 
			{
				if(Row!=null)
				{
					 // tax_pct2 is non-nullable, while tax_pct beside it may be null. Unbound,
					 // tax_pct2 reads 0, not null.
					 return (decimal)mmType.GetNonNullableDbValue(Row["tax_pct2"], "System.Decimal");
				}
				else
				{
					return _tax_pct2;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["tax_pct2"]=value;
				}

				_tax_pct2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("tax_pct2"));
			}
		}

        #region From sp_set_eveRev

        /// <summary>
		/// Property from sp_set_eveRev
		/// </summary>
		public int erv_pk
		{
			get 
			{
				if(Row!=null)
				{
					 // The key is read as a non-nullable Int32. Unbound, it defaults to 0 until it
					 // is set.
					 return (int)mmType.GetNonNullableDbValue(Row["erv_pk"], "System.Int32");
				}
				else
				{
					return _erv_pk;
				}
			}
			set 
			{
				if(Row!=null)
				{
					Row["erv_pk"]=value;
				}

				_erv_pk = value;
				// The notice is raised before the cached name is cleared. A listener that reads
				// RevenueName while handling the erv_pk notice therefore still gets the cached
				// name, as long as rev_code is unchanged.
				OnPropertyChanged(new PropertyChangedEventArgs("erv_pk"));
                // Changing the key drops the cached category name, so the next read of RevenueName
                // looks it up again instead of returning the name found for the previous record.
                _revenueName = null;
			}
		}

        private string _revenueName;
        /// <summary>
        /// _revenueNameCode records the rev_code that the cached name was found for. It starts null
        /// and is written only when a lookup succeeds, so after a failed lookup it still holds the
        /// code of the last success.
        /// </summary>
        private string _revenueNameCode;
        /// <summary>
        /// Has no column of its own and is filled on demand, so any read can start a category
        /// lookup. That includes the first read by a bound view.
        /// </summary>
        public string RevenueName
        {
            get
            {
                // Null marks "not looked up yet". A lookup that finds no category leaves the cache
                // null, so every later read runs the query again until a category is found.
                if (_revenueName == null || _revenueNameCode != rev_code)
                {
                    // Clearing first matters when rev_code has changed. If the name for code A is
                    // cached and rev_code is now B with no matching category, the getter returns
                    // null instead of A's name.
                    _revenueName = null;
                    //Get the revenue category
                    RevenueCategory revenue = new RevenueCategory();
                    // The lookup uses rev_code, and the cached name is dropped once rev_code no
                    // longer matches the code it was found for.
                    revenue.GetByRevenueCode(rev_code);
                    // HasValues decides whether the lookup succeeded. When it is false, neither
                    // cache field is written and no notice is raised.
                    if (revenue.Entity.HasValues)
                    {
                        // The cached name comes from the lookup that found a category and is kept
                        // until erv_pk is set again or rev_code changes.
                        _revenueName = revenue.Entity.rev_name;
                        // Both cache fields are set before the notice below, so a listener that
                        // reads RevenueName in its handler finds a matching cache and gets the
                        // name without starting another lookup. rev_code is read again here
                        // instead of from a local, and when bound each read goes back to the row.
                        _revenueNameCode = rev_code;
                        // Raised from inside the getter, so listeners first hear about the name
                        // when something reads it, not when the data underneath changes.
                        OnPropertyChanged(new PropertyChangedEventArgs("RevenueName"));
                    }
                }
                // Returns null when rev_code matches no category, so callers must cope with a null
                // name.
                return _revenueName;
            }
        }
        #endregion


        private decimal? _bll_amt;
        /// <summary>
        /// bll_amt and the amounts below it feed Total, so their setters raise a second change
        /// notice for it.
        /// </summary>
        public decimal? bll_amt
        {
            get
            {
                if (Row != null)
                {
                    return (decimal?)mmType.GetNullableDbValue(Row["bll_amt"]);
                }
                else
                {
                    return _bll_amt;
                }
            }
            set
            {
                if (Row != null)
                {
                    Row["bll_amt"] = mmType.SetNullableDbValue(value);
                }

                _bll_amt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bll_amt"));
                // Total has no setter, so the setters of its parts must announce it for bound
                // views to refresh the sum.
                OnPropertyChanged(new PropertyChangedEventArgs("Total"));
            }
        }

        private decimal? _comm_amt;
        public decimal? comm_amt
        {
            get 
            {
                if (Row != null)
                {
                    return (decimal?)mmType.GetNullableDbValue(Row["comm_amt"]);
                }
                else
                {
                    return _comm_amt;
                }
            }
            set 
            {
                if (Row != null)
                {
                    Row["comm_amt"] = mmType.SetNullableDbValue(value);
                }

                _comm_amt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("comm_amt"));
                // Both notices follow the store, so a listener for either name reads the new value
                // and the new sum.
                OnPropertyChanged(new PropertyChangedEventArgs("Total"));
            }
        }

        private decimal? _fuel_amt;
        public decimal? fuel_amt
        {
            get 
            {
                if (Row != null)
                {
                    return (decimal?)mmType.GetNullableDbValue(Row["fuel_amt"]);
                }
                else
                {
                    return _fuel_amt;
                }
            }
            set 
            {
                if (Row != null)
                {
                    Row["fuel_amt"] = mmType.SetNullableDbValue(value);
                }

                _fuel_amt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("fuel_amt"));
                OnPropertyChanged(new PropertyChangedEventArgs("Total"));
            }
        }

        private decimal? _grat_amt;
        public decimal? grat_amt
        {
            get 
            {
                if (Row != null)
                {
                    return (decimal?)mmType.GetNullableDbValue(Row["grat_amt"]);
                }
                else
                {
                    return _grat_amt;
                }
            }
            set 
            {
                if (Row != null)
                {
                    Row["grat_amt"] = mmType.SetNullableDbValue(value);
                }

                _grat_amt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grat_amt"));
                OnPropertyChanged(new PropertyChangedEventArgs("Total"));
            }
        }

        private decimal? _serv_amt;
        public decimal? serv_amt
        {
            get 
            {
                if (Row != null)
                {
                    return (decimal?)mmType.GetNullableDbValue(Row["serv_amt"]);
                }
                else
                {
                    return _serv_amt;
                }
            }
            set 
            {
                if (Row != null)
                {
                    Row["serv_amt"] = mmType.SetNullableDbValue(value);
                }

                _serv_amt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("serv_amt"));
                // serv_amt is one of Total's terms, while serv_empl, serv_hous and serv_tot are
                // not. Setting those three raises no Total notice, and Total ignores them.
                OnPropertyChanged(new PropertyChangedEventArgs("Total"));
            }
        }

        private decimal? _waiv_amt;
        public decimal? waiv_amt
        {
            get 
            {
                if (Row != null)
                {
                    return (decimal?)mmType.GetNullableDbValue(Row["waiv_amt"]);
                }
                else
                {
                    return _waiv_amt;
                }
            }
            set 
            {
                if (Row != null)
                {
                    Row["waiv_amt"] = mmType.SetNullableDbValue(value);
                }

                _waiv_amt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("waiv_amt"));
                OnPropertyChanged(new PropertyChangedEventArgs("Total"));
            }
        }


        /// <summary>
        /// Total is sum of required values
        /// </summary>
        public decimal Total
        {
            // Only the six amounts whose setters announce Total are summed. act_amt, bud_amt,
            // cost_goods, the tax amounts and the serv_ breakdown fields play no part. Decimal
            // addition throws OverflowException, rather than wrapping, if the sum goes past the
            // decimal range.
            get
            {
                // Missing amounts count as zero, so a line with nothing filled in totals 0 rather
                // than null. Example: bll_amt 100, grat_amt 18, comm_amt null, waiv_amt -10,
                // fuel_amt null, serv_amt 5 gives 113. Each part is added as stored, so any sign
                // on a waiver or discount must already be in waiv_amt. Setting bll_amt, grat_amt,
                // comm_amt, waiv_amt, fuel_amt or serv_amt raises a change for Total, so a new
                // term added here also needs that notice in its setter.
                return bll_amt.GetValueOrDefault() + grat_amt.GetValueOrDefault() + comm_amt.GetValueOrDefault() + waiv_amt.GetValueOrDefault() + fuel_amt.GetValueOrDefault() + serv_amt.GetValueOrDefault();
            }
        }

        private decimal? _comm_pct;
        /// <summary>
        /// Unlike the other fields this value lives only in memory. It is never read from or
        /// written to the bound row, so it is not saved with the record and starts null on every
        /// new instance.
        /// </summary>
        public decimal? comm_pct
        {
            get
            {
                // Reads only the field, so the value is the same whether a row is bound or not,
                // and binding a row later does not reset it.
                return _comm_pct;
            }
            set
            {
                // Setting the same value again raises no change. The row-backed setters above
                // always raise one, even when the value is unchanged.
                if (_comm_pct != value)
                {
                    _comm_pct = value;
                    OnPropertyChanged("comm_pct");
                }
            }
        }
    }
}
