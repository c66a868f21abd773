/*
 * Carries one availability record: the ids avl_pk and staid, sta_name, last and first, phone, fax
 * and e-mail strings, an event date, notes, a reply date, a short avl_status, a carpool flag, a
 * web status string and a nullable AutoSched. Each property returns its private field, and only
 * when a new value differs does it store the value and call OnPropertyChanged from SynergyViewBase
 * with a literal equal to the property name. The properties share no state and can be set in any
 * order.
 */
using System;

namespace Synergy.WebData.Business
{
    public class StaffAvailabilityView : SynergyViewBase
    {
        /// <summary>
        /// Defaults are 0 for avl_pk, staid and avl_status, false for avl_carpool, and null for
        /// AutoSched, the strings and the dates. Setting any of them to its default on a new
        /// instance is silent.
        /// </summary>
        private int? _autoSched;
        private int _avlPk;
        private int _staid;
        private string _sta_name;
        private string _last;
        private string _first;
        private string _sta_ophn;
        private string _sta_hphn;
        private string _sta_fax;
        private string _sta_mphn;
        private string _e_mail;
        private DateTime? _avl_eventdate;
        private string _avl_notes;
        private DateTime? _avl_replydate;
        private short _avl_status;
        private bool _avl_carpool;
        private string _web_status;

        /// <summary>
        /// Lifted comparison: null and any number compare unequal, so clearing AutoSched raises a
        /// change, while two nulls compare equal.
        /// </summary>
        public int? AutoSched
        {
            get { return _autoSched; }
            set
            {
                if (_autoSched != value)
                {
                    _autoSched = value;
                    OnPropertyChanged("AutoSched");
                }
            }
        }

        /// <summary>
        /// Backed by _avlPk rather than a field named after the property, but the string passed
        /// still matches the property name "avl_pk".
        /// </summary>
        public int avl_pk
        {
            get { return _avlPk; }
            set
            {
                if (_avlPk != value)
                {
                    _avlPk = value;
                    OnPropertyChanged("avl_pk");
                }
            }
        }

        public int staid
        {
            get { return _staid; }
            set
            {
                if (_staid != value)
                {
                    _staid = value;
                    OnPropertyChanged("staid");
                }
            }
        }

        public string sta_name
        {
            get { return _sta_name; }
            set
            {
                if (_sta_name != value)
                {
                    _sta_name = value;
                    OnPropertyChanged("sta_name");
                }
            }
        }

        /// <summary>
        /// last and first are stored apart from sta_name. Setting them does not rebuild sta_name,
        /// and setting sta_name does not split into them.
        /// </summary>
        public string last
        {
            get { return _last; }
            set
            {
                if (_last != value)
                {
                    _last = value;
                    OnPropertyChanged("last");
                }
            }
        }

        public string first
        {
            get { return _first; }
            set
            {
                if (_first != value)
                {
                    _first = value;
                    OnPropertyChanged("first");
                }
            }
        }

        /// <summary>
        /// Contact strings are stored as given, with no format check, and != compares them
        /// ordinally and case-sensitively.
        /// </summary>
        public string sta_ophn
        {
            get { return _sta_ophn; }
            set
            {
                if (_sta_ophn != value)
                {
                    _sta_ophn = value;
                    OnPropertyChanged("sta_ophn");
                }
            }
        }

        public string sta_hphn
        {
            get { return _sta_hphn; }
            set
            {
                if (_sta_hphn != value)
                {
                    _sta_hphn = value;
                    OnPropertyChanged("sta_hphn");
                }
            }
        }

        public string sta_fax
        {
            get { return _sta_fax; }
            set
            {
                if (_sta_fax != value)
                {
                    _sta_fax = value;
                    OnPropertyChanged("sta_fax");
                }
            }
        }

        public string sta_mphn
        {
            get { return _sta_mphn; }
            set
            {
                if (_sta_mphn != value)
                {
                    _sta_mphn = value;
                    OnPropertyChanged("sta_mphn");
                }
            }
        }

        public string e_mail
        {
            get { return _e_mail; }
            set
            {
                if (_e_mail != value)
                {
                    _e_mail = value;
                    OnPropertyChanged("e_mail");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so a value with equal ticks but
        /// another Kind counts as unchanged and the previous Kind stays.
        /// </summary>
        public DateTime? avl_eventdate
        {
            get { return _avl_eventdate; }
            set
            {
                if (_avl_eventdate != value)
                {
                    _avl_eventdate = value;
                    OnPropertyChanged("avl_eventdate");
                }
            }
        }

        public string avl_notes
        {
            get { return _avl_notes; }
            set
            {
                if (_avl_notes != value)
                {
                    _avl_notes = value;
                    OnPropertyChanged("avl_notes");
                }
            }
        }

        public DateTime? avl_replydate
        {
            get { return _avl_replydate; }
            set
            {
                if (_avl_replydate != value)
                {
                    _avl_replydate = value;
                    OnPropertyChanged("avl_replydate");
                }
            }
        }

        /// <summary>
        /// Held as a short, so any value from -32768 to 32767 is accepted, with no check against a
        /// set of codes.
        /// </summary>
        public short avl_status
        {
            get { return _avl_status; }
            set
            {
                if (_avl_status != value)
                {
                    _avl_status = value;
                    OnPropertyChanged("avl_status");
                }
            }
        }

        /// <summary>
        /// A plain bool, unlike the bool? Carpool on StaffAssignmentView, so it cannot hold null
        /// and reads false until set.
        /// </summary>
        public bool avl_carpool
        {
            get { return _avl_carpool; }
            set
            {
                if (_avl_carpool != value)
                {
                    _avl_carpool = value;
                    OnPropertyChanged("avl_carpool");
                }
            }
        }

        /// <summary>
        /// Kept separately from avl_status; nothing here derives one from the other.
        /// </summary>
        public string web_status
        {
            get { return _web_status; }
            set
            {
                if (_web_status != value)
                {
                    _web_status = value;
                    OnPropertyChanged("web_status");
                }
            }
        }
    }
}
