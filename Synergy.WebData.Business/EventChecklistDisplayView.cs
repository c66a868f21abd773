/*
 * Carries fifteen values for one row, each in a private field behind a public property whose
 * setter stores the value and calls the inherited OnPropertyChanged with that property's exact
 * name. A setter compares the old and new values first, so assigning an equal value changes
 * nothing and raises nothing. The type does no loading, saving or validation of its own.
 */
using System;
namespace Synergy.WebData.Business
{
    public class EventChecklistDisplayView : SynergyViewBase
    {
        private bool _chkbox;
        private String _descriptn;
        private DateTime? _chklsttime;
        private String _chklstnote;
        private int _chk_eveid;
        private String _chk_grp;
        /// <summary>
        /// Decimal equality ignores trailing zeros, so changing prnt_ordr from 1.0 to 1.00 counts
        /// as no change: the setter keeps 1.0 and raises nothing. The same holds for chk_qty. A
        /// null and a number differ, so going from null to 0 does notify.
        /// </summary>
        private decimal? _prnt_ordr;
        private decimal? _chk_qty;
        private String _chk_vendor;
        private String _chk_venphn;
        private String _eck_cuser;
        /// <summary>
        /// Unlike eck_edit this is a plain DateTime, so a row that is never assigned here reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _eck_create;
        private String _eck_euser;
        private DateTime? _eck_edit;
        private int _eck_pk;
        public bool chkbox
        {
            get { return _chkbox; }
            // A bool starts false, so a first assignment of false raises no change event.
            set { if (_chkbox != value) { _chkbox = value; OnPropertyChanged("chkbox"); } }
        }
        public String descriptn
        {
            get { return _descriptn; }
            // String != compares contents ordinally, so a new string with the same characters is
            // ignored, while a change of letter case alone notifies.
            set { if (_descriptn != value) { _descriptn = value; OnPropertyChanged("descriptn"); } }
        }
        public DateTime? chklsttime
        {
            get { return _chklsttime; }
            set { if (_chklsttime != value) { _chklsttime = value; OnPropertyChanged("chklsttime"); } }
        }
        public String chklstnote
        {
            get { return _chklstnote; }
            set { if (_chklstnote != value) { _chklstnote = value; OnPropertyChanged("chklstnote"); } }
        }
        public int chk_eveid
        {
            get { return _chk_eveid; }
            set { if (_chk_eveid != value) { _chk_eveid = value; OnPropertyChanged("chk_eveid"); } }
        }
        public String chk_grp
        {
            get { return _chk_grp; }
            set { if (_chk_grp != value) { _chk_grp = value; OnPropertyChanged("chk_grp"); } }
        }
        public decimal? prnt_ordr
        {
            get { return _prnt_ordr; }
            set { if (_prnt_ordr != value) { _prnt_ordr = value; OnPropertyChanged("prnt_ordr"); } }
        }
        public decimal? chk_qty
        {
            get { return _chk_qty; }
            set { if (_chk_qty != value) { _chk_qty = value; OnPropertyChanged("chk_qty"); } }
        }
        public String chk_vendor
        {
            get { return _chk_vendor; }
            set { if (_chk_vendor != value) { _chk_vendor = value; OnPropertyChanged("chk_vendor"); } }
        }
        public String chk_venphn
        {
            get { return _chk_venphn; }
            set { if (_chk_venphn != value) { _chk_venphn = value; OnPropertyChanged("chk_venphn"); } }
        }
        public String eck_cuser
        {
            get { return _eck_cuser; }
            set { if (_eck_cuser != value) { _eck_cuser = value; OnPropertyChanged("eck_cuser"); } }
        }
        public DateTime eck_create
        {
            get { return _eck_create; }
            set { if (_eck_create != value) { _eck_create = value; OnPropertyChanged("eck_create"); } }
        }
        public String eck_euser
        {
            get { return _eck_euser; }
            set { if (_eck_euser != value) { _eck_euser = value; OnPropertyChanged("eck_euser"); } }
        }
        public DateTime? eck_edit
        {
            get { return _eck_edit; }
            set { if (_eck_edit != value) { _eck_edit = value; OnPropertyChanged("eck_edit"); } }
        }
        public int eck_pk
        {
            get { return _eck_pk; }
            set { if (_eck_pk != value) { _eck_pk = value; OnPropertyChanged("eck_pk"); } }
        }
    }
}
