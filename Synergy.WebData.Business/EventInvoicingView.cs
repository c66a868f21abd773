/*
 * Holds one event's invoicing row: event and customer ids, status, cost, customer name and terms,
 * billing contact and email, days late, event type, cost center, location, and equipment and food
 * delivery dates. Each setter stores the value and calls OnPropertyChanged with the property's
 * name only when it differs from the current one.
 */
namespace Synergy.WebData.Business
{
    /// <example>
    /// eveid=="1384470"
    /// or
    /// eve_stat=="1"
    /// and event_cost>5000
    /// and eve_date>=2015-01-01
    /// and eve_date<=2015-01-31
    /// </example>
    public class EventInvoicingView : SynergyViewBase
    {
        #region Properties
        private int _eveid;
        public int eveid { get { return _eveid; } set { if (_eveid != value) { _eveid = value; OnPropertyChanged("eveid"); } } }

        /// <summary>
        /// cusid and edi_num are nullable ints, so an event without one stays null, which is
        /// distinct from 0.
        /// </summary>
        private System.Nullable<int> _cusid;
        public System.Nullable<int> cusid { get { return _cusid; } set { if (_cusid != value) { _cusid = value; OnPropertyChanged("cusid"); } } }

        private string _eve_stat;
        public string eve_stat { get { return _eve_stat; } set { if (_eve_stat != value) { _eve_stat = value; OnPropertyChanged("eve_stat"); } } }

        /// <summary>
        /// Unlike the nullable cost in the financial view, event_cost is a plain decimal that
        /// defaults to 0. Equal values of different scale, such as 5000 and 5000.00, compare equal
        /// and raise nothing.
        /// </summary>
        private decimal _event_cost;
        public decimal event_cost { get { return _event_cost; } set { if (_event_cost != value) { _event_cost = value; OnPropertyChanged("event_cost"); } } }

        private string _cus_name;
        public string cus_name { get { return _cus_name; } set { if (_cus_name != value) { _cus_name = value; OnPropertyChanged("cus_name"); } } }

        private System.Nullable<System.DateTime> _eve_date;
        public System.Nullable<System.DateTime> eve_date { get { return _eve_date; } set { if (_eve_date != value) { _eve_date = value; OnPropertyChanged("eve_date"); } } }

        /// <summary>
        /// eve_text is stored and compared by string value, so null and an empty string count as
        /// different.
        /// </summary>
        private string _eve_text;
        public string eve_text { get { return _eve_text; } set { if (_eve_text != value) { _eve_text = value; OnPropertyChanged("eve_text"); } } }

        private string _cussper;
        public string cussper { get { return _cussper; } set { if (_cussper != value) { _cussper = value; OnPropertyChanged("cussper"); } } }

        /// <summary>
        /// DaysLate is only stored; no day count is computed from the dates in this class.
        /// </summary>
        private int _daysLate;
        public int DaysLate { get { return _daysLate; } set { if (_daysLate != value) { _daysLate = value; OnPropertyChanged("DaysLate"); } } }

        private string _cus_rep;
        public string cus_rep { get { return _cus_rep; } set { if (_cus_rep != value) { _cus_rep = value; OnPropertyChanged("cus_rep"); } } }

        private string _locationXt;
        public string locationXt { get { return _locationXt; } set { if (_locationXt != value) { _locationXt = value; OnPropertyChanged("locationXt"); } } }

        /// <summary>
        /// The billing email is stored as given, without any format check.
        /// </summary>
        private string _bil_email;
        public string bil_email { get { return _bil_email; } set { if (_bil_email != value) { _bil_email = value; OnPropertyChanged("bil_email"); } } }

        private System.Nullable<int> _edi_num;
        public System.Nullable<int> edi_num { get { return _edi_num; } set { if (_edi_num != value) { _edi_num = value; OnPropertyChanged("edi_num"); } } }

        private string _cus_terms;
        public string cus_terms { get { return _cus_terms; } set { if (_cus_terms != value) { _cus_terms = value; OnPropertyChanged("cus_terms"); } } }

        private string _eventType;
        public string EventType { get { return _eventType; } set { if (_eventType != value) { _eventType = value; OnPropertyChanged("EventType"); } } }

        private string _costcenter;
        public string costcenter { get { return _costcenter; } set { if (_costcenter != value) { _costcenter = value; OnPropertyChanged("costcenter"); } } }

        /// <summary>
        /// billtocon is stored as text and compared by value like the other strings.
        /// </summary>
        private string _billtocon;
        public string billtocon { get { return _billtocon; } set { if (_billtocon != value) { _billtocon = value; OnPropertyChanged("billtocon"); } } }

        /// <summary>
        /// Both delivery dates are nullable; two nulls compare equal, while null versus a date
        /// notifies.
        /// </summary>
        private System.Nullable<System.DateTime> _equipDelivery;
        public System.Nullable<System.DateTime> EquipDelivery { get { return _equipDelivery; } set { if (_equipDelivery != value) { _equipDelivery = value; OnPropertyChanged("EquipDelivery"); } } }

        private System.Nullable<System.DateTime> _foodDeliv;
        public System.Nullable<System.DateTime> FoodDeliv { get { return _foodDeliv; } set { if (_foodDeliv != value) { _foodDeliv = value; OnPropertyChanged("FoodDeliv"); } } }
        #endregion
    }
}
