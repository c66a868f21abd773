/*
 * Holds one per-event record as a SynergyViewBase subclass, with nineteen independent properties
 * of string, int, decimal and nullable DateTime type. Each setter compares against its backing
 * field, writes only on a difference and then calls OnPropertyChanged with the property's name.
 * Assigning the same value again stays silent. No property derives from another: event_cost,
 * finalcost and totalpaid are stored as given, and no sum or difference is computed here.
 */
using System;

namespace Synergy.WebData.Business
{
	public class EventAgingView : SynergyViewBase
	{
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

		private DateTime? _eve_date;
		/// <summary>
		/// The field is written before the notification call, so a handler that reads eve_date
		/// during that call already sees the new value.
		/// </summary>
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

		private string _costcenter;
		public string costcenter
		{
			get { return _costcenter; }
			set 
			{
				if (this._costcenter != value)
				{
					_costcenter = value;
					OnPropertyChanged("costcenter");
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

		private int _cusid;
		/// <summary>
		/// Both int keys start at 0, so assigning 0 to a fresh instance leaves the notification
		/// unraised.
		/// </summary>
		public int cusid
		{
			get { return _cusid; }
			set 
			{
				if (this._cusid != value)
				{
					_cusid = value;
					OnPropertyChanged("cusid");
				}
			}
		}

		private string _cussper;
		public string cussper
		{
			get { return _cussper; }
			set 
			{
				if (this._cussper != value)
				{
					_cussper = value;
					OnPropertyChanged("cussper");
				}
			}
		}

		private decimal _event_cost;
		public decimal event_cost
		{
			get { return _event_cost; }
			set 
			{
				if (this._event_cost != value)
				{
					_event_cost = value;
					OnPropertyChanged("event_cost");
				}
			}
		}

		private string _status;
		public string status
		{
			get { return _status; }
			set 
			{
				if (this._status != value)
				{
					_status = value;
					OnPropertyChanged("status");
				}
			}
		}

		private string _eve_stat;
		public string eve_stat
		{
			get { return _eve_stat; }
			set 
			{
				if (this._eve_stat != value)
				{
					_eve_stat = value;
					OnPropertyChanged("eve_stat");
				}
			}
		}

		private decimal _finalcost;
		/// <summary>
		/// With 10.50m stored, assigning 10.5m compares equal under decimal rules, so neither the
		/// field nor any listener sees a change.
		/// </summary>
		public decimal finalcost
		{
			get { return _finalcost; }
			set 
			{
				if (this._finalcost != value)
				{
					_finalcost = value;
					OnPropertyChanged("finalcost");
				}
			}
		}

		private decimal _totalpaid;
		public decimal totalpaid
		{
			get { return _totalpaid; }
			set 
			{
				if (this._totalpaid != value)
				{
					_totalpaid = value;
					OnPropertyChanged("totalpaid");
				}
			}
		}

		private string _ctp_text;
		public string ctp_text
		{
			get { return _ctp_text; }
			set 
			{
				if (this._ctp_text != value)
				{
					_ctp_text = value;
					OnPropertyChanged("ctp_text");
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

		private DateTime? _del_date;
		/// <summary>
		/// del_date and del_date2 are separate nullable fields. Setting one never touches or
		/// announces the other.
		/// </summary>
		public DateTime? del_date
		{
			get { return _del_date; }
			set 
			{
				if (this._del_date != value)
				{
					_del_date = value;
					OnPropertyChanged("del_date");
				}
			}
		}

		private DateTime? _del_date2;
		public DateTime? del_date2
		{
			get { return _del_date2; }
			set 
			{
				if (this._del_date2 != value)
				{
					_del_date2 = value;
					OnPropertyChanged("del_date2");
				}
			}
		}

		private int _evx_spefk;
		/// <summary>
		/// Like cusid, these int fields default to 0 and compare by value, so only a move away from
		/// the current number raises the event.
		/// </summary>
		public int evx_spefk
		{
			get { return _evx_spefk; }
			set 
			{
				if (this._evx_spefk != value)
				{
					_evx_spefk = value;
					OnPropertyChanged("evx_spefk");
				}
			}
		}

		private int _evx_spmfk;
		public int evx_spmfk
		{
			get { return _evx_spmfk; }
			set 
			{
				if (this._evx_spmfk != value)
				{
					_evx_spmfk = value;
					OnPropertyChanged("evx_spmfk");
				}
			}
		}

		 private string _locationXt;
        public string locationXt
		{
			get { return _locationXt; }
			set 
			{
				if (this._locationXt != value)
				{
					_locationXt = value;
					OnPropertyChanged("locationXt");
				}
			}
		}
		
		private string _cusTerms;
        /// <summary>
        /// The notification literal is the Pascal-cased CusTerms, which matches this property
        /// rather than the lower-case style used above. Bindings must use that exact casing.
        /// </summary>
        public string CusTerms
		{
			get { return _cusTerms; }
			set 
			{
				if (this._cusTerms != value)
				{
					_cusTerms = value;
					OnPropertyChanged("CusTerms");
				}
			}
		}

	}
}
