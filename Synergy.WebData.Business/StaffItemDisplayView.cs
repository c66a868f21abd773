/*
 * Holds one row of the psitems display query as typed properties, with DisplayColor added to the
 * item columns. Each setter stores the value and calls OnPropertyChanged with the property's own
 * name only when the new value differs, so bound views refresh only on real changes.
 */
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Filled by StaffItem.PopulateStaffItemDisplayView, whose column names match these property
    /// names. psicode, set_up, ssn and take_down are not carried here.
    /// </summary>
    public class StaffItemDisplayView : SynergyViewBase
    {
        /// <summary>
        /// Backing fields start at their type defaults until set: null for strings and nullables,
        /// false, 0, and DateTime.MinValue for the date.
        /// </summary>
        private string _displayColor;
        private bool _isActive;
        private int? _master_id;
        private string _sktype;
        private System.DateTime _psi_create;
        private string _psi_cuser;
        private System.DateTime? _psi_edit;
        private string _psi_euser;
        private decimal? _psi_lcos;
        private int _psi_pk;
        private decimal? _psi_qy;
        private bool? _psi_scale;
        private string _psi_subpkg;
        private decimal? _psi_crat;
        private decimal? _psi_ucos;
        private string _psi_unit;
        private int _pstaid;
        private decimal? _sequence;

        public string DisplayColor
        {
            get { return _displayColor; }
            set
            {
                // String != compares by value, so an equal string coming from another row raises
                // no notification.
                if (_displayColor != value)
                {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                // Non-nullable, so it never holds a missing value. A NULL column already throws in
                // Field<bool> before reaching this setter.
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        public int? master_id
        {
            get { return _master_id; }
            set
            {
                // Lifted comparison: null to 5 and 5 to null both count as changes, while null to
                // null does not.
                if (_master_id != value)
                {
                    _master_id = value;
                    OnPropertyChanged("master_id");
                }
            }
        }

        public string sktype
        {
            get { return _sktype; }
            set
            {
                if (_sktype != value)
                {
                    _sktype = value;
                    OnPropertyChanged("sktype");
                }
            }
        }

        public System.DateTime psi_create
        {
            get { return _psi_create; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // raises no notification.
                if (_psi_create != value)
                {
                    _psi_create = value;
                    OnPropertyChanged("psi_create");
                }
            }
        }

        public string psi_cuser
        {
            get { return _psi_cuser; }
            set
            {
                if (_psi_cuser != value)
                {
                    _psi_cuser = value;
                    OnPropertyChanged("psi_cuser");
                }
            }
        }

        public System.DateTime? psi_edit
        {
            get { return _psi_edit; }
            set
            {
                // Nullable date: moving between null and a date raises a notification, and two
                // equal dates do not.
                if (_psi_edit != value)
                {
                    _psi_edit = value;
                    OnPropertyChanged("psi_edit");
                }
            }
        }

        public string psi_euser
        {
            get { return _psi_euser; }
            set
            {
                if (_psi_euser != value)
                {
                    _psi_euser = value;
                    OnPropertyChanged("psi_euser");
                }
            }
        }

        public decimal? psi_lcos
        {
            get { return _psi_lcos; }
            set
            {
                // Decimal equality is numeric, so 2.50 replacing 2.5 counts as no change even
                // though the scale differs.
                if (_psi_lcos != value)
                {
                    _psi_lcos = value;
                    OnPropertyChanged("psi_lcos");
                }
            }
        }

        public int psi_pk
        {
            get { return _psi_pk; }
            set
            {
                // Starts at 0, so setting 0 on a fresh view raises no notification.
                if (_psi_pk != value)
                {
                    _psi_pk = value;
                    OnPropertyChanged("psi_pk");
                }
            }
        }

        public decimal? psi_qy
        {
            get { return _psi_qy; }
            set
            {
                if (_psi_qy != value)
                {
                    _psi_qy = value;
                    OnPropertyChanged("psi_qy");
                }
            }
        }

        public bool? psi_scale
        {
            get { return _psi_scale; }
            set
            {
                // null, false and true are three distinct states, so null to false raises a
                // notification.
                if (_psi_scale != value)
                {
                    _psi_scale = value;
                    OnPropertyChanged("psi_scale");
                }
            }
        }

        public string psi_subpkg
        {
            get { return _psi_subpkg; }
            set
            {
                if (_psi_subpkg != value)
                {
                    _psi_subpkg = value;
                    OnPropertyChanged("psi_subpkg");
                }
            }
        }

        public decimal? psi_crat
        {
            get { return _psi_crat; }
            set
            {
                if (_psi_crat != value)
                {
                    _psi_crat = value;
                    OnPropertyChanged("psi_crat");
                }
            }
        }

        public decimal? psi_ucos
        {
            get { return _psi_ucos; }
            set
            {
                if (_psi_ucos != value)
                {
                    _psi_ucos = value;
                    OnPropertyChanged("psi_ucos");
                }
            }
        }

        public string psi_unit
        {
            get { return _psi_unit; }
            set
            {
                if (_psi_unit != value)
                {
                    _psi_unit = value;
                    OnPropertyChanged("psi_unit");
                }
            }
        }

        public int pstaid
        {
            get { return _pstaid; }
            set
            {
                // Non-nullable like psi_pk; a NULL pstaid column throws in Field<int> before
                // assignment.
                if (_pstaid != value)
                {
                    _pstaid = value;
                    OnPropertyChanged("pstaid");
                }
            }
        }

        public decimal? sequence
        {
            get { return _sequence; }
            set
            {
                // Changing sequence from null to 10 raises a notification, while 10 to 10.0 does
                // not.
                if (_sequence != value)
                {
                    _sequence = value;
                    OnPropertyChanged("sequence");
                }
            }
        }
    }
}
