/*
 * Holds one row of event production report data as change-notifying properties. Each setter
 * compares the incoming value with its backing field and, only when they differ, stores it and
 * calls OnPropertyChanged with the property's own name. Nothing is computed or validated here.
 */
using System;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Change notification comes from SynergyViewBase.OnPropertyChanged. This class only decides
    /// when to call it.
    /// </summary>
    public class EventProductionReportingView : SynergyViewBase
    {
        private int _eveid;
        private string _status;
        /// <summary>
        /// Nullable, so a row can have no event date. Setting null over a date counts as a change
        /// and raises the notification.
        /// </summary>
        private DateTime? _eve_date;
        private string _evt_text;
        private string _cus_name;
        private string _costcenter;
        private string _cussper;
        private string _location;
        private DateTime? _book_date;
        private decimal _event_cost;
        private string _area;

        /// <summary>
        /// Assigning the current value again neither writes the field nor calls OnPropertyChanged.
        /// Every property below follows the same pattern.
        /// </summary>
        public int eveid
        {
            get { return _eveid; }
            set
            {
                if (_eveid != value)
                {
                    _eveid = value;
                    OnPropertyChanged("eveid");
                }
            }
        }

        /// <summary>
        /// String != compares by value, case-sensitively. "Open" replacing "open" therefore
        /// notifies, while an equal string from another instance does not.
        /// </summary>
        public string status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("status");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only. A value with the same ticks but a different Kind
        /// counts as equal and is not stored.
        /// </summary>
        public DateTime? eve_date
        {
            get { return _eve_date; }
            set
            {
                if (_eve_date != value)
                {
                    _eve_date = value;
                    OnPropertyChanged("eve_date");
                }
            }
        }

        public string evt_text
        {
            get { return _evt_text; }
            set
            {
                if (_evt_text != value)
                {
                    _evt_text = value;
                    OnPropertyChanged("evt_text");
                }
            }
        }

        public string cus_name
        {
            get { return _cus_name; }
            set
            {
                if (_cus_name != value)
                {
                    _cus_name = value;
                    OnPropertyChanged("cus_name");
                }
            }
        }

        public string costcenter
        {
            get { return _costcenter; }
            set
            {
                if (_costcenter != value)
                {
                    _costcenter = value;
                    OnPropertyChanged("costcenter");
                }
            }
        }

        public string cussper
        {
            get { return _cussper; }
            set
            {
                if (_cussper != value)
                {
                    _cussper = value;
                    OnPropertyChanged("cussper");
                }
            }
        }

        public string location
        {
            get { return _location; }
            set
            {
                if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged("location");
                }
            }
        }

        public DateTime? book_date
        {
            get { return _book_date; }
            set
            {
                if (_book_date != value)
                {
                    _book_date = value;
                    OnPropertyChanged("book_date");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale. Setting 10.00 when 10.0 is held is treated as no change,
        /// so the stored scale stays 10.0.
        /// </summary>
        public decimal event_cost
        {
            get { return _event_cost; }
            set
            {
                if (_event_cost != value)
                {
                    _event_cost = value;
                    OnPropertyChanged("event_cost");
                }
            }
        }

        public string area
        {
            get { return _area; }
            set
            {
                if (_area != value)
                {
                    _area = value;
                    OnPropertyChanged("area");
                }
            }
        }
    }
}
