    /*
     * Holds one beverage record's fields for display and data binding. Each property setter
     * compares the incoming value with its backing field and calls the inherited OnPropertyChanged
     * with that property's own name only when they differ, so assigning the same value twice
     * raises at most one notification. The class has no validation or cross-field logic: callers
     * fill the fields, and listeners react to the change events.
     */
    using System;
using System.Windows.Forms;

namespace Synergy.WebData.Business
{
    public class BeverageDisplayView : SynergyViewBase, IIsActive
	{
        #region Properties
        public int bevid { get { return _bevid; } set { if (_bevid != value) { _bevid = value; OnPropertyChanged("bevid"); } } }
        private int _bevid;

        /// <summary>
        /// For strings, != compares contents. Assigning an equal string held in a separate instance
        /// raises no notification, but changing null to an empty string does raise one.
        /// </summary>
        public string bevdesc { get { return _bevdesc; } set { if (_bevdesc != value) { _bevdesc = value; OnPropertyChanged("bevdesc"); } } }
        private string _bevdesc;

        /// <summary>
        /// Nullable comparison counts null to 0 as a change. Changing 2.50m to 2.5m is not a
        /// change, because decimal equality ignores scale.
        /// </summary>
        public Decimal? bev_selprc { get { return _bev_selprc; } set { if (_bev_selprc != value) { _bev_selprc = value; OnPropertyChanged("bev_selprc"); } } }
        private Decimal? _bev_selprc;

        public string bgp_code { get { return _bgp_code; } set { if (_bgp_code != value) { _bgp_code = value; OnPropertyChanged("bgp_code"); } } }
        private string _bgp_code;

        public string bev_group { get { return _bev_group; } set { if (_bev_group != value) { _bev_group = value; OnPropertyChanged("bev_group"); } } }
        private string _bev_group;

        public string costcenter { get { return _costcenter; } set { if (_costcenter != value) { _costcenter = value; OnPropertyChanged("costcenter"); } } }
        private string _costcenter;

        public string locate { get { return _locate; } set { if (_locate != value) { _locate = value; OnPropertyChanged("locate"); } } }
        private string _locate;

        public string master { get { return _master; } set { if (_master != value) { _master = value; OnPropertyChanged("master"); } } }
        private string _master;

        public bool IsActive { get { return _isActive; } set { if (_isActive != value) { _isActive = value; OnPropertyChanged("IsActive"); } } }
        private bool _isActive;

        public string bev_cuser { get { return _bev_cuser; } set { if (_bev_cuser != value) { _bev_cuser = value; OnPropertyChanged("bev_cuser"); } } }
        private string _bev_cuser;

        /// <summary>
        /// DateTime equality compares ticks only, so a value with the same ticks but a different
        /// Kind raises no notification.
        /// </summary>
        public DateTime? bev_create { get { return _bev_create; } set { if (_bev_create != value) { _bev_create = value; OnPropertyChanged("bev_create"); } } }
        private DateTime? _bev_create;

        public string bev_euser { get { return _bev_euser; } set { if (_bev_euser != value) { _bev_euser = value; OnPropertyChanged("bev_euser"); } } }
        private string _bev_euser;

        public DateTime? bev_edit { get { return _bev_edit; } set { if (_bev_edit != value) { _bev_edit = value; OnPropertyChanged("bev_edit"); } } }
        private DateTime? _bev_edit;

        /// <summary>
        /// Arrays compare by reference. Assigning a new array with identical bytes raises a
        /// notification, while changing bytes inside the current array raises none.
        /// </summary>
        public byte[] Photograph { get { return _photograph; } set { if (_photograph != value) { _photograph = value; OnPropertyChanged("Photograph"); } } }
        private byte[] _photograph;

        /// <summary>
        /// Three states are possible here, so changing null to false counts as a change.
        /// </summary>
        public bool? bev_web { get { return _bev_web; } set { if (_bev_web != value) { _bev_web = value; OnPropertyChanged("bev_web"); } } }
        private bool? _bev_web;

        public string DisplayColor { get { return _displayColor; } set { if (_displayColor != value) { _displayColor = value; OnPropertyChanged("DisplayColor"); } } }
        private string _displayColor;
        #endregion Properties
    }

}
