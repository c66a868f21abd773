/*
 * Holds one flattened export row as a set of change-notifying properties on SynergyViewBase. Each
 * setter compares the incoming value with its backing field and, only when they differ, stores it
 * and passes the property's name to OnPropertyChanged, so assigning the same value again is
 * silent. No member reads another, so no call order is required and nothing is derived. Every
 * hours, pay, billing and total value is exactly what the caller last assigned. Nothing is
 * validated on the way in: strings may be null and decimals may be negative.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A flat payroll and billing row shared by several export formats. Amounts are decimal, so
	/// hours and money keep exact base-ten values.
	/// </summary>
	public class ExportGenericData : SynergyViewBase
	{
		private string _eve_text;
		/// <summary>
		/// String != compares contents ordinally, so a new string instance with the same text
		/// raises nothing. Null and "" are not equal, so moving between them does raise a notice.
		/// </summary>
		public string eve_text
		{
			get { return _eve_text; }
			set 
			{
				if (this._eve_text != value)
				{
					_eve_text = value;
					// The literal is the property's own name and the compiler does not check it,
					// so renaming the property means updating this string too.
					OnPropertyChanged("eve_text");
				}
			}
		}

		private string _cus_name;
		public string cus_name
		{
			get { return _cus_name; }
			set 
			{
				if (this._cus_name != value)
				{
					_cus_name = value;
					OnPropertyChanged("cus_name");
				}
			}
		}

		private string _cus_rep;
		public string cus_rep
		{
			get { return _cus_rep; }
			set 
			{
				if (this._cus_rep != value)
				{
					_cus_rep = value;
					OnPropertyChanged("cus_rep");
				}
			}
		}

		private int _eveid;
		/// <summary>
		/// A value type, so a row never given an event id reads 0 rather than null, and assigning 0
		/// to a fresh row raises nothing.
		/// </summary>
		public int eveid
		{
			get { return _eveid; }
			set 
			{
				if (this._eveid != value)
				{
					_eveid = value;
					OnPropertyChanged("eveid");
				}
			}
		}

		private string _sta_lnam;
		public string sta_lnam
		{
			get { return _sta_lnam; }
			set 
			{
				if (this._sta_lnam != value)
				{
					_sta_lnam = value;
					OnPropertyChanged("sta_lnam");
				}
			}
		}

		private int _staid;
		/// <summary>
		/// Stored apart from employeeid and PayrollID, which are text. Nothing here ties the
		/// numeric id to either string.
		/// </summary>
		public int staid
		{
			get { return _staid; }
			set 
			{
				if (this._staid != value)
				{
					_staid = value;
					OnPropertyChanged("staid");
				}
			}
		}

		/// <summary>
		/// Decimal equality ignores scale, so 8.0m equals 8.00m. Assigning the other form raises
		/// nothing and keeps the old scale, which matters if the value is later printed with
		/// ToString().
		/// </summary>
		private decimal _hours;
		public decimal hours
		{
			get { return _hours; }
			set 
			{
				if (this._hours != value)
				{
					_hours = value;
					OnPropertyChanged("hours");
				}
			}
		}

		private string _starttime;
		/// <summary>
		/// Kept as text, so these compare and sort as strings. For example "9:00" sorts after
		/// "10:00" because '9' is greater than '1'. Any time arithmetic needs parsing first.
		/// </summary>
		public string starttime
		{
			get { return _starttime; }
			set 
			{
				if (this._starttime != value)
				{
					_starttime = value;
					OnPropertyChanged("starttime");
				}
			}
		}

		private string _endtime;
		public string endtime
		{
			get { return _endtime; }
			set 
			{
				if (this._endtime != value)
				{
					_endtime = value;
					OnPropertyChanged("endtime");
				}
			}
		}

		private string _sktype;
		public string sktype
		{
			get { return _sktype; }
			set 
			{
				if (this._sktype != value)
				{
					_sktype = value;
					OnPropertyChanged("sktype");
				}
			}
		}

		private decimal _number;
		/// <summary>
		/// Stored on its own. If number is 3 and rate is 12.50, the 37.50 product exists only if
		/// the caller computes and stores it somewhere, because nothing here multiplies them.
		/// </summary>
		public decimal number
		{
			get { return _number; }
			set 
			{
				if (this._number != value)
				{
					_number = value;
					OnPropertyChanged("number");
				}
			}
		}

		private decimal _rate;
		public decimal rate
		{
			get { return _rate; }
			set 
			{
				if (this._rate != value)
				{
					_rate = value;
					OnPropertyChanged("rate");
				}
			}
		}

		/// <summary>
		/// Nullable date. The lifted != treats null and any date as different. Two dates with the
		/// same ticks but a different Kind compare equal and are not replaced.
		/// </summary>
		private DateTime? _eve_date;
		public DateTime? eve_date
		{
			get { return _eve_date; }
			set 
			{
				if (this._eve_date != value)
				{
					_eve_date = value;
					OnPropertyChanged("eve_date");
				}
			}
		}

		private decimal _acthrs;
		public decimal acthrs
		{
			get { return _acthrs; }
			set 
			{
				if (this._acthrs != value)
				{
					_acthrs = value;
					OnPropertyChanged("acthrs");
				}
			}
		}

		private string _actstart;
		/// <summary>
		/// Text like starttime, and independent of acthrs. Changing actstart or actend leaves
		/// acthrs as it was.
		/// </summary>
		public string actstart
		{
			get { return _actstart; }
			set 
			{
				if (this._actstart != value)
				{
					_actstart = value;
					OnPropertyChanged("actstart");
				}
			}
		}

		private string _actend;
		public string actend
		{
			get { return _actend; }
			set 
			{
				if (this._actend != value)
				{
					_actend = value;
					OnPropertyChanged("actend");
				}
			}
		}

		private decimal _sunday;
		/// <summary>
		/// Each premium amount has its own field and its own notice. Changing sunday, truck,
		/// holiday, tip or other raises no notice for totcost, which keeps its last assigned value.
		/// </summary>
		public decimal sunday
		{
			get { return _sunday; }
			set 
			{
				if (this._sunday != value)
				{
					_sunday = value;
					OnPropertyChanged("sunday");
				}
			}
		}

		private decimal _truck;
		public decimal truck
		{
			get { return _truck; }
			set 
			{
				if (this._truck != value)
				{
					_truck = value;
					OnPropertyChanged("truck");
				}
			}
		}

		private decimal _holiday;
		public decimal holiday
		{
			get { return _holiday; }
			set 
			{
				if (this._holiday != value)
				{
					_holiday = value;
					OnPropertyChanged("holiday");
				}
			}
		}

		private decimal _tip;
		public decimal tip
		{
			get { return _tip; }
			set 
			{
				if (this._tip != value)
				{
					_tip = value;
					OnPropertyChanged("tip");
				}
			}
		}

		private decimal _other;
		public decimal other
		{
			get { return _other; }
			set 
			{
				if (this._other != value)
				{
					_other = value;
					OnPropertyChanged("other");
				}
			}
		}

		/// <summary>
		/// The backing field is named _total, but the notice and the property both use "totcost".
		/// Bindings must use the property name.
		/// </summary>
		private decimal _total;
		public decimal totcost
		{
			get { return _total; }
			set 
			{
				// Compares against _total, the same field the getter returns, so reads and writes
				// stay on one value despite the differing names.
				if (this._total != value)
				{
					_total = value;
					OnPropertyChanged("totcost");
				}
			}
		}

		private string _location;
		public string location
		{
			get { return _location; }
			set 
			{
				if (this._location != value)
				{
					_location = value;
					OnPropertyChanged("location");
				}
			}
		}

		private string _empl_flag;
		/// <summary>
		/// Any string is accepted, including null or empty. No set of allowed flag values is
		/// enforced here.
		/// </summary>
		public string empl_flag
		{
			get { return _empl_flag; }
			set 
			{
				if (this._empl_flag != value)
				{
					_empl_flag = value;
					OnPropertyChanged("empl_flag");
				}
			}
		}

		private decimal _bill_reg;
		/// <summary>
		/// The three billing amounts are separate from the pay fields further down. Nothing here
		/// links bill_reg, bill_addl or bill_late to regular, ot1_pay or ot2_pay.
		/// </summary>
		public decimal bill_reg
		{
			get { return _bill_reg; }
			set 
			{
				if (this._bill_reg != value)
				{
					_bill_reg = value;
					OnPropertyChanged("bill_reg");
				}
			}
		}

		private decimal _bill_addl;
		public decimal bill_addl
		{
			get { return _bill_addl; }
			set 
			{
				if (this._bill_addl != value)
				{
					_bill_addl = value;
					OnPropertyChanged("bill_addl");
				}
			}
		}

		private decimal _bill_late;
		public decimal bill_late
		{
			get { return _bill_late; }
			set 
			{
				if (this._bill_late != value)
				{
					_bill_late = value;
					OnPropertyChanged("bill_late");
				}
			}
		}

		/// <summary>
		/// Revenue, regular, ot1_pay and ot2_pay are plain stored values. Nothing here recomputes
		/// them from the rates or hours, so callers must keep them consistent.
		/// </summary>
		private decimal _revenue;
		public decimal revenue
		{
			get { return _revenue; }
			set 
			{
				if (this._revenue != value)
				{
					_revenue = value;
					OnPropertyChanged("revenue");
				}
			}
		}

		private decimal _regular;
		public decimal regular
		{
			get { return _regular; }
			set 
			{
				if (this._regular != value)
				{
					_regular = value;
					OnPropertyChanged("regular");
				}
			}
		}

		private decimal _ot1_pay;
		public decimal ot1_pay
		{
			get { return _ot1_pay; }
			set 
			{
				if (this._ot1_pay != value)
				{
					_ot1_pay = value;
					OnPropertyChanged("ot1_pay");
				}
			}
		}

		private decimal _ot2_pay;
		public decimal ot2_pay
		{
			get { return _ot2_pay; }
			set 
			{
				if (this._ot2_pay != value)
				{
					_ot2_pay = value;
					OnPropertyChanged("ot2_pay");
				}
			}
		}

		private int _evs_pk;
		/// <summary>
		/// Integer keys default to 0, so 0 shows up on any row where the key was never assigned.
		/// </summary>
		public int evs_pk
		{
			get { return _evs_pk; }
			set 
			{
				if (this._evs_pk != value)
				{
					_evs_pk = value;
					OnPropertyChanged("evs_pk");
				}
			}
		}

		private string _remarks;
		public string remarks
		{
			get { return _remarks; }
			set 
			{
				if (this._remarks != value)
				{
					_remarks = value;
					OnPropertyChanged("remarks");
				}
			}
		}

		private int _evs_spifk;
		public int evs_spifk
		{
			get { return _evs_spifk; }
			set 
			{
				if (this._evs_spifk != value)
				{
					_evs_spifk = value;
					OnPropertyChanged("evs_spifk");
				}
			}
		}

		private string _employeeid;
		/// <summary>
		/// Text, so any identifier format passes through unchanged.
		/// </summary>
		public string employeeid
		{
			get { return _employeeid; }
			set 
			{
				if (this._employeeid != value)
				{
					_employeeid = value;
					OnPropertyChanged("employeeid");
				}
			}
		}

		private string _evt_text;
		public string evt_text
		{
			get { return _evt_text; }
			set 
			{
				if (this._evt_text != value)
				{
					_evt_text = value;
					OnPropertyChanged("evt_text");
				}
			}
		}

		private string _costcntr;
		/// <summary>
		/// Spelled costcntr here but costcenter on EventAgingView. A binding or mapping written for
		/// one class will not match the other.
		/// </summary>
		public string costcntr
		{
			get { return _costcntr; }
			set 
			{
				if (this._costcntr != value)
				{
					_costcntr = value;
					OnPropertyChanged("costcntr");
				}
			}
		}

		private decimal _skillfirst;
		/// <summary>
		/// Plain stored decimals with the usual silent handling of equal values such as 1.5m and
		/// 1.50m.
		/// </summary>
		public decimal skillfirst
		{
			get { return _skillfirst; }
			set 
			{
				if (this._skillfirst != value)
				{
					_skillfirst = value;
					OnPropertyChanged("skillfirst");
				}
			}
		}

		private decimal _skillsecnd;
		public decimal skillsecnd
		{
			get { return _skillsecnd; }
			set 
			{
				if (this._skillsecnd != value)
				{
					_skillsecnd = value;
					OnPropertyChanged("skillsecnd");
				}
			}
		}

		/// <summary>
		/// reg_hrs and late_hrs sit alongside reg_hours, ot1_hours and ot2_hours. Each is stored on
		/// its own with no cross-check between them.
		/// </summary>
		private decimal _reg_hrs;
		public decimal reg_hrs
		{
			get { return _reg_hrs; }
			set 
			{
				if (this._reg_hrs != value)
				{
					_reg_hrs = value;
					OnPropertyChanged("reg_hrs");
				}
			}
		}

		private decimal _late_hrs;
		public decimal late_hrs
		{
			get { return _late_hrs; }
			set 
			{
				if (this._late_hrs != value)
				{
					_late_hrs = value;
					OnPropertyChanged("late_hrs");
				}
			}
		}
		
		private decimal _reg_hours;
		/// <summary>
		/// If a caller splits hours of 10 into reg_hours 8 and ot1_hours 2, nothing here checks
		/// that the parts add back up to hours, or that they agree with reg_hrs.
		/// </summary>
		public decimal reg_hours
		{
			get { return _reg_hours; }
			set 
			{
				if (this._reg_hours != value)
				{
					_reg_hours = value;
					OnPropertyChanged("reg_hours");
				}
			}
		}
		
		private decimal _ot1_hours;
		public decimal ot1_hours
		{
			get { return _ot1_hours; }
			set 
			{
				if (this._ot1_hours != value)
				{
					_ot1_hours = value;
					OnPropertyChanged("ot1_hours");
				}
			}
		}
		
		private decimal _ot2_hours;
		public decimal ot2_hours
		{
			get { return _ot2_hours; }
			set 
			{
				if (this._ot2_hours != value)
				{
					_ot2_hours = value;
					OnPropertyChanged("ot2_hours");
				}
			}
		}
		
		/// <summary>
		/// Held as an ordinary string and raised on change like every other field, so any bound
		/// view receives the full value.
		/// </summary>
		private string _ssn;
		public string ssn
		{
			get { return _ssn; }
			set 
			{
				if (this._ssn != value)
				{
					_ssn = value;
					OnPropertyChanged("ssn");
				}
			}
		}
		
		/// <summary>
		/// Text, not a number, so leading zeros in the identifier survive.
		/// </summary>
		private string _PayrollID;
		public string PayrollID
		{
			get { return _PayrollID; }
			set 
			{
				if (this._PayrollID != value)
				{
					_PayrollID = value;
					OnPropertyChanged("PayrollID");
				}
			}
		}
	}
}
