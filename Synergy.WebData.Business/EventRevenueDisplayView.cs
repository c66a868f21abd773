/*
 * Holds the values of one revenue row as plain properties that a bound view reads and edits. Each
 * property wraps one private field. Its setter compares the incoming value with the stored one
 * using that type's own !=. Only when they differ does it store the value and call the inherited
 * OnPropertyChanged with the property's name as a string. No setter reads or updates another
 * property, so totals, taxes and percentages are never recalculated here and must be filled
 * consistently by whoever sets them.
 */
using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// View model for one revenue row shown in a display. Each property setter raises
    /// OnPropertyChanged only when the value actually changes, so bound views do not refresh on
    /// redundant assignments.
    /// </summary>
    public class EventRevenueDisplayView : SynergyViewBase
    {
        #region Fields

        /// <summary>
        /// erv_pk is a non-nullable int that starts at 0, so setting 0 on a new instance raises no
        /// notification, just as for the three decimal fields further down.
        /// </summary>
        private int _erv_pk;
        /// <summary>
        /// Strings compare by content with ordinal rules. An equal string from another instance
        /// raises nothing, while "Abc" replacing "abc" counts as a change.
        /// </summary>
        private string _revenueName;
        private string _def_pkg;
        /// <summary>
        /// Most amounts are nullable, so an empty database value stays distinct from zero and can
        /// be shown as blank.
        /// </summary>
        private decimal? _bll_amt;
        /// <summary>
        /// _bll_stax and _bll_stax2 back different properties and are stored independently, so
        /// setting one leaves the other and its notification untouched.
        /// </summary>
        private decimal? _bll_stax;
        private decimal? _tax_pct;
        private decimal? _evr_damt;
        private decimal? _evr_dpct;
        private decimal? _bud_amt;
        private decimal? _act_amt;
        private decimal? _serv_amt;
        private decimal? _grat_amt;
        private decimal? _comm_amt;
        private decimal? _waiv_amt;
        private decimal? _fuel_amt;
        private string _state;
        private string _jurisdict;
        private string _edituser;
        /// <summary>
        /// DateTime equality looks only at ticks, so two values with the same ticks but a different
        /// DateTimeKind count as equal and raise nothing.
        /// </summary>
        private DateTime? _editdate;

        /// <summary>
        /// Unlike the fields above, these three are non-nullable and start at 0. Assigning 0 to a
        /// new instance therefore raises no change notification.
        /// </summary>
        private decimal _tax_pct2;
        private decimal _act_stax2;
        private decimal _bll_stax2;

        #endregion Fields
        #region Properties

        public int erv_pk
        {
            get { return _erv_pk; }
            set
            {
                // The != on a reference or nullable value treats null as a value. Going from null
                // to a value, or back to null, counts as a change and raises the event.
                if (_erv_pk != value)
                {
                    // The field is assigned before the event is raised, so a handler that reads
                    // erv_pk inside the notification already sees the new value. Every setter here
                    // keeps this order.
                    _erv_pk = value;
                    // The string must match the property name exactly, because a listener matching
                    // on a misspelled or stale name would not refresh that value. Each setter here
                    // passes its own property's name.
                    OnPropertyChanged("erv_pk");
                }
            }
        }
        public string RevenueName
        {
            get { return _revenueName; }
            set
            {
                if (_revenueName != value)
                {
                    _revenueName = value;
                    OnPropertyChanged("RevenueName");
                }
            }
        }
        public string def_pkg
        {
            get { return _def_pkg; }
            set
            {
                if (_def_pkg != value)
                {
                    _def_pkg = value;
                    OnPropertyChanged("def_pkg");
                }
            }
        }
        public decimal? bll_amt
        {
            get { return _bll_amt; }
            set
            {
                // For decimal? the comparison is numeric, so 1.0 and 1.00 count as equal and no
                // notification is raised, even though the stored scale would differ.
                if (_bll_amt != value)
                {
                    _bll_amt = value;
                    // Only bll_amt is named in the notification, so listeners of bll_stax or
                    // tax_pct are not told even when a view shows them next to this amount.
                    OnPropertyChanged("bll_amt");
                }
            }
        }
        public decimal? bll_stax
        {
            get { return _bll_stax; }
            set
            {
                if (_bll_stax != value)
                {
                    _bll_stax = value;
                    OnPropertyChanged("bll_stax");
                }
            }
        }
        public decimal? tax_pct
        {
            get { return _tax_pct; }
            set
            {
                if (_tax_pct != value)
                {
                    _tax_pct = value;
                    OnPropertyChanged("tax_pct");
                }
            }
        }
        public decimal? evr_damt
        {
            get { return _evr_damt; }
            set
            {
                if (_evr_damt != value)
                {
                    _evr_damt = value;
                    OnPropertyChanged("evr_damt");
                }
            }
        }
        public decimal? evr_dpct
        {
            get { return _evr_dpct; }
            set
            {
                if (_evr_dpct != value)
                {
                    _evr_dpct = value;
                    OnPropertyChanged("evr_dpct");
                }
            }
        }
        public decimal? bud_amt
        {
            get { return _bud_amt; }
            set
            {
                if (_bud_amt != value)
                {
                    _bud_amt = value;
                    OnPropertyChanged("bud_amt");
                }
            }
        }
        /// <summary>
        /// For example, null to 5 raises act_amt once, and a second 5 raises nothing. Then 5 to
        /// null raises again, because null and 5 compare unequal.
        /// </summary>
        public decimal? act_amt
        {
            get { return _act_amt; }
            set
            {
                if (_act_amt != value)
                {
                    _act_amt = value;
                    OnPropertyChanged("act_amt");
                }
            }
        }
        public decimal? serv_amt
        {
            get { return _serv_amt; }
            set
            {
                if (_serv_amt != value)
                {
                    _serv_amt = value;
                    OnPropertyChanged("serv_amt");
                }
            }
        }
        public decimal? grat_amt
        {
            get { return _grat_amt; }
            set
            {
                if (_grat_amt != value)
                {
                    _grat_amt = value;
                    OnPropertyChanged("grat_amt");
                }
            }
        }
        public decimal? comm_amt
        {
            get { return _comm_amt; }
            set
            {
                if (_comm_amt != value)
                {
                    _comm_amt = value;
                    OnPropertyChanged("comm_amt");
                }
            }
        }
        public decimal? waiv_amt
        {
            get { return _waiv_amt; }
            set
            {
                if (_waiv_amt != value)
                {
                    _waiv_amt = value;
                    OnPropertyChanged("waiv_amt");
                }
            }
        }
        public decimal? fuel_amt
        {
            get { return _fuel_amt; }
            set
            {
                if (_fuel_amt != value)
                {
                    _fuel_amt = value;
                    OnPropertyChanged("fuel_amt");
                }
            }
        }
        public string state
        {
            get { return _state; }
            set
            {
                // null and the empty string are different values here, so replacing null with ""
                // raises a notification even though both may display blank.
                if (_state != value)
                {
                    _state = value;
                    OnPropertyChanged("state");
                }
            }
        }
        public string jurisdict
        {
            get { return _jurisdict; }
            set
            {
                if (_jurisdict != value)
                {
                    _jurisdict = value;
                    OnPropertyChanged("jurisdict");
                }
            }
        }
        public string edituser
        {
            get { return _edituser; }
            set
            {
                if (_edituser != value)
                {
                    _edituser = value;
                    OnPropertyChanged("edituser");
                }
            }
        }
        public DateTime? editdate
        {
            // The stored value is returned as is, with no time zone conversion in the getter or
            // the setter.
            get { return _editdate; }
            set
            {
                if (_editdate != value)
                {
                    _editdate = value;
                    OnPropertyChanged("editdate");
                }
            }
        }
        /// <summary>
        /// Being non-nullable, this property cannot hold "no value"; a missing value has to be
        /// represented as 0 by whoever fills it.
        /// </summary>
        public decimal tax_pct2
        {
            get { return _tax_pct2; }
            set
            {
                // The decimal comparison is numeric, so assigning 0.00 over the initial 0 raises
                // nothing.
                if (_tax_pct2 != value)
                {
                    _tax_pct2 = value;
                    OnPropertyChanged("tax_pct2");
                }
            }
        }
        public decimal act_stax2
        {
            get { return _act_stax2; }
            set
            {
                if (_act_stax2 != value)
                {
                    _act_stax2 = value;
                    OnPropertyChanged("act_stax2");
                }
            }
        }
        public decimal bll_stax2
        {
            get { return _bll_stax2; }
            set
            {
                if (_bll_stax2 != value)
                {
                    _bll_stax2 = value;
                    OnPropertyChanged("bll_stax2");
                }
            }
        }


        #endregion Properties
    }
}
