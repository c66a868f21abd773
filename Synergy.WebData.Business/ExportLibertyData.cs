/*
 * Holds one export record as a SynergyViewBase subclass with twelve properties. Each is stored
 * through a setter that writes the value and calls OnPropertyChanged with its name only on change.
 * acthrs, rate, other, truck and totcost are independent decimals, and none is computed from the
 * others here.
 */
using System;

namespace Synergy.WebData.Business
{
	public class ExportLibertyData : SynergyViewBase
	{
		private string _actend;
		/// <summary>
		/// actstart and actend are strings, so any text is accepted. Their order is never checked
		/// against each other or against acthrs.
		/// </summary>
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

		private int _eveid;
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

		private DateTime _eve_date;
		/// <summary>
		/// Unlike the nullable dates elsewhere in this namespace, eve_date here is a plain
		/// DateTime. It can never be null and reads DateTime.MinValue until it is set.
		/// </summary>
		public DateTime eve_date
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

		private decimal _totcost;
		/// <summary>
		/// totcost is stored as supplied. With acthrs 8 and rate 15 set, it stays 0 until assigned,
		/// because no setter multiplies or sums.
		/// </summary>
		public decimal totcost
		{
			get { return _totcost; }
			set 
			{
				if (this._totcost != value)
				{
					_totcost = value;
					OnPropertyChanged("totcost");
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
	}
}
