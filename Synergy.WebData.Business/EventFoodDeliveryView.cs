/*
 * Holds one event's food-delivery row: event id and date, customer, statuses, region, a second
 * delivery date, event text, sta_name and cost center. Each setter stores the value and calls
 * OnPropertyChanged with the property's name only when it differs from the current one.
 */
namespace Synergy.WebData.Business
{
    /// <example>
    /// eveid>=1464255;eveid<=1464262
    /// </example>
    public class EventFoodDeliveryView : SynergyViewBase
    {
        #region Properties

        /// <summary>
        /// A new instance holds eveid 0, so setting 0 raises nothing.
        /// </summary>
        private int _eveid;
        public int eveid { get { return _eveid; } set { if (_eveid != value) { _eveid = value; OnPropertyChanged("eveid"); } } }

        private System.Nullable<System.DateTime> _eve_date;
        public System.Nullable<System.DateTime> eve_date { get { return _eve_date; } set { if (_eve_date != value) { _eve_date = value; OnPropertyChanged("eve_date"); } } }

        private string _cus_name;
        public string cus_name { get { return _cus_name; } set { if (_cus_name != value) { _cus_name = value; OnPropertyChanged("cus_name"); } } }

        /// <summary>
        /// status and eve_stat are separate fields, each raising its own notification name.
        /// </summary>
        private string _status;
        public string status { get { return _status; } set { if (_status != value) { _status = value; OnPropertyChanged("status"); } } }

        private string _eve_stat;
        public string eve_stat { get { return _eve_stat; } set { if (_eve_stat != value) { _eve_stat = value; OnPropertyChanged("eve_stat"); } } }

        private string _region;
        public string region { get { return _region; } set { if (_region != value) { _region = value; OnPropertyChanged("region"); } } }

        /// <summary>
        /// del_date2 is nullable; two nulls compare equal, while changing between null and a date
        /// notifies.
        /// </summary>
        private System.Nullable<System.DateTime> _del_date2;
        public System.Nullable<System.DateTime> del_date2 { get { return _del_date2; } set { if (_del_date2 != value) { _del_date2 = value; OnPropertyChanged("del_date2"); } } }

        private string _evt_text;
        public string evt_text { get { return _evt_text; } set { if (_evt_text != value) { _evt_text = value; OnPropertyChanged("evt_text"); } } }

        /// <summary>
        /// Strings compare by value, so assigning equal text raises nothing, but null and an empty
        /// string count as different.
        /// </summary>
        private string _sta_name;
        public string sta_name { get { return _sta_name; } set { if (_sta_name != value) { _sta_name = value; OnPropertyChanged("sta_name"); } } }

        private string _costcenter;
        public string costcenter { get { return _costcenter; } set { if (_costcenter != value) { _costcenter = value; OnPropertyChanged("costcenter"); } } }
        #endregion
    }
}
