/*
 * Holds one event row for reporting: eveid, several text fields, four nullable dates, a nullable
 * event_cost and BadgeNo. The class only stores and announces values. Each setter assigns when the
 * new value differs and raises the inherited change notification with the property's name, and no
 * property is derived from another.
 */
namespace Synergy.WebData.Business {
    using System;

    /// <summary>
    /// Derives from SynergyViewBase, which supplies the OnPropertyChanged each setter calls.
    /// </summary>
    public class POSReportingView : SynergyViewBase {
        
        private int _eveid;
        
        /// <summary>
        /// status and eve_stat are separate fields with separate notifications; setting one never
        /// changes the other.
        /// </summary>
        private string _status;
        
        private System.Nullable<DateTime> _eve_date;
        
        private string _eve_stat;
        
        private string _evt_text;
        
        private string _cus_name;
        
        private string _costcenter;
        
        /// <summary>
        /// Held next to costcenter with no link between them; the class accepts the two differing.
        /// </summary>
        private string _recv_cstcn;
        
        private string _cussper;
        
        private string _ctp_text;
        
        private string _refrby;
        
        private string _mailtype;
        
        private string _cus_rep;
        
        private string _location;
        
        /// <summary>
        /// call_back, book_date and caldate are all nullable dates, so any of them can be absent.
        /// Lifted != treats null to null as no change and null to a date as one.
        /// </summary>
        private System.Nullable<DateTime> _call_back;
        
        private System.Nullable<DateTime> _book_date;
        
        private System.Nullable<DateTime> _caldate;
        
        /// <summary>
        /// Nullable here, so a row with no cost reads null rather than 0, unlike the non-nullable
        /// event_cost in EventSalespersonView.
        /// </summary>
        private System.Nullable<decimal> _event_cost;
        
        private string _usr_lanid;
        
        private string _badgeNo;
        
        public int eveid {
            get {
                return _eveid;
            }
            set {
                // Non-nullable and starting at 0, so assigning 0 to a fresh instance raises
                // nothing.
                if ((_eveid != value)) {
                    _eveid = value;
                    this.OnPropertyChanged("eveid");
                }
            }
        }
        
        public string status {
            get {
                return _status;
            }
            // Lowercase status here versus Status in HallsWeeklyReportingView; the raised name
            // follows each property's own spelling.
            set {
                if ((_status != value)) {
                    _status = value;
                    this.OnPropertyChanged("status");
                }
            }
        }
        
        public System.Nullable<DateTime> eve_date {
            get {
                return _eve_date;
            }
            set {
                // Dates include a time part, so two values on the same day at different times
                // compare unequal and notify.
                if ((_eve_date != value)) {
                    _eve_date = value;
                    this.OnPropertyChanged("eve_date");
                }
            }
        }
        
        public string eve_stat {
            get {
                return _eve_stat;
            }
            set {
                if ((_eve_stat != value)) {
                    _eve_stat = value;
                    this.OnPropertyChanged("eve_stat");
                }
            }
        }
        
        public string evt_text {
            get {
                return _evt_text;
            }
            set {
                if ((_evt_text != value)) {
                    _evt_text = value;
                    this.OnPropertyChanged("evt_text");
                }
            }
        }
        
        public string cus_name {
            get {
                return _cus_name;
            }
            set {
                if ((_cus_name != value)) {
                    _cus_name = value;
                    this.OnPropertyChanged("cus_name");
                }
            }
        }
        
        public string costcenter {
            get {
                return _costcenter;
            }
            set {
                // An unchanged value raises nothing, so refreshing a row with the same data stays
                // silent.
                if ((_costcenter != value)) {
                    _costcenter = value;
                    this.OnPropertyChanged("costcenter");
                }
            }
        }
        
        public string recv_cstcn {
            get {
                return _recv_cstcn;
            }
            set {
                if ((_recv_cstcn != value)) {
                    _recv_cstcn = value;
                    this.OnPropertyChanged("recv_cstcn");
                }
            }
        }
        
        /// <summary>
        /// Shares its name with the cussper properties of EventSalespersonView and
        /// EventStaffingView but is held separately in each view.
        /// </summary>
        public string cussper {
            get {
                return _cussper;
            }
            set {
                if ((_cussper != value)) {
                    _cussper = value;
                    this.OnPropertyChanged("cussper");
                }
            }
        }
        
        public string ctp_text {
            get {
                return _ctp_text;
            }
            set {
                if ((_ctp_text != value)) {
                    _ctp_text = value;
                    this.OnPropertyChanged("ctp_text");
                }
            }
        }
        
        public string refrby {
            get {
                return _refrby;
            }
            // Any string is accepted, including null or empty, and null to empty counts as a
            // change.
            set {
                if ((_refrby != value)) {
                    _refrby = value;
                    this.OnPropertyChanged("refrby");
                }
            }
        }
        
        public string mailtype {
            get {
                return _mailtype;
            }
            set {
                if ((_mailtype != value)) {
                    _mailtype = value;
                    this.OnPropertyChanged("mailtype");
                }
            }
        }
        
        public string cus_rep {
            get {
                return _cus_rep;
            }
            set {
                if ((_cus_rep != value)) {
                    _cus_rep = value;
                    this.OnPropertyChanged("cus_rep");
                }
            }
        }
        
        public string location {
            get {
                return _location;
            }
            set {
                if ((_location != value)) {
                    _location = value;
                    this.OnPropertyChanged("location");
                }
            }
        }
        
        public System.Nullable<DateTime> call_back {
            get {
                return _call_back;
            }
            set {
                if ((_call_back != value)) {
                    _call_back = value;
                    this.OnPropertyChanged("call_back");
                }
            }
        }
        
        public System.Nullable<DateTime> book_date {
            get {
                return _book_date;
            }
            set {
                if ((_book_date != value)) {
                    _book_date = value;
                    this.OnPropertyChanged("book_date");
                }
            }
        }
        
        public System.Nullable<DateTime> caldate {
            get {
                return _caldate;
            }
            set {
                if ((_caldate != value)) {
                    _caldate = value;
                    this.OnPropertyChanged("caldate");
                }
            }
        }
        
        public System.Nullable<decimal> event_cost {
            get {
                return _event_cost;
            }
            set {
                // With both values present, != compares numerically, so 25.0 to 25.00 is no
                // change, while null to 0 is a change and notifies.
                if ((_event_cost != value)) {
                    _event_cost = value;
                    this.OnPropertyChanged("event_cost");
                }
            }
        }
        
        public string usr_lanid {
            get {
                return _usr_lanid;
            }
            set {
                if ((_usr_lanid != value)) {
                    _usr_lanid = value;
                    this.OnPropertyChanged("usr_lanid");
                }
            }
        }
        
        public string BadgeNo {
            get {
                return _badgeNo;
            }
            set {
                // The only capitalized property in this class; the raised name "BadgeNo" must keep
                // that case.
                if ((_badgeNo != value)) {
                    _badgeNo = value;
                    this.OnPropertyChanged("BadgeNo");
                }
            }
        }
    }
}
