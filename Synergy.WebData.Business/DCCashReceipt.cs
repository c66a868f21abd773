/*
 * Holds one cash receipt line as text fields; no parsing or formatting is done here. Each setter
 * stores the value and raises PropertyChanged with the property's name only when the new string
 * differs from the stored one.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One line of the DC cash receipts export.
    /// </summary>
    public class DCCashReceipt : SynergyViewBase
    {
        /// <summary>
        /// Amount is kept as a string, so the comparison is textual. Changing "10" to "10.00"
        /// counts as a change and raises the event, even though the number is the same.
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

        private string _checkbookID;
        public string CheckbookID
        {
            get { return _checkbookID; }
            set { if (_checkbookID != value) { _checkbookID = value; OnPropertyChanged("CheckbookID"); } }
        }

        /// <summary>
        /// The string passed to OnPropertyChanged is the property name with its underscore. If the
        /// property is renamed without changing this string, the change is reported under the old
        /// name.
        /// </summary>
        private string _check_CardNo;
        public string Check_CardNo
        {
            get { return _check_CardNo; }
            set { if (_check_CardNo != value) { _check_CardNo = value; OnPropertyChanged("Check_CardNo"); } }
        }

        /// <summary>
        /// Setting null over null is silent, but setting an empty string over null counts as a
        /// change.
        /// </summary>
        private string _comment;
        public string Comment
        {
            get { return _comment; }
            set { if (_comment != value) { _comment = value; OnPropertyChanged("Comment"); } }
        }

        private string _creditCardID;
        public string CreditCardID
        {
            get { return _creditCardID; }
            set { if (_creditCardID != value) { _creditCardID = value; OnPropertyChanged("CreditCardID"); } }
        }

        private string _customerID;
        public string CustomerID
        {
            get { return _customerID; }
            set { if (_customerID != value) { _customerID = value; OnPropertyChanged("CustomerID"); } }
        }

        /// <summary>
        /// Date is also text, so no date checking or culture conversion happens when it is set.
        /// </summary>
        private string _date;
        public string Date
        {
            get { return _date; }
            set { if (_date != value) { _date = value; OnPropertyChanged("Date"); } }
        }

        /// <summary>
        /// Debit_Credit accepts any string; nothing here limits it to particular values.
        /// </summary>
        private string _debit_Credit;
        public string Debit_Credit
        {
            get { return _debit_Credit; }
            set { if (_debit_Credit != value) { _debit_Credit = value; OnPropertyChanged("Debit_Credit"); } }
        }

        private string _distributionAccount;
        public string DistributionAccount
        {
            get { return _distributionAccount; }
            set { if (_distributionAccount != value) { _distributionAccount = value; OnPropertyChanged("DistributionAccount"); } }
        }

        private string _distributionReference;
        public string DistributionReference
        {
            get { return _distributionReference; }
            set { if (_distributionReference != value) { _distributionReference = value; OnPropertyChanged("DistributionReference"); } }
        }

        private string _distributionType;
        public string DistributionType
        {
            get { return _distributionType; }
            set { if (_distributionType != value) { _distributionType = value; OnPropertyChanged("DistributionType"); } }
        }

        /// <summary>
        /// PaymentType is free text as well, and any string, null included, is stored as given.
        /// </summary>
        private string _paymentType;
        public string PaymentType
        {
            get { return _paymentType; }
            set { if (_paymentType != value) { _paymentType = value; OnPropertyChanged("PaymentType"); } }
        }
    }
}
