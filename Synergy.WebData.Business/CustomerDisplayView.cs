/*
 * Holds one customer's contact, address, organization and status fields, plus a list of related
 * event display views, as bindable properties. Every setter follows one pattern: compare the
 * incoming value with the backing field, store it, then call OnPropertyChanged (inherited from
 * SynergyViewBase) with the property's own name as a literal string. No property validates, trims
 * or derives its value from another, so each one holds exactly what was last assigned. The
 * properties are independent and can be set in any order.
 */
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Bindable display model for a customer with the events attached to it. Each setter raises a
    /// change notification only when the new value differs, so assigning the same value again
    /// causes no refresh in bound controls.
    /// </summary>
    public class CustomerDisplayView : SynergyViewBase
    {
        /// <summary>
        /// String and int? backing fields read null until their setter runs, so bound controls may
        /// receive null for any text property of a newly created view.
        /// </summary>
        private string _central_ch;
        private string _cus_bname;
        private string _cus_city;
        private string _cus_hphn;
        private string _cus_mphn;
        private string _cus_name;
        private string _cus2Name;
        private string _cus_notes;
        private string _cus_ophn;
        private string _cus_rep;
        private string _cus_st;
        private string _cus_status;
        private string _cus_terms;
        private string _cus_vtype;
        private string _cus_zip;
        private string _cusCostcenter;
        private int _cusid;
        private string _cussper;
        private string _displayColor;
        private string _e_mail;
        private string _mailtype;
        /// <summary>
        /// Unlike cusid, org_fk and org_id are nullable, so no value reads as null rather than 0
        /// and can be told apart from a real id of 0.
        /// </summary>
        private int? _org_fk;
        private int? _org_id;
        private string _org_name;
        private string _refrby;
        private bool _isAccountingContact;

        public string central_ch
        {
            get
            {
                return _central_ch;
            }
            set
            {
                // String != compares contents, so an equal string from another source raises
                // nothing. Changing null to an empty string does count as a change and raises a
                // notification.
                if (_central_ch != value)
                {
                    // The field is assigned before OnPropertyChanged is called, so the stored
                    // value is already the new one when that call runs. Swapping these two lines
                    // would let anything that reads the property during the call get the old
                    // value.
                    _central_ch = value;
                    OnPropertyChanged("central_ch");
                }
            }
        }

        public string cus_bname
        {
            get
            {
                return _cus_bname;
            }
            set
            {
                if (_cus_bname != value)
                {
                    _cus_bname = value;
                    OnPropertyChanged("cus_bname");
                }
            }
        }

        public string cus_city
        {
            get
            {
                return _cus_city;
            }
            set
            {
                if (_cus_city != value)
                {
                    _cus_city = value;
                    OnPropertyChanged("cus_city");
                }
            }
        }

        public string cus_hphn
        {
            get
            {
                return _cus_hphn;
            }
            set
            {
                if (_cus_hphn != value)
                {
                    _cus_hphn = value;
                    OnPropertyChanged("cus_hphn");
                }
            }
        }

        public string cus_mphn
        {
            get
            {
                return _cus_mphn;
            }
            set
            {
                if (_cus_mphn != value)
                {
                    _cus_mphn = value;
                    OnPropertyChanged("cus_mphn");
                }
            }
        }

        public string cus_name
        {
            get
            {
                return _cus_name;
            }
            set
            {
                // The comparison is ordinal and case-sensitive. Changing "abc" to "ABC" counts as
                // a change, stores the new text and raises "cus_name".
                if (_cus_name != value)
                {
                    _cus_name = value;
                    OnPropertyChanged("cus_name");
                }
            }
        }

        /// <summary>
        /// The notification name must match the property name exactly, including case. Here that is
        /// "cus2name", not the casing of the backing field. A mismatch leaves bound controls
        /// showing the old value.
        /// </summary>
        public string cus2name
        {
            get
            {
                return _cus2Name;
            }
            set
            {
                if (_cus2Name != value)
                {
                    _cus2Name = value;
                    OnPropertyChanged("cus2name");
                }
            }
        }

        public string cus_notes
        {
            get
            {
                return _cus_notes;
            }
            set
            {
                if (_cus_notes != value)
                {
                    _cus_notes = value;
                    OnPropertyChanged("cus_notes");
                }
            }
        }

        public string cus_ophn
        {
            get
            {
                return _cus_ophn;
            }
            set
            {
                if (_cus_ophn != value)
                {
                    _cus_ophn = value;
                    OnPropertyChanged("cus_ophn");
                }
            }
        }

        public string cus_rep
        {
            get
            {
                return _cus_rep;
            }
            set
            {
                if (_cus_rep != value)
                {
                    _cus_rep = value;
                    OnPropertyChanged("cus_rep");
                }
            }
        }

        public string cus_st
        {
            get
            {
                return _cus_st;
            }
            set
            {
                if (_cus_st != value)
                {
                    _cus_st = value;
                    OnPropertyChanged("cus_st");
                }
            }
        }

        /// <summary>
        /// The property is cus_Status with a capital S, and its notification uses the same casing.
        /// Bindings must use that exact name.
        /// </summary>
        public string cus_Status
        {
            get
            {
                return _cus_status;
            }
            set
            {
                if (_cus_status != value)
                {
                    _cus_status = value;
                    OnPropertyChanged("cus_Status");
                }
            }
        }

        public string cus_terms
        {
            get
            {
                return _cus_terms;
            }
            set
            {
                if (_cus_terms != value)
                {
                    _cus_terms = value;
                    OnPropertyChanged("cus_terms");
                }
            }
        }

        public string cus_vtype
        {
            get
            {
                return _cus_vtype;
            }
            set
            {
                if (_cus_vtype != value)
                {
                    _cus_vtype = value;
                    OnPropertyChanged("cus_vtype");
                }
            }
        }

        public string cus_zip
        {
            get
            {
                return _cus_zip;
            }
            set
            {
                // Nothing is trimmed before the compare. Going from "12345" to "12345 " with a
                // trailing space is stored as a new value and raises "cus_zip".
                if (_cus_zip != value)
                {
                    _cus_zip = value;
                    OnPropertyChanged("cus_zip");
                }
            }
        }

        public string cusCostcenter
        {
            get
            {
                return _cusCostcenter;
            }
            set
            {
                if (_cusCostcenter != value)
                {
                    _cusCostcenter = value;
                    OnPropertyChanged("cusCostcenter");
                }
            }
        }

        /// <summary>
        /// cusid is a plain int, so it reads 0 until set. A missing id cannot be told apart from 0.
        /// </summary>
        public int cusid
        {
            get
            {
                return _cusid;
            }
            set
            {
                // This is a plain int comparison. Assigning 0 to a new view raises nothing because
                // the field already holds 0, while assigning 42 stores it and raises "cusid".
                if (_cusid != value)
                {
                    _cusid = value;
                    OnPropertyChanged("cusid");
                }
            }
        }

        public string cussper
        {
            get
            {
                return _cussper;
            }
            set
            {
                if (_cussper != value)
                {
                    _cussper = value;
                    OnPropertyChanged("cussper");
                }
            }
        }

        public string DisplayColor
        {
            get
            {
                return _displayColor;
            }
            set
            {
                // DisplayColor is kept as plain text and is not parsed or checked here, so
                // whatever string is assigned is what bound controls receive.
                if (_displayColor != value)
                {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }

        public string e_mail
        {
            get
            {
                return _e_mail;
            }
            set
            {
                // No format check is made. An empty string, or any other text, is stored and
                // raised like any other change.
                if (_e_mail != value)
                {
                    _e_mail = value;
                    OnPropertyChanged("e_mail");
                }
            }
        }

        public string mailtype
        {
            get
            {
                return _mailtype;
            }
            set
            {
                if (_mailtype != value)
                {
                    _mailtype = value;
                    OnPropertyChanged("mailtype");
                }
            }
        }

        public int? org_fk
        {
            get
            {
                return _org_fk;
            }
            set
            {
                // Lifted int? comparison: null to null raises nothing, while null to 0 is a change
                // and raises "org_fk".
                if (_org_fk != value)
                {
                    _org_fk = value;
                    OnPropertyChanged("org_fk");
                }
            }
        }

        public int? org_id
        {
            get
            {
                return _org_id;
            }
            set
            {
                if (_org_id != value)
                {
                    _org_id = value;
                    OnPropertyChanged("org_id");
                }
            }
        }

        public string org_name
        {
            get
            {
                return _org_name;
            }
            set
            {
                if (_org_name != value)
                {
                    // org_name is not linked to org_id or org_fk. Setting one raises only its own
                    // notification, so a caller that wants these fields to match must assign each
                    // one.
                    _org_name = value;
                    OnPropertyChanged("org_name");
                }
            }
        }

        public string refrby
        {
            get
            {
                return _refrby;
            }
            set
            {
                if (_refrby != value)
                {
                    _refrby = value;
                    OnPropertyChanged("refrby");
                }
            }
        }

        /// <summary>
        /// This defaults to false until assigned.
        /// </summary>
        public bool IsAccountingContact
        {
            get
            {
                return _isAccountingContact;
            }
            set
            {
                // Setting true on a new view raises "IsAccountingContact". Setting false on a new
                // view raises nothing, because false is already held.
                if (_isAccountingContact != value)
                {
                    _isAccountingContact = value;
                    OnPropertyChanged("IsAccountingContact");
                }
            }
        }

        /// <summary>
        /// The list stays null until assigned. Readers of Events must handle null.
        /// </summary>
        private System.Collections.Generic.List<EventManagementDisplayView> _events;

        public System.Collections.Generic.List<EventManagementDisplayView> Events
        {
            get
            {
                // The getter hands out the stored reference itself rather than a copy, so callers
                // work on the same list instance this view holds, or get null if none was
                // assigned.
                return _events;
            }
            set
            {
                // Lists are compared by reference. Assigning a new list raises "Events". Adding to
                // or removing from the current list raises nothing, because List<T> does not
                // report item changes, so assign a new list to refresh bindings.
                if (_events != value)
                {
                    // The caller's list instance is kept as given, so the caller and this view
                    // share it. Changes the caller makes to that list after assignment appear here
                    // too, without a notification.
                    _events = value;
                    OnPropertyChanged("Events");
                }
            }
        }
    }
}
