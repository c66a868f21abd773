/*
 * Holds one row of recipe usage data as a bindable property bag on SynergyViewBase, with no data
 * row behind it. Each setter stores the value and calls OnPropertyChanged with the property's
 * literal name only when the new value differs from the backing field, so reassigning an equal
 * value is silent. The properties share no state and need no particular call order.
 */
using System;

namespace Synergy.WebData.Business {
    // * Extended data members for RecipeUsageView.
    // *

    public class RecipeUsageView : SynergyViewBase {
        /// <summary>
        /// Backing fields default to null and are touched only by their own properties.
        /// </summary>
        private int? _menid;
        private string _mendesc;
        private string _recdesc;
        private string _reciGroup;
        private int? _eveid;
        private DateTime? _eveDate;
        private DateTime? _delDate2;
        private string _costcenter;
        private string _revCode;
        private string _evt_text;
        private string _status;
        private DateTime? _rec_create;
        private string _rec_cuser;
        private DateTime? _rec_edit;
        private string _rec_euser;
        private string _eve_stat;

        public int? menid {
            get { return _menid; }
            set {
                // int? comparison is lifted: null to 5 or 5 to null counts as a change, while null
                // to null does not, so clearing an already-null menid raises nothing.
                if (_menid != value) {
                    _menid = value;
                    OnPropertyChanged("menid");
                }
            }
        }

        public string mendesc {
            get { return _mendesc; }
            set {
                if (_mendesc != value) {
                    _mendesc = value;
                    OnPropertyChanged("mendesc");
                }
            }
        }

        public string recdesc {
            get { return _recdesc; }
            set {
                if (_recdesc != value) {
                    _recdesc = value;
                    OnPropertyChanged("recdesc");
                }
            }
        }

        public string reciGroup {
            get { return _reciGroup; }
            set {
                if (_reciGroup != value) {
                    _reciGroup = value;
                    // The string passed is "reciGroup" with its exact casing. A listener matching
                    // on the name sees nothing if the property and this literal drift apart.
                    OnPropertyChanged("reciGroup");
                }
            }
        }

        public int? eveid {
            get { return _eveid; }
            set {
                if (_eveid != value) {
                    _eveid = value;
                    OnPropertyChanged("eveid");
                }
            }
        }

        public DateTime? eveDate {
            get { return _eveDate; }
            set {
                // DateTime? equality compares ticks and ignores Kind. Reassigning the same instant
                // with a different DateTimeKind neither stores the new value nor notifies.
                if (_eveDate != value) {
                    _eveDate = value;
                    OnPropertyChanged("eveDate");
                }
            }
        }

        public DateTime? delDate2 {
            get { return _delDate2; }
            set {
                if (_delDate2 != value) {
                    _delDate2 = value;
                    OnPropertyChanged("delDate2");
                }
            }
        }

        public string costcenter {
            get { return _costcenter; }
            set {
                // String comparison is ordinal and case-sensitive: "ab" to "AB" stores and
                // notifies, and null versus an empty string counts as a change.
                if (_costcenter != value) {
                    _costcenter = value;
                    OnPropertyChanged("costcenter");
                }
            }
        }

        public string revCode {
            get { return _revCode; }
            set {
                if (_revCode != value) {
                    _revCode = value;
                    OnPropertyChanged("revCode");
                }
            }
        }

        public string evt_text {
            get { return _evt_text; }
            set {
                if (_evt_text != value) {
                    _evt_text = value;
                    OnPropertyChanged("evt_text");
                }
            }
        }

        public string status {
            get { return _status; }
            set {
                if (_status != value) {
                    _status = value;
                    // status and eve_stat are independent strings; setting one never updates or
                    // notifies the other.
                    OnPropertyChanged("status");
                }
            }
        }

        public DateTime? rec_create {
            get { return _rec_create; }
            set {
                if (_rec_create != value) {
                    _rec_create = value;
                    // rec_create and rec_edit use the same lifted comparison. Assigning null to a
                    // set date notifies once, and a second null assignment does not.
                    OnPropertyChanged("rec_create");
                }
            }
        }

        public string rec_cuser {
            get { return _rec_cuser; }
            set {
                if (_rec_cuser != value) {
                    _rec_cuser = value;
                    OnPropertyChanged("rec_cuser");
                }
            }
        }

        public DateTime? rec_edit {
            get { return _rec_edit; }
            set {
                if (_rec_edit != value) {
                    _rec_edit = value;
                    OnPropertyChanged("rec_edit");
                }
            }
        }

        public string rec_euser {
            get { return _rec_euser; }
            set {
                if (_rec_euser != value) {
                    _rec_euser = value;
                    OnPropertyChanged("rec_euser");
                }
            }
        }

        public string eve_stat {
            get { return _eve_stat; }
            set {
                if (_eve_stat != value) {
                    _eve_stat = value;
                    OnPropertyChanged("eve_stat");
                }
            }
        }
    }
}
