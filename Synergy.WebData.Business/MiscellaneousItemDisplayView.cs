/*
 * Holds one display row of item data as plain fields behind properties, and reports each change by
 * calling the inherited OnPropertyChanged with the property's name. Every setter first compares
 * the incoming value with the stored one, and assigns and notifies only when they differ, so
 * assigning an equal value again is silent. Nothing validates or converts values. The declared
 * types alone decide what each property can hold: strings and Nullable<> members can carry null,
 * while IsActive, pmi_create, pmi_pk and pmisid cannot.
 */
#region "Using Directives"
using System;
using MiraLix.MM.Main.Data;
#endregion

namespace Synergy.WebData.Business 
{
	/// <summary>
	/// This is a wrapper for the vw_pmitems view. 
	/// </summary>
	public partial class MiscellaneousItemDisplayView : SynergyViewBase
	{
        // Private Variables
        private string _displayColor;
        /// <summary>
        /// Value-type fields start at their defaults (false, DateTime.MinValue, 0), and nullable
        /// and string fields start at null until a setter runs.
        /// </summary>
        private bool _isActive;
        private Nullable<int> _master_id;
        private string _misdesc;
        private DateTime _pmi_create;
        private string _pmi_cuser;
        private Nullable<DateTime> _pmi_edit;
        private string _pmi_euser;
        private Nullable<decimal> _pmi_lcos;
        private int _pmi_pk;
        private Nullable<decimal> _pmi_qy;
        private Nullable<bool> _pmi_scale;
        private string _pmi_subpkg;
        private Nullable<decimal> _pmi_tsel;
        private Nullable<decimal> _pmi_ucos;
        private string _pmi_unit;
        private int _pmisid;
        private Nullable<decimal> _sequence;


        #region "Constructor(s)"

        /// <summary>
        /// Leaves every field at its default, and no notification is raised until a property is set
        /// to a different value.
        /// </summary>
        public MiscellaneousItemDisplayView()
		{
		}
        #endregion Constructors

        #region "Properties"
        /// <summary>
        /// The string passed to OnPropertyChanged is a literal matching the property name, so
        /// renaming this or any property below means changing that literal too, or listeners keyed
        /// on the name stop receiving it.
        /// </summary>
        public string DisplayColor
        {
            get { return _displayColor; }
            set
            {
                if (_displayColor != value)
                {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }

        /// <summary>
        /// On a new instance, assigning false raises nothing because the field already holds false.
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// The lifted != treats null and null as equal, so clearing an already-null value is
        /// silent, while going from null to 5 or from 5 to null notifies.
        /// </summary>
        public Nullable<int> master_id
        {
            get { return _master_id; }
            set
            {
                if (_master_id != value)
                {
                    _master_id = value;
                    OnPropertyChanged("master_id");
                }
            }
        }

        /// <summary>
        /// String != compares text, not references, so assigning a different instance holding the
        /// same characters neither stores it nor notifies.
        /// </summary>
        public string misdesc
        {
            get { return _misdesc; }
            set
            {
                if (_misdesc != value)
                {
                    _misdesc = value;
                    OnPropertyChanged("misdesc");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs from the stored one just
        /// in Kind counts as unchanged and is not stored.
        /// </summary>
        public DateTime pmi_create
        {
            get { return _pmi_create; }
            set
            {
                if (_pmi_create != value)
                {
                    _pmi_create = value;
                    OnPropertyChanged("pmi_create");
                }
            }
        }

        public string pmi_cuser
        {
            get { return _pmi_cuser; }
            set
            {
                if (_pmi_cuser != value)
                {
                    _pmi_cuser = value;
                    OnPropertyChanged("pmi_cuser");
                }
            }
        }

        public Nullable<DateTime> pmi_edit
        {
            get { return _pmi_edit; }
            set
            {
                if (_pmi_edit != value)
                {
                    _pmi_edit = value;
                    OnPropertyChanged("pmi_edit");
                }
            }
        }

        public string pmi_euser
        {
            get { return _pmi_euser; }
            set
            {
                if (_pmi_euser != value)
                {
                    _pmi_euser = value;
                    OnPropertyChanged("pmi_euser");
                }
            }
        }

        /// <summary>
        /// Decimal comparison ignores scale: with 1.0m stored, assigning 1.00m compares equal, so
        /// the field keeps 1.0m and no notification fires.
        /// </summary>
        public Nullable<decimal> pmi_lcos
        {
            get { return _pmi_lcos; }
            set
            {
                if (_pmi_lcos != value)
                {
                    _pmi_lcos = value;
                    OnPropertyChanged("pmi_lcos");
                }
            }
        }

        /// <summary>
        /// Starts at 0, so assigning 0 to a new instance neither stores nor notifies.
        /// </summary>
        public int pmi_pk
        {
            get { return _pmi_pk; }
            set
            {
                if (_pmi_pk != value)
                {
                    _pmi_pk = value;
                    OnPropertyChanged("pmi_pk");
                }
            }
        }

        public Nullable<decimal> pmi_qy
        {
            get { return _pmi_qy; }
            set
            {
                if (_pmi_qy != value)
                {
                    _pmi_qy = value;
                    OnPropertyChanged("pmi_qy");
                }
            }
        }

        /// <summary>
        /// Holds three states (null, false and true), and moving between any two of them notifies.
        /// </summary>
        public Nullable<bool> pmi_scale
        {
            get { return _pmi_scale; }
            set
            {
                if (_pmi_scale != value)
                {
                    _pmi_scale = value;
                    OnPropertyChanged("pmi_scale");
                }
            }
        }

        public string pmi_subpkg
        {
            get { return _pmi_subpkg; }
            set
            {
                if (_pmi_subpkg != value)
                {
                    _pmi_subpkg = value;
                    OnPropertyChanged("pmi_subpkg");
                }
            }
        }

        public Nullable<decimal> pmi_tsel
        {
            get { return _pmi_tsel; }
            set
            {
                if (_pmi_tsel != value)
                {
                    _pmi_tsel = value;
                    OnPropertyChanged("pmi_tsel");
                }
            }
        }

        public Nullable<decimal> pmi_ucos
        {
            get { return _pmi_ucos; }
            set
            {
                if (_pmi_ucos != value)
                {
                    _pmi_ucos = value;
                    OnPropertyChanged("pmi_ucos");
                }
            }
        }

        public string pmi_unit
        {
            get { return _pmi_unit; }
            set
            {
                if (_pmi_unit != value)
                {
                    _pmi_unit = value;
                    OnPropertyChanged("pmi_unit");
                }
            }
        }

        public int pmisid
        {
            get { return _pmisid; }
            set
            {
                if (_pmisid != value)
                {
                    _pmisid = value;
                    OnPropertyChanged("pmisid");
                }
            }
        }

        /// <summary>
        /// Like the other decimal members, a value equal in amount but with different trailing
        /// zeros is not stored.
        /// </summary>
        public Nullable<decimal> sequence
        {
            get { return _sequence; }
            set
            {
                if (_sequence != value)
                {
                    _sequence = value;
                    OnPropertyChanged("sequence");
                }
            }
        }

        #endregion Properties

    }
}
