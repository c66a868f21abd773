/*
 * Holds one staff line of a payroll grid. Times are strings, hours and pay amounts are nullable
 * decimals, and evs_pk is the only non-nullable number. Each setter stores the value and notifies
 * only when it differs. Nothing is computed, so totals and joined fields hold whatever the loader
 * assigns.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One staff line of an event's payroll grid (dbo.usp_evntstffSelectPayrollGrid). Property names match the source columns; StartEndTime joins the scheduled start and end.
	/// </summary>
	public class EventStaffPayrollDisplayView : SynergyViewBase
	{
		/// <summary>
		/// The actual times (actstart, actend) and hours (acthrs) sit beside the work times and
		/// hours (workstart, workend, workhrs). Nothing here derives hours from times, so the two
		/// can disagree.
		/// </summary>
		private string _actend;
		public string actend
		{
			get { return _actend; }
			set { if (_actend != value) { _actend = value; OnPropertyChanged("actend"); } }
		}

		/// <summary>
		/// Null and 0 are distinct states, so assigning 0 over null raises a notification.
		/// </summary>
		private decimal? _acthrs;
		public decimal? acthrs
		{
			get { return _acthrs; }
			set { if (_acthrs != value) { _acthrs = value; OnPropertyChanged("acthrs"); } }
		}

		private string _actstart;
		public string actstart
		{
			get { return _actstart; }
			set { if (_actstart != value) { _actstart = value; OnPropertyChanged("actstart"); } }
		}

		/// <summary>
		/// The change moment is split across this date and the text chng_time; a change to one
		/// leaves the other as it was.
		/// </summary>
		private DateTime? _chng_date;
		public DateTime? chng_date
		{
			get { return _chng_date; }
			set { if (_chng_date != value) { _chng_date = value; OnPropertyChanged("chng_date"); } }
		}

		private string _chng_time;
		public string chng_time
		{
			get { return _chng_time; }
			set { if (_chng_time != value) { _chng_time = value; OnPropertyChanged("chng_time"); } }
		}

		private string _chng_user;
		public string chng_user
		{
			get { return _chng_user; }
			set { if (_chng_user != value) { _chng_user = value; OnPropertyChanged("chng_user"); } }
		}

		private string _e_mail;
		public string e_mail
		{
			get { return _e_mail; }
			set { if (_e_mail != value) { _e_mail = value; OnPropertyChanged("e_mail"); } }
		}

		private string _empl_flag;
		public string empl_flag
		{
			get { return _empl_flag; }
			set { if (_empl_flag != value) { _empl_flag = value; OnPropertyChanged("empl_flag"); } }
		}

		/// <summary>
		/// The only non-nullable number here, so an unset value reads 0, and assigning 0 to a new
		/// instance raises nothing.
		/// </summary>
		private int _evs_pk;
		public int evs_pk
		{
			get { return _evs_pk; }
			set { if (_evs_pk != value) { _evs_pk = value; OnPropertyChanged("evs_pk"); } }
		}

		/// <summary>
		/// Nullable, so a line with no link reads null rather than 0.
		/// </summary>
		private int? _evs_spifk;
		public int? evs_spifk
		{
			get { return _evs_spifk; }
			set { if (_evs_spifk != value) { _evs_spifk = value; OnPropertyChanged("evs_spifk"); } }
		}

		private decimal? _holiday;
		public decimal? holiday
		{
			get { return _holiday; }
			set { if (_holiday != value) { _holiday = value; OnPropertyChanged("holiday"); } }
		}

		private string _ic_invoice;
		public string ic_invoice
		{
			get { return _ic_invoice; }
			set { if (_ic_invoice != value) { _ic_invoice = value; OnPropertyChanged("ic_invoice"); } }
		}

		/// <summary>
		/// ot1_pay, ot2_pay, holiday, sunday, regular, other, tip and truck are separate nullable
		/// amounts. None of them is summed or checked against totcost here.
		/// </summary>
		private decimal? _ot1_pay;
		public decimal? ot1_pay
		{
			get { return _ot1_pay; }
			set { if (_ot1_pay != value) { _ot1_pay = value; OnPropertyChanged("ot1_pay"); } }
		}

		private decimal? _ot2_pay;
		public decimal? ot2_pay
		{
			get { return _ot2_pay; }
			set { if (_ot2_pay != value) { _ot2_pay = value; OnPropertyChanged("ot2_pay"); } }
		}

		private decimal? _other;
		public decimal? other
		{
			get { return _other; }
			set { if (_other != value) { _other = value; OnPropertyChanged("other"); } }
		}

		private decimal? _regular;
		public decimal? regular
		{
			get { return _regular; }
			set { if (_regular != value) { _regular = value; OnPropertyChanged("regular"); } }
		}

		/// <summary>
		/// One of only three properties here named in Pascal case (with Remarks and StartEndTime),
		/// and its notification literal matches that casing.
		/// </summary>
		private decimal? _rate;
		public decimal? Rate
		{
			get { return _rate; }
			set { if (_rate != value) { _rate = value; OnPropertyChanged("Rate"); } }
		}

		private string _remarks;
		public string Remarks
		{
			get { return _remarks; }
			set { if (_remarks != value) { _remarks = value; OnPropertyChanged("Remarks"); } }
		}

		private string _sktype;
		public string sktype
		{
			get { return _sktype; }
			set { if (_sktype != value) { _sktype = value; OnPropertyChanged("sktype"); } }
		}

		private string _sta_lnam;
		public string sta_lnam
		{
			get { return _sta_lnam; }
			set { if (_sta_lnam != value) { _sta_lnam = value; OnPropertyChanged("sta_lnam"); } }
		}

		private int? _staid;
		public int? staid
		{
			get { return _staid; }
			set { if (_staid != value) { _staid = value; OnPropertyChanged("staid"); } }
		}

		/// <summary>
		/// A single string, not recomputed when workstart or workend change; it stays as assigned.
		/// </summary>
		private string _startEndTime;
		public string StartEndTime
		{
			get { return _startEndTime; }
			set { if (_startEndTime != value) { _startEndTime = value; OnPropertyChanged("StartEndTime"); } }
		}

		/// <summary>
		/// Three states: null, true and false. Going from null to false is a change and raises a
		/// notification.
		/// </summary>
		private bool? _stfprolock;
		public bool? stfprolock
		{
			get { return _stfprolock; }
			set { if (_stfprolock != value) { _stfprolock = value; OnPropertyChanged("stfprolock"); } }
		}

		private decimal? _sunday;
		public decimal? sunday
		{
			get { return _sunday; }
			set { if (_sunday != value) { _sunday = value; OnPropertyChanged("sunday"); } }
		}

		private decimal? _tip;
		public decimal? tip
		{
			get { return _tip; }
			set { if (_tip != value) { _tip = value; OnPropertyChanged("tip"); } }
		}

		/// <summary>
		/// Stored as given rather than computed from the pay fields, so a maintainer changing any
		/// amount must set this separately.
		/// </summary>
		private decimal? _totcost;
		public decimal? totcost
		{
			get { return _totcost; }
			set { if (_totcost != value) { _totcost = value; OnPropertyChanged("totcost"); } }
		}

		private decimal? _truck;
		public decimal? truck
		{
			get { return _truck; }
			set { if (_truck != value) { _truck = value; OnPropertyChanged("truck"); } }
		}

		private string _workend;
		public string workend
		{
			get { return _workend; }
			set { if (_workend != value) { _workend = value; OnPropertyChanged("workend"); } }
		}

		/// <summary>
		/// A nullable decimal like acthrs, kept separate from the text workstart and workend.
		/// </summary>
		private decimal? _workhrs;
		public decimal? workhrs
		{
			get { return _workhrs; }
			set { if (_workhrs != value) { _workhrs = value; OnPropertyChanged("workhrs"); } }
		}

		private string _workstart;
		public string workstart
		{
			get { return _workstart; }
			set { if (_workstart != value) { _workstart = value; OnPropertyChanged("workstart"); } }
		}
	}
}
