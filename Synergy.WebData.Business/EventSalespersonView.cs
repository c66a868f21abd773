/*
 * Carries one row of event and customer values, built on SynergyViewBase for change notification.
 * Each property stores a new value only when it differs, then announces it through the inherited
 * OnPropertyChanged using the property's name as a literal. Nothing is computed here; values are
 * only held and announced.
 */
namespace Synergy.WebData.Business {
    using System;

    public class EventSalespersonView : SynergyViewBase {
        
        private string _cus_name;
        
        private System.Nullable<DateTime> _eve_date;
        
        private int _eveid;
        
        private string _eve_text;
        
        private string _cussper;
        
        private decimal _event_cost;
        
        private string _cus_rep;
        
        private string _locationXt;
        
        private string _sal_email;
        
        private System.Nullable<int> _edi_num;
        
        private string _cus_terms;
        
        private string _eventType;
        
        private string _costcenter;
        
        private string _bil_email;
        
        private string _billtocon;
        
        public string cus_name {
            get {
                return _cus_name;
            }
            set {
                // String != is ordinal and case-sensitive. Changing "abc" to "ABC" notifies, while
                // assigning an equal string held in another instance does not.
                if ((_cus_name != value)) {
                    _cus_name = value;
                    this.OnPropertyChanged("cus_name");
                }
            }
        }
        
        public System.Nullable<DateTime> eve_date {
            get {
                return _eve_date;
            }
            set {
                // Lifted != treats two nulls as equal, so setting null over null raises nothing.
                // Going from null to a date, or back, raises one event.
                if ((_eve_date != value)) {
                    _eve_date = value;
                    this.OnPropertyChanged("eve_date");
                }
            }
        }
        
        public int eveid {
            get {
                return _eveid;
            }
            set {
                // eveid is a plain int, so a new instance starts at 0 and assigning 0 to it raises
                // no event.
                if ((_eveid != value)) {
                    _eveid = value;
                    this.OnPropertyChanged("eveid");
                }
            }
        }
        
        public string eve_text {
            get {
                return _eve_text;
            }
            set {
                if ((_eve_text != value)) {
                    _eve_text = value;
                    this.OnPropertyChanged("eve_text");
                }
            }
        }
        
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
        
        /// <summary>
        /// A non-nullable decimal here, while POSReportingView's event_cost is nullable. Both start
        /// at 0, but only the nullable one can hold no value at all.
        /// </summary>
        public decimal event_cost {
            get {
                return _event_cost;
            }
            set {
                if ((_event_cost != value)) {
                    _event_cost = value;
                    this.OnPropertyChanged("event_cost");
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
        
        public string locationXt {
            get {
                return _locationXt;
            }
            set {
                if ((_locationXt != value)) {
                    _locationXt = value;
                    this.OnPropertyChanged("locationXt");
                }
            }
        }
        
        public string sal_email {
            get {
                return _sal_email;
            }
            set {
                if ((_sal_email != value)) {
                    _sal_email = value;
                    this.OnPropertyChanged("sal_email");
                }
            }
        }
        
        /// <summary>
        /// Unlike eveid, edi_num can hold no value, which reads back as null rather than 0.
        /// </summary>
        public System.Nullable<int> edi_num {
            get {
                return _edi_num;
            }
            set {
                if ((_edi_num != value)) {
                    _edi_num = value;
                    this.OnPropertyChanged("edi_num");
                }
            }
        }
        
        public string cus_terms {
            get {
                return _cus_terms;
            }
            set {
                if ((_cus_terms != value)) {
                    _cus_terms = value;
                    this.OnPropertyChanged("cus_terms");
                }
            }
        }
        
        /// <summary>
        /// The only capitalized property in this class. The raised name "EventType" must match the
        /// property, not the field's lowercase spelling.
        /// </summary>
        public string EventType {
            get {
                return _eventType;
            }
            set {
                if ((_eventType != value)) {
                    _eventType = value;
                    this.OnPropertyChanged("EventType");
                }
            }
        }
        
        /// <summary>
        /// Shares its name and type with Cash.costcenter but is declared separately; nothing ties
        /// the two values together.
        /// </summary>
        public string costcenter {
            get {
                return _costcenter;
            }
            set {
                if ((_costcenter != value)) {
                    _costcenter = value;
                    this.OnPropertyChanged("costcenter");
                }
            }
        }
        
        public string bil_email {
            get {
                return _bil_email;
            }
            set {
                if ((_bil_email != value)) {
                    _bil_email = value;
                    this.OnPropertyChanged("bil_email");
                }
            }
        }
        
        public string billtocon {
            get {
                return _billtocon;
            }
            set {
                if ((_billtocon != value)) {
                    _billtocon = value;
                    this.OnPropertyChanged("billtocon");
                }
            }
        }
    }
}
