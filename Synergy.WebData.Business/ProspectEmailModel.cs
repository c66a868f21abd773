/*
 * Holds twenty-two independent values: one int, one nullable decimal and twenty strings. Each is
 * exposed as a property that raises a change notification through the inherited OnPropertyChanged.
 * Every setter compares the incoming value with its field and does nothing when they are equal, so
 * listeners hear only about real changes. No property reads another, none is validated, and there
 * is no backing data row.
 */
using System.Dynamic;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Each notification passes the property name as a literal string, so renaming a property means
    /// changing that string too, or name-matching listeners stop updating.
    /// </summary>
    public class ProspectEmailModel : SynergyViewBase
    {
        #region Private Properties
        /// <summary>
        /// Fields start as null, except _pro_id at 0. Getters return them unchanged, with no
        /// trimming or defaulting.
        /// </summary>
        private int _pro_id;
        private string _pro_name;
        private string _pro_rep;
        private string _pro_status;
        private string _pro_sper;
        private string _pro_vtype;
        private string _pro_refby;
        private string _mailtype;
        private string _pro_city;
        private string _pro_st;
        private string _pro_zip;
        private string _pro_ctry;
        private string _e_mail;
        private string _pro_fnam;
        private string _pro_mi;
        private string _pro_lnam;
        private string _pro_adres1;
        private string _pro_adres2;
        private string _pro_hphn;
        private string _pro_ophn;
        private decimal? _ophn_ext;
        private string _pro_nicknm;
        #endregion Private Properties

        #region Properties

        public int pro_id
        {
            get { return _pro_id; }
            set
            {
                // On a new instance, setting pro_id to 0 raises nothing, because the field already
                // holds 0.
                if (_pro_id != value)
                {
                    _pro_id = value;
                    // Raised after the field is updated, so a handler that reads pro_id sees the
                    // new value. A handler that assigns the same value again stops at the equality
                    // check instead of recursing.
                    OnPropertyChanged("pro_id");
                }
            }
        }

        public string pro_name
        {
            get { return _pro_name; }
            set
            {
                // String != compares contents case-sensitively. Changing "abc" to "ABC" raises the
                // event, while assigning an equal string held in a different object does not.
                if (_pro_name != value)
                {
                    _pro_name = value;
                    OnPropertyChanged("pro_name");
                }
            }
        }

        public string pro_rep
        {
            get { return _pro_rep; }
            set
            {
                // Null and empty differ: going from null to "" raises pro_rep once, and a second
                // "" raises nothing.
                if (_pro_rep != value)
                {
                    _pro_rep = value;
                    OnPropertyChanged("pro_rep");
                }
            }
        }

        public string pro_status
        {
            get { return _pro_status; }
            set
            {
                if (_pro_status != value)
                {
                    _pro_status = value;
                    OnPropertyChanged("pro_status");
                }
            }
        }

        public string pro_sper
        {
            get { return _pro_sper; }
            set
            {
                if (_pro_sper != value)
                {
                    _pro_sper = value;
                    OnPropertyChanged("pro_sper");
                }
            }
        }

        public string pro_vtype
        {
            get { return _pro_vtype; }
            set
            {
                if (_pro_vtype != value)
                {
                    _pro_vtype = value;
                    OnPropertyChanged("pro_vtype");
                }
            }
        }

        public string pro_refby
        {
            get { return _pro_refby; }
            set
            {
                if (_pro_refby != value)
                {
                    _pro_refby = value;
                    OnPropertyChanged("pro_refby");
                }
            }
        }

        public string mailtype
        {
            get { return _mailtype; }
            set
            {
                if (_mailtype != value)
                {
                    _mailtype = value;
                    OnPropertyChanged("mailtype");
                }
            }
        }

        public string pro_city
        {
            get { return _pro_city; }
            set
            {
                if (_pro_city != value)
                {
                    // Text is stored exactly as given; "Boston " and "Boston" count as different
                    // values and both trigger a notification.
                    _pro_city = value;
                    OnPropertyChanged("pro_city");
                }
            }
        }

        public string pro_st
        {
            get { return _pro_st; }
            set
            {
                if (_pro_st != value)
                {
                    _pro_st = value;
                    OnPropertyChanged("pro_st");
                }
            }
        }

        public string pro_zip
        {
            get { return _pro_zip; }
            set
            {
                if (_pro_zip != value)
                {
                    _pro_zip = value;
                    OnPropertyChanged("pro_zip");
                }
            }
        }

        public string pro_ctry
        {
            get { return _pro_ctry; }
            set
            {
                if (_pro_ctry != value)
                {
                    _pro_ctry = value;
                    OnPropertyChanged("pro_ctry");
                }
            }
        }

        public string e_mail
        {
            get { return _e_mail; }
            set
            {
                // Nothing checks the format here; any text that differs from the current value,
                // including whitespace or a change of case, counts as a change.
                if (_e_mail != value)
                {
                    _e_mail = value;
                    OnPropertyChanged("e_mail");
                }
            }
        }

        public string pro_fnam
        {
            get { return _pro_fnam; }
            set
            {
                if (_pro_fnam != value)
                {
                    _pro_fnam = value;
                    OnPropertyChanged("pro_fnam");
                }
            }
        }

        public string pro_mi
        {
            get { return _pro_mi; }
            set
            {
                if (_pro_mi != value)
                {
                    _pro_mi = value;
                    OnPropertyChanged("pro_mi");
                }
            }
        }

        public string pro_lnam
        {
            get { return _pro_lnam; }
            set
            {
                if (_pro_lnam != value)
                {
                    _pro_lnam = value;
                    OnPropertyChanged("pro_lnam");
                }
            }
        }

        public string pro_adres1
        {
            get { return _pro_adres1; }
            set
            {
                // pro_adres1 and pro_adres2 are independent; clearing one to null raises only its
                // own name.
                if (_pro_adres1 != value)
                {
                    _pro_adres1 = value;
                    OnPropertyChanged("pro_adres1");
                }
            }
        }

        public string pro_adres2
        {
            get { return _pro_adres2; }
            set
            {
                if (_pro_adres2 != value)
                {
                    _pro_adres2 = value;
                    OnPropertyChanged("pro_adres2");
                }
            }
        }

        public string pro_hphn
        {
            get { return _pro_hphn; }
            set
            {
                if (_pro_hphn != value)
                {
                    _pro_hphn = value;
                    OnPropertyChanged("pro_hphn");
                }
            }
        }

        public string pro_ophn
        {
            get { return _pro_ophn; }
            set
            {
                // pro_ophn is text while ophn_ext is a nullable decimal, so the two change and
                // notify separately.
                if (_pro_ophn != value)
                {
                    _pro_ophn = value;
                    OnPropertyChanged("pro_ophn");
                }
            }
        }

        public decimal? ophn_ext
        {
            get { return _ophn_ext; }
            set
            {
                // Lifted decimal comparison: null equals null, and null differs from any number.
                // 5.0m equals 5.00m because decimal equality ignores trailing zeros, so that
                // assignment raises no event and the field keeps 5.0m.
                if (_ophn_ext != value)
                {
                    _ophn_ext = value;
                    // Subscribers receive "ophn_ext" after the field already holds the new value.
                    OnPropertyChanged("ophn_ext");
                }
            }
        }

        public string pro_nicknm
        {
            get { return _pro_nicknm; }
            set
            {
                // Setting pro_nicknm never raises a notification for pro_fnam or any other name.
                if (_pro_nicknm != value)
                {
                    _pro_nicknm = value;
                    OnPropertyChanged("pro_nicknm");
                }
            }
        }
        #endregion Properties
    }
}
