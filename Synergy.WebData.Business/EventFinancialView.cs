/*
 * Holds one event's financial summary, with its identity, status, customer, cost center, region,
 * location, booking and invoice dates and cost amounts, together with the event's order items.
 * Every property keeps a private backing field. Its setter writes the field and calls
 * OnPropertyChanged with the property's name only when the new value differs from the stored one,
 * so re-assigning an equal value raises nothing. Dates and amounts are nullable, so a missing
 * value is stored as null rather than a default.
 */
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Summary of Orders for an Event.
    /// </summary>
    public class EventFinancialView : SynergyViewBase
    {
        #region Properties

        private int _eveid;
        /// <summary>
        /// eveid is a plain int, so a new instance holds 0 until set, and setting 0 on it raises no
        /// notification.
        /// </summary>
        public int eveid { get { return _eveid; } set { if (_eveid != value) { _eveid = value; OnPropertyChanged("eveid"); } }}
        
        private string _status;
        public string status { get { return _status; } set { if (_status != value) { _status = value; OnPropertyChanged("status"); } } }
        
        private string _eve_stat;
        public string eve_stat { get { return _eve_stat; } set { if (_eve_stat != value) { _eve_stat = value; OnPropertyChanged("eve_stat"); } } }
        
        /// <summary>
        /// The lifted != on nullable dates treats two nulls as equal and null versus any date as
        /// different, so clearing a set date does notify.
        /// </summary>
        private System.Nullable<System.DateTime> _eve_date;
        public System.Nullable<System.DateTime> eve_date { get { return _eve_date; } set { if (_eve_date != value) { _eve_date = value; OnPropertyChanged("eve_date"); } } }
        
        private string _evt_text;
        public string evt_text { get { return _evt_text; } set { if (_evt_text != value) { _evt_text = value; OnPropertyChanged("evt_text"); } } }
        
        private string _cus_name;
        public string cus_name { get { return _cus_name; } set { if (_cus_name != value) { _cus_name = value; OnPropertyChanged("cus_name"); } } }
        
        private string _cus_rep;
        public string cus_rep { get { return _cus_rep; } set { if (_cus_rep != value) { _cus_rep = value; OnPropertyChanged("cus_rep"); } } }
        
        private string _costcenter;
        public string costcenter { get { return _costcenter; } set { if (_costcenter != value) { _costcenter = value; OnPropertyChanged("costcenter"); } } }
        
        private string _region;
        public string region { get { return _region; } set { if (_region != value) { _region = value; OnPropertyChanged("region"); } } }
       
        private string _ctp_text;
        public string ctp_text
        {
            get { return _ctp_text; }
            set { if (_ctp_text != value) { _ctp_text = value; OnPropertyChanged("ctp_text"); } }
        }
        
        private string _cussper;
        public string cussper { get { return _cussper; } set { if (_cussper != value) { _cussper = value; OnPropertyChanged("cussper"); } } }

        private string _location;
        public string location { get { return _location; } set { if (_location != value) { _location = value; OnPropertyChanged("location"); } } }
       
        private System.Nullable<System.DateTime> _book_date;
        public System.Nullable<System.DateTime> book_date { get { return _book_date; } set { if (_book_date != value) { _book_date = value; OnPropertyChanged("book_date"); } } }

        private System.Nullable<System.DateTime> _caldate;
        public System.Nullable<System.DateTime> caldate { get { return _caldate; } set { if (_caldate != value) { _caldate = value; OnPropertyChanged("caldate"); } } }
       
        /// <summary>
        /// Decimal equality ignores scale: if 10.0 is stored, assigning 10.00 compares equal, so
        /// the field keeps 10.0 and nothing is raised.
        /// </summary>
        private System.Nullable<decimal> _event_cost;
        public System.Nullable<decimal> event_cost
        {
            get { return _event_cost; }
            set { if (_event_cost != value) { _event_cost = value; OnPropertyChanged("event_cost"); } }
        }

        private System.Nullable<decimal> _finalcost;
        public System.Nullable<decimal> finalcost { get { return _finalcost; } set { if (_finalcost != value) { _finalcost = value; OnPropertyChanged("finalcost"); } } }

        private System.Nullable<System.DateTime> _invoiceDate;
        /// <summary>
        /// The string passed to OnPropertyChanged is the public name InvoiceDate, not the
        /// lower-case field name.
        /// </summary>
        public System.Nullable<System.DateTime> InvoiceDate { get { return _invoiceDate; } set { if (_invoiceDate != value) { _invoiceDate = value; OnPropertyChanged("InvoiceDate"); } } }

        private System.Nullable<System.DateTime> _invoiceLastPrint;
        public System.Nullable<System.DateTime> InvoiceLastPrint { get { return _invoiceLastPrint; } set { if (_invoiceLastPrint != value) { _invoiceLastPrint = value; OnPropertyChanged("InvoiceLastPrint"); } } }
        #endregion

        /// <summary>
        /// The list is compared by reference, so adding or removing items in the existing list
        /// raises no notification; only assigning a different list instance does.
        /// </summary>
        private System.Collections.Generic.List<IOrderItem> _orderItems;
        public System.Collections.Generic.List<IOrderItem> OrderItems { get { return _orderItems; } set { if (_orderItems != value) { _orderItems = value; OnPropertyChanged("OrderItems"); } } }

        /// <summary>
        /// Leaves every field at its default, so OrderItems, the dates and the cost properties are
        /// null until assigned.
        /// </summary>
        public EventFinancialView()
        {
        }
    }
}
