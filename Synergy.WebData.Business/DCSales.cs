/*
 * Holds one sales distribution line as text fields. Each setter stores the value and raises
 * PropertyChanged with the property's name only when the new string differs, so re-assigning an
 * equal value is silent.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One distribution line of the DC sales export.
    /// </summary>
    public class DCSales : SynergyViewBase
    {
        /// <summary>
        /// Account is stored exactly as given, with no trimming or case change, so "abc" and "ABC"
        /// count as different values.
        /// </summary>
        private string _account;
        public string Account
        {
            get { return _account; }
            set { if (_account != value) { _account = value; OnPropertyChanged("Account"); } }
        }

        /// <summary>
        /// Amount is a string, so "5" and "5.0" are different values here, and switching between
        /// them raises the event.
        /// </summary>
        private string _amount;
        public string Amount
        {
            get { return _amount; }
            set { if (_amount != value) { _amount = value; OnPropertyChanged("Amount"); } }
        }

        private string _batchID;
        public string BatchID
        {
            get { return _batchID; }
            set { if (_batchID != value) { _batchID = value; OnPropertyChanged("BatchID"); } }
        }

        private string _customerID;
        public string CustomerID
        {
            get { return _customerID; }
            set { if (_customerID != value) { _customerID = value; OnPropertyChanged("CustomerID"); } }
        }

        private string _distributionReference;
        public string DistributionReference
        {
            get { return _distributionReference; }
            set { if (_distributionReference != value) { _distributionReference = value; OnPropertyChanged("DistributionReference"); } }
        }

        /// <summary>
        /// The notification name keeps the property's underscore, so the two have to change
        /// together.
        /// </summary>
        private string _debit_Credit;
        public string Debit_Credit
        {
            get { return _debit_Credit; }
            set { if (_debit_Credit != value) { _debit_Credit = value; OnPropertyChanged("Debit_Credit"); } }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
        }

        /// <summary>
        /// DistType and DocType are stored as given; nothing here limits them to particular codes.
        /// </summary>
        private string _distType;
        public string DistType
        {
            get { return _distType; }
            set { if (_distType != value) { _distType = value; OnPropertyChanged("DistType"); } }
        }

        private string _docNo;
        public string DocNo
        {
            get { return _docNo; }
            set { if (_docNo != value) { _docNo = value; OnPropertyChanged("DocNo"); } }
        }

        private string _docType;
        public string DocType
        {
            get { return _docType; }
            set { if (_docType != value) { _docType = value; OnPropertyChanged("DocType"); } }
        }

        /// <summary>
        /// InvDate is text, so the date is neither parsed nor checked when it is set.
        /// </summary>
        private string _invDate;
        public string InvDate
        {
            get { return _invDate; }
            set { if (_invDate != value) { _invDate = value; OnPropertyChanged("InvDate"); } }
        }

        /// <summary>
        /// Going from null to null is silent; going from null to an empty string raises the event,
        /// since the two strings are not equal.
        /// </summary>
        private string _salesPersonID;
        public string SalesPersonID
        {
            get { return _salesPersonID; }
            set { if (_salesPersonID != value) { _salesPersonID = value; OnPropertyChanged("SalesPersonID"); } }
        }
    }
}
