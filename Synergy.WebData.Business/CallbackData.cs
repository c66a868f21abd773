/*
 * View model for a callback due on a customer or prospect, with the contact's name, phones, email,
 * web site, representative and history. Each setter raises PropertyChanged through SynergyViewBase
 * only when the new value differs from the stored one.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// A callback due for a customer or prospect, with its contact details.
    /// </summary>
    public class CallbackData : SynergyViewBase
    {
        /// <summary>
        /// Callback is a plain DateTime and starts at DateTime.MinValue, while Date below is
        /// nullable and starts null.
        /// </summary>
        private DateTime _callback;
        public DateTime Callback
        {
            get { return _callback; }
            // DateTime != compares ticks only, so the same instant with a different Kind counts as
            // unchanged and raises nothing.
            set { if (_callback != value) { _callback = value; OnPropertyChanged("Callback"); } }
        }

        private DateTime? _date;
        public DateTime? Date
        {
            get { return _date; }
            // Lifted comparison: null to null raises nothing, while null to a value or a value to
            // null raises PropertyChanged.
            set { if (_date != value) { _date = value; OnPropertyChanged("Date"); } }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
        }

        private string _email;
        public string Email
        {
            get { return _email; }
            set { if (_email != value) { _email = value; OnPropertyChanged("Email"); } }
        }

        private string _history;
        public string History
        {
            get { return _history; }
            // Any difference, even in trailing whitespace, counts as a change and raises
            // PropertyChanged.
            set { if (_history != value) { _history = value; OnPropertyChanged("History"); } }
        }

        private string _homePhone;
        public string HomePhone
        {
            get { return _homePhone; }
            set { if (_homePhone != value) { _homePhone = value; OnPropertyChanged("HomePhone"); } }
        }

        /// <summary>
        /// ID starts at 0, and assigning 0 to a new instance raises no event.
        /// </summary>
        private int _iD;
        public int ID
        {
            get { return _iD; }
            set { if (_iD != value) { _iD = value; OnPropertyChanged("ID"); } }
        }

        private string _lastAction;
        public string LastAction
        {
            get { return _lastAction; }
            set { if (_lastAction != value) { _lastAction = value; OnPropertyChanged("LastAction"); } }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { if (_name != value) { _name = value; OnPropertyChanged("Name"); } }
        }

        private string _officePhone;
        public string OfficePhone
        {
            get { return _officePhone; }
            set { if (_officePhone != value) { _officePhone = value; OnPropertyChanged("OfficePhone"); } }
        }

        private string _representative;
        public string Representative
        {
            get { return _representative; }
            set { if (_representative != value) { _representative = value; OnPropertyChanged("Representative"); } }
        }

        private string _salesRep;
        public string SalesRep
        {
            get { return _salesRep; }
            set { if (_salesRep != value) { _salesRep = value; OnPropertyChanged("SalesRep"); } }
        }

        private string _mobilePhone;
        public string MobilePhone
        {
            // Phone setters compare strings exactly, so a number that differs only in spacing or
            // case counts as a change.
            get { return _mobilePhone; }
            set { if (_mobilePhone != value) { _mobilePhone = value; OnPropertyChanged("MobilePhone"); } }
        }

        private string _webSite;
        public string WebSite
        {
            get { return _webSite; }
            // WebSite is stored as given, with no format check.
            set { if (_webSite != value) { _webSite = value; OnPropertyChanged("WebSite"); } }
        }
    }
}
