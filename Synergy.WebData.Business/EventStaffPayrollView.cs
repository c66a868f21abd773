/*
 * Holds one payroll row for a staff member at an event: event and staff ids, date, name, skill
 * type, location, employment flag and employee id, hours, an invoice field and a payroll id.
 * Property names follow a lowercase column style except PayrollId, and each setter passes its own
 * property name, in that exact case, to OnPropertyChanged only when the value changes.
 */
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class EventStaffPayrollView : SynergyViewBase
    {
        #region "Field Variables"

        private int _eveid;

        private System.Nullable<System.DateTime> _eve_date;

        private string _sta_lnam;

        /// <summary>
        /// staid is nullable while eveid is not, so a row can lack a staff id, but an unset event
        /// id reads 0 rather than null.
        /// </summary>
        private System.Nullable<int> _staid;

        private string _sktype;

        private string _location;

        private string _empl_flag;

        private string _employeeid;

        /// <summary>
        /// Nullable decimal, so missing hours are null rather than 0; decimal equality ignores
        /// scale, so replacing 7.5 with 7.50 raises no notification, while replacing null with 0
        /// does.
        /// </summary>
        private System.Nullable<decimal> _acthrs;

        private string _ic_invoice;

        private string _payrollId;
        #endregion

        #region "Public Properties"

        public int eveid 
        { 
            get { return _eveid; }
            set { if (_eveid != value)
                {
                    _eveid = value;
                    // Listeners receive the name in its lowercase form, so anything matching
                    // notification names must use "eveid" as written.
                    OnPropertyChanged("eveid");
                } 
            }
        }

        public System.Nullable<System.DateTime> eve_date 
        { 
            get { return _eve_date; }
            set { if (_eve_date != value)
                {
                    _eve_date = value;
                    OnPropertyChanged("eve_date");
                } 
            }
        }

        public string sta_lnam 
        { 
            get { return _sta_lnam; }
            set { if (_sta_lnam != value)
                {
                    _sta_lnam = value;
                    OnPropertyChanged("sta_lnam");
                } 
            }
        }

        public System.Nullable<int> staid 
        { 
            get { return _staid; }
            set { if (_staid != value)
                {
                    _staid = value;
                    OnPropertyChanged("staid");
                } 
            }
        }

        public string sktype 
        { 
            get { return _sktype; }
            set { if (_sktype != value)
                {
                    _sktype = value;
                    OnPropertyChanged("sktype");
                } 
            }
        }

        public string location 
        { 
            get { return _location; }
            set { if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged("location");
                } 
            }
        }

        public string empl_flag 
        { 
            get { return _empl_flag; }
            set { if (_empl_flag != value)
                {
                    _empl_flag = value;
                    OnPropertyChanged("empl_flag");
                } 
            }
        }

        public string employeeid 
        { 
            get { return _employeeid; }
            set { if (_employeeid != value)
                {
                    _employeeid = value;
                    OnPropertyChanged("employeeid");
                } 
            }
        }

        public System.Nullable<decimal> acthrs 
        { 
            get { return _acthrs; }
            set { if (_acthrs != value)
                {
                    _acthrs = value;
                    OnPropertyChanged("acthrs");
                } 
            }
        }

        public string ic_invoice 
        { 
            get { return _ic_invoice; }
            set { if (_ic_invoice != value)
                {
                    _ic_invoice = value;
                    OnPropertyChanged("ic_invoice");
                } 
            }
        }

        public string PayrollId 
        { 
            get { return _payrollId; }
            set { if (_payrollId != value)
                {
                    _payrollId = value;
                    // Only this property and its notification use PascalCase, so a listener
                    // matching names on this class has to handle both styles.
                    OnPropertyChanged("PayrollId");
                } 
            }
        }
        #endregion
    }
}
