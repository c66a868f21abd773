
/*
 * Describes one staff assignment record as a SynergyViewBase subclass with twenty properties. Each
 * setter checks for inequality against a private field, stores the new value, then calls
 * OnPropertyChanged with the property's name. Most values are strings, including starttime and
 * endtime, so no time arithmetic or ordering check happens here. The two ints, the nullable bool
 * and DisplayColor follow the same pattern. All properties are independent and may be set in any
 * order.
 */
namespace Synergy.WebData.Business
{
	public class EventStaffView : SynergyViewBase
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

		private int _eventStaffPk;
		/// <summary>
		/// EventStaffPk and eveid are separate ints, and no link between them is enforced here.
		/// Both start at 0, so a first assignment of 0 is silent.
		/// </summary>
		public int EventStaffPk
		{
			get { return _eventStaffPk; }
			set 
			{
				if (this._eventStaffPk != value)
				{
					_eventStaffPk = value;
					OnPropertyChanged("EventStaffPk");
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

		private string _starttime;
		/// <summary>
		/// Because the times are plain strings, "9:00" and "09:00" compare unequal, and each
		/// assignment between them notifies.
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

		private string _last_actn;
		public string last_actn
		{
			get { return _last_actn; }
			set 
			{
				if (this._last_actn != value)
				{
					_last_actn = value;
					OnPropertyChanged("last_actn");
				}
			}
		}

		private string _dress_code;
		public string dress_code
		{
			get { return _dress_code; }
			set 
			{
				if (this._dress_code != value)
				{
					_dress_code = value;
					OnPropertyChanged("dress_code");
				}
			}
		}

		private string _meals;
		public string meals
		{
			get { return _meals; }
			set 
			{
				if (this._meals != value)
				{
					_meals = value;
					OnPropertyChanged("meals");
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

		private string _evs_hphn;
		/// <summary>
		/// The contact strings compare ordinally. A change in case, or a value that only gains a
		/// trailing space, counts as a change and raises a notification.
		/// </summary>
		public string evs_hphn
		{
			get { return _evs_hphn; }
			set 
			{
				if (this._evs_hphn != value)
				{
					_evs_hphn = value;
					OnPropertyChanged("evs_hphn");
				}
			}
		}

		private string _evs_mphn;
		public string evs_mphn
		{
			get { return _evs_mphn; }
			set 
			{
				if (this._evs_mphn != value)
				{
					_evs_mphn = value;
					OnPropertyChanged("evs_mphn");
				}
			}
		}

		private string _evs_ophn;
		public string evs_ophn
		{
			get { return _evs_ophn; }
			set 
			{
				if (this._evs_ophn != value)
				{
					_evs_ophn = value;
					OnPropertyChanged("evs_ophn");
				}
			}
		}

		private string _evs_fax;
		public string evs_fax
		{
			get { return _evs_fax; }
			set 
			{
				if (this._evs_fax != value)
				{
					_evs_fax = value;
					OnPropertyChanged("evs_fax");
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

        private string _eve_text;
		/// <summary>
		/// eve_text and cus_name notify under their own names only. No setter in this class raises
		/// a notification for any other property.
		/// </summary>
		public string eve_text
		{
			get { return _eve_text; }
			set 
			{
				if (this._eve_text != value)
				{
					_eve_text = value;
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

        private string _staff_chng;
        public string staff_chng
        {
            get { return _staff_chng; }
            set
            {
                if (this._staff_chng != value)
                {
                    _staff_chng = value;
                    OnPropertyChanged("staff_chng");
                }
            }
        }

        private bool? _new_staff;
        /// <summary>
        /// A nullable bool has three distinct states: null, true and false. Moving from null to
        /// false notifies, even though false is the non-nullable default.
        /// </summary>
        public bool? new_staff
        {
            get { return _new_staff; }
            set
            {
                if (this._new_staff != value)
                {
                    _new_staff = value;
                    OnPropertyChanged("new_staff");
                }
            }
        }

        private string _displayColor;
        /// <summary>
        /// DisplayColor is held as text with no format check, so any string, including null or
        /// empty, is stored as given.
        /// </summary>
        public string DisplayColor
        {
            get { return _displayColor; }
            set
            {
                if (this._displayColor != value)
                {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }

	}
}
