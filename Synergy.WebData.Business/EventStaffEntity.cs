/*
 * Holds one staff-to-event record as typed properties over the columns of a Row inherited from
 * ABusinessEntity, with a private field behind each property for use when no row is attached.
 * Every getter checks Row first: with a row it reads the column named like the property through
 * mmType and casts the result, otherwise it returns the field. Every setter writes the row (when
 * present) before the field, then passes OnPropertyChanged a PropertyChangedEventArgs naming the
 * property, with no check for an unchanged value. Six properties are non-nullable and use
 * GetNonNullableDbValue; the rest use GetNullableDbValue and SetNullableDbValue.
 */
#region Using Statements
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
#endregion

namespace Synergy.WebData.Business
{	
	/// <summary>
	/// Gets Row and OnPropertyChanged from ABusinessEntity; the only constructor sets nothing
	/// itself, so whether Row is null at first depends on the base.
	/// </summary>
	public class EventStaffEntity : ABusinessEntity
	{
		#region Private Fields
		/// <summary>
		/// Backing fields are read only when Row is null, but every setter writes them too;
		/// nullable and string fields start as null, and plain int, bool and decimal fields start
		/// as 0, false and 0m.
		/// </summary>
		private int _evs_pk;
		private int _eveid;
		private System.Nullable<int> _staid;
		/// <summary>
		/// The explicit default(bool) gives the same false that _lateArrival and _lateEmailSent get
		/// implicitly; it is only seen when no row is attached.
		/// </summary>
		private bool _accepted = default(bool);
		private decimal _bonus = default(decimal);
		private string _actend;
		private System.Nullable<decimal> _acthrs;
		private string _actstart;
		private string _appuser;
		private System.Nullable<System.DateTime> _asgn_date;
		private string _asgn_time;
		private System.Nullable<int> _auto_sched;
		private System.Nullable<decimal> _bill_addl;
		private System.Nullable<decimal> _bill_late;
		private System.Nullable<decimal> _bill_reg;
		private System.Nullable<System.DateTime> _chng_date;
		private string _chng_time;
		private string _chng_user;
		private string _dress_code;
		private string _dressed;
		private string _empl_flag;
		private string _endtime;
		private System.Nullable<System.DateTime> _eve_date;
		private System.Nullable<short> _evs_accept;
		private System.Nullable<System.DateTime> _evs_acptdt;
		private System.Nullable<System.DateTime> _evs_bkdate;
		private System.Nullable<bool> _evs_booked;
		private System.Nullable<System.DateTime> _evs_cancdt;
		private System.Nullable<bool> _evs_cancel;
		private System.Nullable<bool> _evs_carpool;
		private System.Nullable<bool> _evs_excusd;
		private System.Nullable<bool> _evs_reqst;
		private System.Nullable<int> _evs_spifk;
		private System.Nullable<decimal> _holiday;
		private System.Nullable<decimal> _hours;
		private string _ic_invoice;
		private string _last_actn;
		private bool _lateArrival;
		private bool _lateEmailSent;
		private string _location;
		private string _meals;
		private System.Nullable<decimal> _number;
		private string _officetime;
		private System.Nullable<decimal> _ot1_pay;
		private System.Nullable<decimal> _ot2_pay;
		private System.Nullable<decimal> _other;
		private System.Nullable<System.DateTime> _post_date;
		private string _post_user;
		private string _prev_end;
		private string _prev_start;
		private string _prod_notes;
		private System.Nullable<decimal> _rate;
		private string _rating;
		private System.Nullable<decimal> _regular;
		private string _remarks;
		private System.Nullable<decimal> _revenue;
		private System.Nullable<bool> _send_email;
		private string _sktype;
		private string _sta_lnam;
		private string _starttime;
		private System.Nullable<bool> _stfprolock;
		private System.Nullable<int> _storedFileFk;
		private System.Nullable<decimal> _sunday;
		private System.Nullable<decimal> _tip;
		private System.Nullable<decimal> _totcost;
		private System.Nullable<decimal> _truck;
		private string _workend;
		private System.Nullable<decimal> _workhrs;
		private string _workstart;
		#endregion

		#region Default ( Empty ) Constructor
		/// <summary>
		/// Initializes a new instance of the EventStaffEntity class.
		/// </summary>
		public EventStaffEntity() : base() {}
		#endregion Default ( Empty ) Constructor		
		
		#region Public Properties

		/// <summary>
		/// Non-nullable flag: a row value goes through GetNonNullableDbValue with the type name
		/// "System.Boolean", and the result is unboxed to bool.
		/// </summary>
		public bool Accepted
		{
			get			
			{
				// Row wins over _accepted, so a value set before a row was attached is not carried
				// into it; the getter returns the row's column instead.
				if (this.Row != null) 
					return (bool)mmType.GetNonNullableDbValue( this.Row["Accepted"], "System.Boolean");
				else
					return _accepted;
			}
			set
			{
				// Assigned without SetNullableDbValue because a bool cannot be null; if this
				// assignment throws, the field write and notification below are skipped.
				if (this.Row != null) 
					this.Row["Accepted"] = value;
				// Written even when a row exists, so the field mirrors the last value set through
				// this property, though not changes made to the row by other code.
				_accepted = value;
				// Sent on every set, including one that repeats the current value; the string must
				// stay equal to the property name for listeners that match on it.
				OnPropertyChanged( new PropertyChangedEventArgs( "Accepted" ) );
			}
		}

		/// <summary>
		/// Nullable string column: the row read goes through GetNullableDbValue and a plain string
		/// cast, which throws InvalidCastException if the column holds any non-string object.
		/// </summary>
		public string actend
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["actend"]);
				else
					return _actend;
			}
			set
			{
				// Writes go through SetNullableDbValue, while the field below keeps the raw value
				// passed in.
				if (this.Row != null) 
					this.Row["actend"] = mmType.SetNullableDbValue(value);
				_actend = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "actend" ) );
			}
		}

		/// <summary>
		/// The cast to Nullable&lt;decimal&gt; is an unboxing, so the object returned must be a
		/// boxed decimal or null; a boxed double or int throws InvalidCastException rather than
		/// converting.
		/// </summary>
		public System.Nullable<decimal> acthrs
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["acthrs"]);
				else
					return _acthrs;
			}
			set
			{
				if (this.Row != null) 
					this.Row["acthrs"] = mmType.SetNullableDbValue(value);
				_acthrs = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "acthrs" ) );
			}
		}

		/// <summary>
		/// Held as a string with no parsing or format check; any text, or null, is accepted.
		/// </summary>
		public string actstart
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["actstart"]);
				else
					return _actstart;
			}
			set
			{
				if (this.Row != null) 
					this.Row["actstart"] = mmType.SetNullableDbValue(value);
				_actstart = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "actstart" ) );
			}
		}

		/// <summary>
		/// Nothing in this class fills this in when other properties change or the record is saved;
		/// it holds only what a caller assigns.
		/// </summary>
		public string appuser
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["appuser"]);
				else
					return _appuser;
			}
			set
			{
				if (this.Row != null) 
					this.Row["appuser"] = mmType.SetNullableDbValue(value);
				_appuser = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "appuser" ) );
			}
		}

		/// <summary>
		/// Nullable DateTime read by unboxing; asgn_time is a separate string and the two are never
		/// combined in this class.
		/// </summary>
		public System.Nullable<System.DateTime> asgn_date
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(this.Row["asgn_date"]);
				else
					return _asgn_date;
			}
			set
			{
				if (this.Row != null) 
					this.Row["asgn_date"] = mmType.SetNullableDbValue(value);
				_asgn_date = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "asgn_date" ) );
			}
		}

		/// <summary>
		/// Kept as text beside asgn_date; setting one neither touches nor checks the other, so
		/// callers must keep them consistent.
		/// </summary>
		public string asgn_time
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["asgn_time"]);
				else
					return _asgn_time;
			}
			set
			{
				if (this.Row != null) 
					this.Row["asgn_time"] = mmType.SetNullableDbValue(value);
				_asgn_time = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "asgn_time" ) );
			}
		}

		/// <summary>
		/// Nullable int: unboxing needs an Int32 exactly, so an Int16 or Int64 returned for this
		/// column would throw on read even if the value fits.
		/// </summary>
		public System.Nullable<int> auto_sched
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<int>)mmType.GetNullableDbValue(this.Row["auto_sched"]);
				else
					return _auto_sched;
			}
			set
			{
				if (this.Row != null) 
					this.Row["auto_sched"] = mmType.SetNullableDbValue(value);
				_auto_sched = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "auto_sched" ) );
			}
		}

		/// <summary>
		/// Decimal amount passed through without rounding or sign check; for example, -3.755m
		/// reaches SetNullableDbValue and the field as -3.755m.
		/// </summary>
		public System.Nullable<decimal> bill_addl
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["bill_addl"]);
				else
					return _bill_addl;
			}
			set
			{
				if (this.Row != null) 
					this.Row["bill_addl"] = mmType.SetNullableDbValue(value);
				_bill_addl = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "bill_addl" ) );
			}
		}

		/// <summary>
		/// Independent of bill_addl and bill_reg; none of the three is recalculated when another
		/// changes.
		/// </summary>
		public System.Nullable<decimal> bill_late
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["bill_late"]);
				else
					return _bill_late;
			}
			set
			{
				if (this.Row != null) 
					this.Row["bill_late"] = mmType.SetNullableDbValue(value);
				_bill_late = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "bill_late" ) );
			}
		}

		/// <summary>
		/// Being nullable, it needs separate handling from 0m before arithmetic: with bill_reg
		/// null, bill_reg + 5m yields null, not 5m.
		/// </summary>
		public System.Nullable<decimal> bill_reg
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["bill_reg"]);
				else
					return _bill_reg;
			}
			set
			{
				if (this.Row != null) 
					this.Row["bill_reg"] = mmType.SetNullableDbValue(value);
				_bill_reg = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "bill_reg" ) );
			}
		}

		/// <summary>
		/// Non-nullable decimal read with the type name "System.Decimal"; without a row it falls
		/// back to _bonus, which starts at 0m.
		/// </summary>
		public decimal Bonus
		{
			get			
			{
				if (this.Row != null) 
					return (decimal)mmType.GetNonNullableDbValue( this.Row["Bonus"], "System.Decimal");
				else
					return _bonus;
			}
			// Example: setting 12.50m with a row attached stores 12.50m in Row["Bonus"] and
			// _bonus, then notifies with "Bonus"; later reads come from the row.
			set
			{
				if (this.Row != null) 
					this.Row["Bonus"] = value;
				_bonus = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "Bonus" ) );
			}
		}

		/// <summary>
		/// Not stamped automatically; it changes only when a caller assigns it.
		/// </summary>
		public System.Nullable<System.DateTime> chng_date
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(this.Row["chng_date"]);
				else
					return _chng_date;
			}
			set
			{
				if (this.Row != null) 
					this.Row["chng_date"] = mmType.SetNullableDbValue(value);
				_chng_date = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "chng_date" ) );
			}
		}

		/// <summary>
		/// Text counterpart of chng_date, written by its own setter, independently of the date.
		/// </summary>
		public string chng_time
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["chng_time"]);
				else
					return _chng_time;
			}
			set
			{
				if (this.Row != null) 
					this.Row["chng_time"] = mmType.SetNullableDbValue(value);
				_chng_time = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "chng_time" ) );
			}
		}

		/// <summary>
		/// Updating chng_date, chng_time and chng_user together sends three separate notifications,
		/// one per setter.
		/// </summary>
		public string chng_user
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["chng_user"]);
				else
					return _chng_user;
			}
			set
			{
				if (this.Row != null) 
					this.Row["chng_user"] = mmType.SetNullableDbValue(value);
				_chng_user = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "chng_user" ) );
			}
		}

		/// <summary>
		/// String with no length or content check in this class.
		/// </summary>
		public string dress_code
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["dress_code"]);
				else
					return _dress_code;
			}
			set
			{
				if (this.Row != null) 
					this.Row["dress_code"] = mmType.SetNullableDbValue(value);
				_dress_code = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "dress_code" ) );
			}
		}

		/// <summary>
		/// Typed as string, so whatever text is assigned is kept; no boolean conversion happens
		/// here.
		/// </summary>
		public string dressed
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["dressed"]);
				else
					return _dressed;
			}
			set
			{
				if (this.Row != null) 
					this.Row["dressed"] = mmType.SetNullableDbValue(value);
				_dressed = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "dressed" ) );
			}
		}

		/// <summary>
		/// String-typed like dressed; callers must compare it as text.
		/// </summary>
		public string empl_flag
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["empl_flag"]);
				else
					return _empl_flag;
			}
			set
			{
				if (this.Row != null) 
					this.Row["empl_flag"] = mmType.SetNullableDbValue(value);
				_empl_flag = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "empl_flag" ) );
			}
		}

		/// <summary>
		/// Stored as text, not DateTime, so ordering it against starttime or doing time arithmetic
		/// needs parsing by the caller.
		/// </summary>
		public string endtime
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["endtime"]);
				else
					return _endtime;
			}
			set
			{
				if (this.Row != null) 
					this.Row["endtime"] = mmType.SetNullableDbValue(value);
				_endtime = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "endtime" ) );
			}
		}

		/// <summary>
		/// Nullable DateTime unboxed from the row value; there is no cross-check against eveid.
		/// </summary>
		public System.Nullable<System.DateTime> eve_date
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(this.Row["eve_date"]);
				else
					return _eve_date;
			}
			set
			{
				if (this.Row != null) 
					this.Row["eve_date"] = mmType.SetNullableDbValue(value);
				_eve_date = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "eve_date" ) );
			}
		}

		/// <summary>
		/// Non-nullable int read with the type name "System.Int32"; without a row it returns
		/// _eveid, which starts at 0, so 0 is what an unset record reports.
		/// </summary>
		public int eveid
		{
			get			
			{
				if (this.Row != null) 
					return (int)mmType.GetNonNullableDbValue( this.Row["eveid"], "System.Int32");
				else
					return _eveid;
			}
			set
			{
				if (this.Row != null) 
					this.Row["eveid"] = value;
				_eveid = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "eveid" ) );
			}
		}

		/// <summary>
		/// Nullable short: the unboxing cast requires a boxed Int16, so an Int32 coming back here
		/// throws on read. Separate from Accepted; neither updates the other.
		/// </summary>
		public System.Nullable<short> evs_accept
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<short>)mmType.GetNullableDbValue(this.Row["evs_accept"]);
				else
					return _evs_accept;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_accept"] = mmType.SetNullableDbValue(value);
				_evs_accept = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_accept" ) );
			}
		}

		/// <summary>
		/// Nullable DateTime; nothing here sets it when evs_accept or Accepted change.
		/// </summary>
		public System.Nullable<System.DateTime> evs_acptdt
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(this.Row["evs_acptdt"]);
				else
					return _evs_acptdt;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_acptdt"] = mmType.SetNullableDbValue(value);
				_evs_acptdt = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_acptdt" ) );
			}
		}

		/// <summary>
		/// Set independently of evs_booked; setting evs_booked to true leaves this date as it was.
		/// </summary>
		public System.Nullable<System.DateTime> evs_bkdate
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(this.Row["evs_bkdate"]);
				else
					return _evs_bkdate;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_bkdate"] = mmType.SetNullableDbValue(value);
				_evs_bkdate = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_bkdate" ) );
			}
		}

		/// <summary>
		/// Three states, true, false and null, so a test needs evs_booked == true or
		/// GetValueOrDefault rather than use as a plain bool.
		/// </summary>
		public System.Nullable<bool> evs_booked
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<bool>)mmType.GetNullableDbValue(this.Row["evs_booked"]);
				else
					return _evs_booked;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_booked"] = mmType.SetNullableDbValue(value);
				_evs_booked = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_booked" ) );
			}
		}

		/// <summary>
		/// Paired with evs_cancel only by name; each setter touches just its own column.
		/// </summary>
		public System.Nullable<System.DateTime> evs_cancdt
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(this.Row["evs_cancdt"]);
				else
					return _evs_cancdt;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_cancdt"] = mmType.SetNullableDbValue(value);
				_evs_cancdt = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_cancdt" ) );
			}
		}

		/// <summary>
		/// Null and false both fail an == true test, but only false passes == false.
		/// </summary>
		public System.Nullable<bool> evs_cancel
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<bool>)mmType.GetNullableDbValue(this.Row["evs_cancel"]);
				else
					return _evs_cancel;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_cancel"] = mmType.SetNullableDbValue(value);
				_evs_cancel = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_cancel" ) );
			}
		}

		/// <summary>
		/// Nullable bool read by unboxing; a column returning an integer 0 or 1 instead of a bool
		/// would throw.
		/// </summary>
		public System.Nullable<bool> evs_carpool
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<bool>)mmType.GetNullableDbValue(this.Row["evs_carpool"]);
				else
					return _evs_carpool;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_carpool"] = mmType.SetNullableDbValue(value);
				_evs_carpool = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_carpool" ) );
			}
		}

		/// <summary>
		/// Nullable bool with no link to LateArrival or any other flag.
		/// </summary>
		public System.Nullable<bool> evs_excusd
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<bool>)mmType.GetNullableDbValue(this.Row["evs_excusd"]);
				else
					return _evs_excusd;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_excusd"] = mmType.SetNullableDbValue(value);
				_evs_excusd = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_excusd" ) );
			}
		}

		/// <summary>
		/// Non-nullable int; the setter writes straight into the row, so changing it on an attached
		/// row alters that row's value in place.
		/// </summary>
		public int evs_pk
		{
			get			
			{
				if (this.Row != null) 
					return (int)mmType.GetNonNullableDbValue( this.Row["evs_pk"], "System.Int32");
				else
					return _evs_pk;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_pk"] = value;
				_evs_pk = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_pk" ) );
			}
		}

		/// <summary>
		/// The key "evs_reqst" appears for the read, the write and the notification; all three must
		/// change together if the property is renamed.
		/// </summary>
		public System.Nullable<bool> evs_reqst
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<bool>)mmType.GetNullableDbValue(this.Row["evs_reqst"]);
				else
					return _evs_reqst;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_reqst"] = mmType.SetNullableDbValue(value);
				_evs_reqst = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_reqst" ) );
			}
		}

		/// <summary>
		/// Nullable int, so an empty value reads as null rather than 0; unboxing requires Int32.
		/// </summary>
		public System.Nullable<int> evs_spifk
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<int>)mmType.GetNullableDbValue(this.Row["evs_spifk"]);
				else
					return _evs_spifk;
			}
			set
			{
				if (this.Row != null) 
					this.Row["evs_spifk"] = mmType.SetNullableDbValue(value);
				_evs_spifk = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "evs_spifk" ) );
			}
		}

		/// <summary>
		/// Independent of sunday, regular and the overtime pay amounts; no totals are derived from
		/// them in this class.
		/// </summary>
		public System.Nullable<decimal> holiday
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["holiday"]);
				else
					return _holiday;
			}
			set
			{
				if (this.Row != null) 
					this.Row["holiday"] = mmType.SetNullableDbValue(value);
				_holiday = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "holiday" ) );
			}
		}

		/// <summary>
		/// Separate from acthrs and workhrs; setting one leaves the other two as they were.
		/// </summary>
		public System.Nullable<decimal> hours
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["hours"]);
				else
					return _hours;
			}
			set
			{
				if (this.Row != null) 
					this.Row["hours"] = mmType.SetNullableDbValue(value);
				_hours = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "hours" ) );
			}
		}

		/// <summary>
		/// Empty string and null are distinct here; SetNullableDbValue receives whichever the
		/// caller passes.
		/// </summary>
		public string ic_invoice
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["ic_invoice"]);
				else
					return _ic_invoice;
			}
			set
			{
				if (this.Row != null) 
					this.Row["ic_invoice"] = mmType.SetNullableDbValue(value);
				_ic_invoice = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "ic_invoice" ) );
			}
		}

		/// <summary>
		/// Nothing in this class updates it when other properties change.
		/// </summary>
		public string last_actn
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["last_actn"]);
				else
					return _last_actn;
			}
			set
			{
				if (this.Row != null) 
					this.Row["last_actn"] = mmType.SetNullableDbValue(value);
				_last_actn = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "last_actn" ) );
			}
		}

		/// <summary>
		/// Non-nullable bool; without a row it returns _lateArrival, which starts false.
		/// </summary>
		public bool LateArrival
		{
			get			
			{
				if (this.Row != null) 
					return (bool)mmType.GetNonNullableDbValue( this.Row["LateArrival"], "System.Boolean");
				else
					return _lateArrival;
			}
			set
			{
				if (this.Row != null) 
					this.Row["LateArrival"] = value;
				_lateArrival = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "LateArrival" ) );
			}
		}

		/// <summary>
		/// Separate from LateArrival: setting LateArrival true neither sets nor resets this one, so
		/// callers manage both.
		/// </summary>
		public bool LateEmailSent
		{
			get			
			{
				if (this.Row != null) 
					return (bool)mmType.GetNonNullableDbValue( this.Row["LateEmailSent"], "System.Boolean");
				else
					return _lateEmailSent;
			}
			set
			{
				if (this.Row != null) 
					this.Row["LateEmailSent"] = value;
				_lateEmailSent = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "LateEmailSent" ) );
			}
		}

		/// <summary>
		/// No trimming: surrounding spaces in the assigned text are kept in both the row and the
		/// field.
		/// </summary>
		public string location
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["location"]);
				else
					return _location;
			}
			set
			{
				if (this.Row != null) 
					this.Row["location"] = mmType.SetNullableDbValue(value);
				_location = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "location" ) );
			}
		}

		/// <summary>
		/// Stored as a string, not a number or bool; any text is accepted.
		/// </summary>
		public string meals
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["meals"]);
				else
					return _meals;
			}
			set
			{
				if (this.Row != null) 
					this.Row["meals"] = mmType.SetNullableDbValue(value);
				_meals = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "meals" ) );
			}
		}

		/// <summary>
		/// Typed as nullable decimal, so fractional values such as 1.5m are kept as assigned.
		/// </summary>
		public System.Nullable<decimal> number
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["number"]);
				else
					return _number;
			}
			set
			{
				if (this.Row != null) 
					this.Row["number"] = mmType.SetNullableDbValue(value);
				_number = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "number" ) );
			}
		}

		/// <summary>
		/// Text column handled like starttime and endtime, with no parsing.
		/// </summary>
		public string officetime
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["officetime"]);
				else
					return _officetime;
			}
			set
			{
				if (this.Row != null) 
					this.Row["officetime"] = mmType.SetNullableDbValue(value);
				_officetime = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "officetime" ) );
			}
		}

		/// <summary>
		/// ot1_pay and ot2_pay are separate columns with separate notifications.
		/// </summary>
		public System.Nullable<decimal> ot1_pay
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["ot1_pay"]);
				else
					return _ot1_pay;
			}
			set
			{
				if (this.Row != null) 
					this.Row["ot1_pay"] = mmType.SetNullableDbValue(value);
				_ot1_pay = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "ot1_pay" ) );
			}
		}

		/// <summary>
		/// Not derived from ot1_pay or rate; it holds only what was assigned.
		/// </summary>
		public System.Nullable<decimal> ot2_pay
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["ot2_pay"]);
				else
					return _ot2_pay;
			}
			set
			{
				if (this.Row != null) 
					this.Row["ot2_pay"] = mmType.SetNullableDbValue(value);
				_ot2_pay = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "ot2_pay" ) );
			}
		}

		/// <summary>
		/// A null here makes any lifted sum that includes it null: other + tip is null when other
		/// is null and tip is 4m.
		/// </summary>
		public System.Nullable<decimal> other
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["other"]);
				else
					return _other;
			}
			set
			{
				if (this.Row != null) 
					this.Row["other"] = mmType.SetNullableDbValue(value);
				_other = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "other" ) );
			}
		}

		/// <summary>
		/// Nullable DateTime, not stamped when any other property is assigned.
		/// </summary>
		public System.Nullable<System.DateTime> post_date
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(this.Row["post_date"]);
				else
					return _post_date;
			}
			set
			{
				if (this.Row != null) 
					this.Row["post_date"] = mmType.SetNullableDbValue(value);
				_post_date = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "post_date" ) );
			}
		}

		/// <summary>
		/// String beside post_date; the two are written by separate setters.
		/// </summary>
		public string post_user
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["post_user"]);
				else
					return _post_user;
			}
			set
			{
				if (this.Row != null) 
					this.Row["post_user"] = mmType.SetNullableDbValue(value);
				_post_user = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "post_user" ) );
			}
		}

		/// <summary>
		/// Not filled from endtime when endtime changes, so a caller wanting the old value here
		/// must copy it before overwriting endtime.
		/// </summary>
		public string prev_end
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["prev_end"]);
				else
					return _prev_end;
			}
			set
			{
				if (this.Row != null) 
					this.Row["prev_end"] = mmType.SetNullableDbValue(value);
				_prev_end = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "prev_end" ) );
			}
		}

		/// <summary>
		/// Likewise, the starttime setter makes no copy into this column.
		/// </summary>
		public string prev_start
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["prev_start"]);
				else
					return _prev_start;
			}
			set
			{
				if (this.Row != null) 
					this.Row["prev_start"] = mmType.SetNullableDbValue(value);
				_prev_start = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "prev_start" ) );
			}
		}

		/// <summary>
		/// Free string column with no length limit enforced in this class.
		/// </summary>
		public string prod_notes
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["prod_notes"]);
				else
					return _prod_notes;
			}
			set
			{
				if (this.Row != null) 
					this.Row["prod_notes"] = mmType.SetNullableDbValue(value);
				_prod_notes = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "prod_notes" ) );
			}
		}

		/// <summary>
		/// No link to revenue, totcost or any hours property; products such as rate times hours are
		/// not computed here.
		/// </summary>
		public System.Nullable<decimal> rate
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["rate"]);
				else
					return _rate;
			}
			set
			{
				if (this.Row != null) 
					this.Row["rate"] = mmType.SetNullableDbValue(value);
				_rate = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "rate" ) );
			}
		}

		/// <summary>
		/// Typed as string, so numeric comparison needs conversion by the caller.
		/// </summary>
		public string rating
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["rating"]);
				else
					return _rating;
			}
			set
			{
				if (this.Row != null) 
					this.Row["rating"] = mmType.SetNullableDbValue(value);
				_rating = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "rating" ) );
			}
		}

		/// <summary>
		/// Like sunday and holiday, set and notified on its own.
		/// </summary>
		public System.Nullable<decimal> regular
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["regular"]);
				else
					return _regular;
			}
			set
			{
				if (this.Row != null) 
					this.Row["regular"] = mmType.SetNullableDbValue(value);
				_regular = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "regular" ) );
			}
		}

		/// <summary>
		/// Setting it to the same text as before still produces a notification.
		/// </summary>
		public string remarks
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["remarks"]);
				else
					return _remarks;
			}
			set
			{
				if (this.Row != null) 
					this.Row["remarks"] = mmType.SetNullableDbValue(value);
				_remarks = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "remarks" ) );
			}
		}

		/// <summary>
		/// Stored as assigned; not recomputed from bill_reg, bill_late or bill_addl.
		/// </summary>
		public System.Nullable<decimal> revenue
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["revenue"]);
				else
					return _revenue;
			}
			set
			{
				if (this.Row != null) 
					this.Row["revenue"] = mmType.SetNullableDbValue(value);
				_revenue = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "revenue" ) );
			}
		}

		/// <summary>
		/// Nullable bool, unlike LateEmailSent, which is non-nullable and read through
		/// GetNonNullableDbValue.
		/// </summary>
		public System.Nullable<bool> send_email
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<bool>)mmType.GetNullableDbValue(this.Row["send_email"]);
				else
					return _send_email;
			}
			set
			{
				if (this.Row != null) 
					this.Row["send_email"] = mmType.SetNullableDbValue(value);
				_send_email = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "send_email" ) );
			}
		}

		/// <summary>
		/// Cast to string on read, so an object of any other type in the column throws
		/// InvalidCastException.
		/// </summary>
		public string sktype
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["sktype"]);
				else
					return _sktype;
			}
			set
			{
				if (this.Row != null) 
					this.Row["sktype"] = mmType.SetNullableDbValue(value);
				_sktype = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "sktype" ) );
			}
		}

		/// <summary>
		/// Not refreshed when staid changes, so the two can disagree until a caller sets both.
		/// </summary>
		public string sta_lnam
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["sta_lnam"]);
				else
					return _sta_lnam;
			}
			set
			{
				if (this.Row != null) 
					this.Row["sta_lnam"] = mmType.SetNullableDbValue(value);
				_sta_lnam = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "sta_lnam" ) );
			}
		}

		/// <summary>
		/// Nullable int, unlike eveid and evs_pk, so a record with no value here reports null
		/// instead of 0.
		/// </summary>
		public System.Nullable<int> staid
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<int>)mmType.GetNullableDbValue(this.Row["staid"]);
				else
					return _staid;
			}
			set
			{
				if (this.Row != null) 
					this.Row["staid"] = mmType.SetNullableDbValue(value);
				_staid = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "staid" ) );
			}
		}

		/// <summary>
		/// Text column; workstart and actstart are separate columns and are not updated from it.
		/// </summary>
		public string starttime
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["starttime"]);
				else
					return _starttime;
			}
			set
			{
				if (this.Row != null) 
					this.Row["starttime"] = mmType.SetNullableDbValue(value);
				_starttime = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "starttime" ) );
			}
		}

		/// <summary>
		/// Only stored here; it blocks no setter in this class, so every other property stays
		/// writable whatever it holds.
		/// </summary>
		public System.Nullable<bool> stfprolock
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<bool>)mmType.GetNullableDbValue(this.Row["stfprolock"]);
				else
					return _stfprolock;
			}
			set
			{
				if (this.Row != null) 
					this.Row["stfprolock"] = mmType.SetNullableDbValue(value);
				_stfprolock = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "stfprolock" ) );
			}
		}

		/// <summary>
		/// The field is named _storedFileFk, but the strings "StoredFileFk" are what reach the row
		/// key and the notification.
		/// </summary>
		public System.Nullable<int> StoredFileFk
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<int>)mmType.GetNullableDbValue(this.Row["StoredFileFk"]);
				else
					return _storedFileFk;
			}
			set
			{
				if (this.Row != null) 
					this.Row["StoredFileFk"] = mmType.SetNullableDbValue(value);
				_storedFileFk = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "StoredFileFk" ) );
			}
		}

		/// <summary>
		/// Not derived from eve_date; it holds only what was assigned.
		/// </summary>
		public System.Nullable<decimal> sunday
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["sunday"]);
				else
					return _sunday;
			}
			set
			{
				if (this.Row != null) 
					this.Row["sunday"] = mmType.SetNullableDbValue(value);
				_sunday = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "sunday" ) );
			}
		}

		/// <summary>
		/// No sign check; a negative amount is stored unchanged.
		/// </summary>
		public System.Nullable<decimal> tip
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["tip"]);
				else
					return _tip;
			}
			set
			{
				if (this.Row != null) 
					this.Row["tip"] = mmType.SetNullableDbValue(value);
				_tip = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "tip" ) );
			}
		}

		/// <summary>
		/// Not a computed total: no getter or setter in this class sums the amount properties into
		/// it.
		/// </summary>
		public System.Nullable<decimal> totcost
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["totcost"]);
				else
					return _totcost;
			}
			set
			{
				if (this.Row != null) 
					this.Row["totcost"] = mmType.SetNullableDbValue(value);
				_totcost = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "totcost" ) );
			}
		}

		/// <summary>
		/// Nullable decimal, stored and notified on its own.
		/// </summary>
		public System.Nullable<decimal> truck
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["truck"]);
				else
					return _truck;
			}
			set
			{
				if (this.Row != null) 
					this.Row["truck"] = mmType.SetNullableDbValue(value);
				_truck = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "truck" ) );
			}
		}

		/// <summary>
		/// Text column; workhrs is not recalculated when workstart or workend change.
		/// </summary>
		public string workend
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["workend"]);
				else
					return _workend;
			}
			set
			{
				if (this.Row != null) 
					this.Row["workend"] = mmType.SetNullableDbValue(value);
				_workend = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "workend" ) );
			}
		}

		/// <summary>
		/// Stored as assigned: setting workstart and workend four hours apart leaves workhrs as it
		/// was until it is set to 4m separately.
		/// </summary>
		public System.Nullable<decimal> workhrs
		{
			get			
			{
				if (this.Row != null) 
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(this.Row["workhrs"]);
				else
					return _workhrs;
			}
			set
			{
				if (this.Row != null) 
					this.Row["workhrs"] = mmType.SetNullableDbValue(value);
				_workhrs = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "workhrs" ) );
			}
		}

		/// <summary>
		/// Like every other property, it reads Row first; on set it writes the row, then
		/// _workstart, then notifies.
		/// </summary>
		public string workstart
		{
			get			
			{
				if (this.Row != null) 
					return (string)mmType.GetNullableDbValue(this.Row["workstart"]);
				else
					return _workstart;
			}
			set
			{
				if (this.Row != null) 
					this.Row["workstart"] = mmType.SetNullableDbValue(value);
				_workstart = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "workstart" ) );
			}
		}
		#endregion Public Properties

	} // End of class EventStaffEntity

} // End of namespace
