/*
 * Holds one event's staffing values: four pairs of nullable decimals whose names end in req and
 * asgn for the same prefixes, plus staff_rqrd, alongside text fields such as pst_note and
 * timestart. Nothing here derives one value from another, so any total or comparison between the
 * paired fields is left to the code that reads the view. Each setter stores only a changed value
 * and raises the inherited change notification with the property's name.
 */
namespace Synergy.WebData.Business {
    using System;

    /// <summary>
    /// Derives from SynergyViewBase, which supplies the OnPropertyChanged every setter here calls.
    /// </summary>
    public class EventStaffingView : SynergyViewBase {
        
        private string _pst_note;
        
        /// <summary>
        /// Held as a string, not a DateTime, so no parsing or validation happens here. Sorting by
        /// it is textual: "10:00" comes before "9:00".
        /// </summary>
        private string _timestart;
        
        private int _eveid;
        
        private string _eve_text;
        
        private string _cussper;
        
        /// <summary>
        /// A nullable decimal rather than an int; null reads back as no value, distinct from 0.
        /// </summary>
        private System.Nullable<decimal> _numguests;
        
        private string _evt_text;
        
        /// <summary>
        /// Kept apart from the four req fields. The class does not check it against them, so the
        /// values can disagree.
        /// </summary>
        private System.Nullable<decimal> _staff_rqrd;
        
        /// <summary>
        /// The asgn fields pair with the req fields below by prefix. Each is set on its own and may
        /// be null while its partner holds a number.
        /// </summary>
        private System.Nullable<decimal> _frontasgn;
        
        private System.Nullable<decimal> _backasgn;
        
        private System.Nullable<decimal> _kitchasgn;
        
        private System.Nullable<decimal> _superasgn;
        
        private string _status;
        
        private System.Nullable<decimal> _frontreq;
        
        private System.Nullable<decimal> _backreq;
        
        private System.Nullable<decimal> _kitchreq;
        
        private System.Nullable<decimal> _superreq;
        
        private string _staff_chng;
        
        /// <summary>
        /// Has three states: true, false and null. Setting false over null counts as a change and
        /// notifies.
        /// </summary>
        private System.Nullable<bool> _new_staff;
        
        /// <summary>
        /// Not filled by any calculation here; whoever builds the view sets it, and its format is
        /// not checked.
        /// </summary>
        private string _displayColor;
        
        public string pst_note {
            get {
                return _pst_note;
            }
            set {
                if ((_pst_note != value)) {
                    _pst_note = value;
                    this.OnPropertyChanged("pst_note");
                }
            }
        }
        
        public string timestart {
            get {
                return _timestart;
            }
            set {
                if ((_timestart != value)) {
                    _timestart = value;
                    this.OnPropertyChanged("timestart");
                }
            }
        }
        
        public int eveid {
            get {
                return _eveid;
            }
            set {
                if ((_eveid != value)) {
                    // eveid is non-nullable, so it starts at 0, and assigning 0 on a fresh
                    // instance raises nothing.
                    _eveid = value;
                    this.OnPropertyChanged("eveid");
                }
            }
        }
        
        public string eve_text {
            get {
                return _eve_text;
            }
            // eve_text and evt_text differ by one letter but are separate fields with separate
            // notifications.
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
        
        public System.Nullable<decimal> numguests {
            get {
                return _numguests;
            }
            set {
                // When both values are present, lifted != compares them numerically, so 2 and 2.0
                // are equal and raise nothing. Null against any number, including 0, is a change.
                if ((_numguests != value)) {
                    _numguests = value;
                    this.OnPropertyChanged("numguests");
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
        
        public System.Nullable<decimal> staff_rqrd {
            get {
                return _staff_rqrd;
            }
            set {
                if ((_staff_rqrd != value)) {
                    _staff_rqrd = value;
                    this.OnPropertyChanged("staff_rqrd");
                }
            }
        }
        
        public System.Nullable<decimal> frontasgn {
            get {
                return _frontasgn;
            }
            set {
                if ((_frontasgn != value)) {
                    _frontasgn = value;
                    this.OnPropertyChanged("frontasgn");
                }
            }
        }
        
        public System.Nullable<decimal> backasgn {
            get {
                return _backasgn;
            }
            set {
                if ((_backasgn != value)) {
                    _backasgn = value;
                    this.OnPropertyChanged("backasgn");
                }
            }
        }
        
        public System.Nullable<decimal> kitchasgn {
            get {
                return _kitchasgn;
            }
            set {
                if ((_kitchasgn != value)) {
                    _kitchasgn = value;
                    this.OnPropertyChanged("kitchasgn");
                }
            }
        }
        
        public System.Nullable<decimal> superasgn {
            get {
                return _superasgn;
            }
            set {
                if ((_superasgn != value)) {
                    _superasgn = value;
                    this.OnPropertyChanged("superasgn");
                }
            }
        }
        
        public string status {
            get {
                return _status;
            }
            // Free-form text; no set of allowed values is enforced here.
            set {
                if ((_status != value)) {
                    _status = value;
                    this.OnPropertyChanged("status");
                }
            }
        }
        
        public System.Nullable<decimal> frontreq {
            get {
                return _frontreq;
            }
            set {
                if ((_frontreq != value)) {
                    _frontreq = value;
                    this.OnPropertyChanged("frontreq");
                }
            }
        }
        
        public System.Nullable<decimal> backreq {
            get {
                return _backreq;
            }
            set {
                if ((_backreq != value)) {
                    _backreq = value;
                    this.OnPropertyChanged("backreq");
                }
            }
        }
        
        public System.Nullable<decimal> kitchreq {
            get {
                return _kitchreq;
            }
            set {
                if ((_kitchreq != value)) {
                    _kitchreq = value;
                    this.OnPropertyChanged("kitchreq");
                }
            }
        }
        
        public System.Nullable<decimal> superreq {
            get {
                return _superreq;
            }
            set {
                if ((_superreq != value)) {
                    _superreq = value;
                    this.OnPropertyChanged("superreq");
                }
            }
        }
        
        public string staff_chng {
            get {
                return _staff_chng;
            }
            // A string, unlike the nullable bool new_staff, so any text is accepted.
            set {
                if ((_staff_chng != value)) {
                    _staff_chng = value;
                    this.OnPropertyChanged("staff_chng");
                }
            }
        }
        
        public System.Nullable<bool> new_staff {
            get {
                return _new_staff;
            }
            set {
                if ((_new_staff != value)) {
                    _new_staff = value;
                    this.OnPropertyChanged("new_staff");
                }
            }
        }
        
        public string DisplayColor {
            get {
                return _displayColor;
            }
            set {
                if ((_displayColor != value)) {
                    _displayColor = value;
                    // The raised name uses the property's capital D, not the field's spelling;
                    // listeners match on this exact string.
                    this.OnPropertyChanged("DisplayColor");
                }
            }
        }
    }
}
