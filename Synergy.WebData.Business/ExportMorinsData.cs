/*
 * Holds one payroll export row as nullable and string properties that raise a change notification
 * only when a setter receives a different value. The date is split into separate Month, Day and
 * Year integers and the time into Hours and Min. No DateTime is built or checked here, so a Month
 * of 13 is stored as given.
 */
namespace Synergy.WebData.Business
{
	/// <summary>
	/// One row of the Morins payroll export (dbo.usp_EventStaffingPayrollTeldaren); names follow the export columns.
	/// </summary>
	public class ExportMorinsData : SynergyViewBase
	{
		/// <summary>
		/// Decimal comparison is by value, so changing Amount from 1.0 to 1.00 raises nothing even
		/// though the scale differs.
		/// </summary>
		private decimal? _amount;
		public decimal? Amount
		{
			get { return _amount; }
			set { if (_amount != value) { _amount = value; OnPropertyChanged("Amount"); } }
		}

		/// <summary>
		/// Blank1 to Blank3 are ordinary properties with no default text; unset, they are null.
		/// </summary>
		private string _blank1;
		public string Blank1
		{
			get { return _blank1; }
			set { if (_blank1 != value) { _blank1 = value; OnPropertyChanged("Blank1"); } }
		}

		private string _blank2;
		public string Blank2
		{
			get { return _blank2; }
			set { if (_blank2 != value) { _blank2 = value; OnPropertyChanged("Blank2"); } }
		}

		private string _blank3;
		public string Blank3
		{
			get { return _blank3; }
			set { if (_blank3 != value) { _blank3 = value; OnPropertyChanged("Blank3"); } }
		}

		private string _code;
		public string Code
		{
			get { return _code; }
			set { if (_code != value) { _code = value; OnPropertyChanged("Code"); } }
		}

		/// <summary>
		/// Day, Month and Year are not checked against each other; Day 31 with Month 2 is kept as
		/// is.
		/// </summary>
		private int? _day;
		public int? Day
		{
			get { return _day; }
			set { if (_day != value) { _day = value; OnPropertyChanged("Day"); } }
		}

		private string _ed;
		public string Ed
		{
			get { return _ed; }
			set { if (_ed != value) { _ed = value; OnPropertyChanged("Ed"); } }
		}

		/// <summary>
		/// EeId is an int?, while Ssn and Name are strings; an unset id stays null rather than 0.
		/// </summary>
		private int? _eeId;
		public int? EeId
		{
			get { return _eeId; }
			set { if (_eeId != value) { _eeId = value; OnPropertyChanged("EeId"); } }
		}

		/// <summary>
		/// Hours is a decimal? and Min an int?, and nothing here converts between them, so 90
		/// minutes stays Min 90 and is not folded into Hours.
		/// </summary>
		private decimal? _hours;
		public decimal? Hours
		{
			get { return _hours; }
			set { if (_hours != value) { _hours = value; OnPropertyChanged("Hours"); } }
		}

		private string _job;
		public string Job
		{
			get { return _job; }
			set { if (_job != value) { _job = value; OnPropertyChanged("Job"); } }
		}

		private int? _min;
		public int? Min
		{
			get { return _min; }
			set { if (_min != value) { _min = value; OnPropertyChanged("Min"); } }
		}

		private int? _month;
		public int? Month
		{
			get { return _month; }
			set { if (_month != value) { _month = value; OnPropertyChanged("Month"); } }
		}

		private string _name;
		public string Name
		{
			get { return _name; }
			set { if (_name != value) { _name = value; OnPropertyChanged("Name"); } }
		}

		private string _ovrBr;
		public string OvrBr
		{
			get { return _ovrBr; }
			set { if (_ovrBr != value) { _ovrBr = value; OnPropertyChanged("OvrBr"); } }
		}

		private string _ovrDept;
		public string OvrDept
		{
			get { return _ovrDept; }
			set { if (_ovrDept != value) { _ovrDept = value; OnPropertyChanged("OvrDept"); } }
		}

		private string _ovrDiv;
		public string OvrDiv
		{
			get { return _ovrDiv; }
			set { if (_ovrDiv != value) { _ovrDiv = value; OnPropertyChanged("OvrDiv"); } }
		}

		private string _ovrLcal;
		public string OvrLcal
		{
			get { return _ovrLcal; }
			set { if (_ovrLcal != value) { _ovrLcal = value; OnPropertyChanged("OvrLcal"); } }
		}

		/// <summary>
		/// OvrRate and Rate are separate values; neither setter reads or changes the other.
		/// </summary>
		private decimal? _ovrRate;
		public decimal? OvrRate
		{
			get { return _ovrRate; }
			set { if (_ovrRate != value) { _ovrRate = value; OnPropertyChanged("OvrRate"); } }
		}

		private string _ovrSt;
		public string OvrSt
		{
			get { return _ovrSt; }
			set { if (_ovrSt != value) { _ovrSt = value; OnPropertyChanged("OvrSt"); } }
		}

		private decimal? _rate;
		public decimal? Rate
		{
			get { return _rate; }
			set { if (_rate != value) { _rate = value; OnPropertyChanged("Rate"); } }
		}

		private int? _seq;
		public int? Seq
		{
			get { return _seq; }
			set { if (_seq != value) { _seq = value; OnPropertyChanged("Seq"); } }
		}

		private string _shift;
		public string Shift
		{
			get { return _shift; }
			set { if (_shift != value) { _shift = value; OnPropertyChanged("Shift"); } }
		}

		/// <summary>
		/// The string is stored exactly as set, with no formatting or check.
		/// </summary>
		private string _ssn;
		public string Ssn
		{
			get { return _ssn; }
			set { if (_ssn != value) { _ssn = value; OnPropertyChanged("Ssn"); } }
		}

		/// <summary>
		/// Null and 0 differ: assigning 0 to an unset WComp raises a change, since null != 0.
		/// </summary>
		private decimal? _wComp;
		public decimal? WComp
		{
			get { return _wComp; }
			set { if (_wComp != value) { _wComp = value; OnPropertyChanged("WComp"); } }
		}

		private int? _year;
		public int? Year
		{
			get { return _year; }
			set { if (_year != value) { _year = value; OnPropertyChanged("Year"); } }
		}
	}
}
