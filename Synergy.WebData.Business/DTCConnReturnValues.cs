/*
 * Carries one card operation in both directions. Callers fill in the card, amount and action, a
 * card processor returns an instance with response and approval data, and the payment code reads
 * both to build Payment, Billing and EventBilling rows. Address, city, state, country and zip
 * setters turn null into an empty string, but a property that was never set still reads null. The
 * copy constructor goes through those setters while Clone copies fields directly, so the two can
 * differ on unset address values.
 */
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Copy of DTCConnReturnValues, this is what the dtcConnect webservice returns.
    /// </summary>
    public class DTCConnReturnValues
    {
        #region Return values
        /// <summary>
        /// In the payment code, VOIDTRANSACTION and CREDITTRANSACTION make the saved amount
        /// negative. The action also picks the billing type letter and the VOID payment method.
        /// </summary>
        public CreditCardActionType Action { get; set; }
        public CreditCardDataSourceType DataSource { get; set; }
        /// <summary>
        /// The payment code saves rows only when this is true; a false result is returned or
        /// reported without touching the database.
        /// </summary>
        public bool Success { get; set; }
        
        public string NameOnCard { get; set; }
        // I cannot set the address to null in this container.
        private string _address1;
        /// <summary>
        /// These backing fields have no initialisers, so each stays null until its setter runs.
        /// </summary>
        private string _address2;
        private string _city;
        private string _state;
        private string _country;
        private string _zipCode;
        /// <summary>
        /// Example: setting Address1 to null stores an empty string, which SaveBilling then passes
        /// through Left(25) for evb_carstr.
        /// </summary>
        public string Address1
        {
            get { return _address1; }
            set { _address1 = value ?? string.Empty; }
        }
        public string Address2
        {
            get { return _address2; }
            set { _address2 = value ?? string.Empty; }
        }
        public string City
        {
            get { return _city; }
            set { _city = value ?? string.Empty; }
        }
        public string State
        {
            get { return _state; }
            set { _state = value ?? string.Empty; }
        }
        public string Country
        {
            get { return _country; }
            set { _country = value ?? string.Empty; }
        }
        public string ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value ?? string.Empty; }
        }
        // This value will have been updated by the TransVault service to have the correct transaction amount due, 
        // gratuity and transaction total.
        public decimal TransactionAmount { get; set; }
        public decimal GratuityAmount { get; set; }
        public decimal SettlementAmount { get; set; }

        /// <summary>
        /// When RedactedCardNumber is null, the processing code derives it from this value. This
        /// value itself goes through EncryptCreditCard before it is stored in Billing and
        /// EventBilling.
        /// </summary>
        public string AccountNumber { get; set; }
        public string CCV { get; set; }
        // If true, the AccountNumber above is a token.
        public bool AccountNumberIsToken { get; set; }
        // Format: MMYY
        public string ExpirationDate { get; set; }
        /// <summary>
        /// Compared with "ACH" ignoring case. An ACH value skips expiration parsing and writes bank
        /// account fields, not card fields, into EventBilling.
        /// </summary>
        public string CardType { get; set; }


        /// <summary>
        /// Stored as evb_order in Billing, and joined with ResponseText in the failure message when
        /// Success is false.
        /// </summary>
        public string ResponseCode { get; set; }
        /// <summary>
        /// Saved as the authorisation number on both the Payment and Billing rows.
        /// </summary>
        public string ApprovalCode { get; set; }
        public string AVSResultCode { get; set; }
        public string TransactionSequenceNumber { get; set; }
        public string ResponseText { get; set; }
        public string OperationStatus { get; set; }
        // Format: YYYYMMDD
        public string LocalTransactionDate { get; set; }
        // Format: hhmmss
        public string LocalTransactionTime { get; set; }
        // Sadly, the redacted number is not saved in TransVault's
        // LastResponse.  It's only in the CardData.
        public string RedactedCardNumber { get; set; }
        // Only needed for void transactions
        public decimal? VoidedAmount { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// SaveBilling stores an empty string when this is null.
        /// </summary>
        public string CheckNumber { get; set; }
        public string CheckType { get; set; }
        public string BankAccountName { get; set; }
        /// <summary>
        /// Copied to the Billing row for every payment and, for ACH, to EventBilling as the routing
        /// number.
        /// </summary>
        public string BankRoutingNumber{ get; set; }
        public int? CustomerIdType { get; set; }
        public string CustomerId { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneNumberType { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public DTCConnReturnValues()
        {
        }
        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="input">Source values for cloning</param>
        public DTCConnReturnValues(DTCConnReturnValues input)
        {
            // Every property is assigned through its setter, so the copy's address values are
            // never null. For example, a source whose City was never set gives a copy whose City
            // is an empty string.
            AccountNumber = input.AccountNumber;
            AccountNumberIsToken = input.AccountNumberIsToken;
            Action = input.Action;
            Address1 = input.Address1;
            Address2 = input.Address2;
            ApprovalCode = input.ApprovalCode;
            AVSResultCode = input.AVSResultCode;
            BankAccountName = input.BankAccountName;
            BankRoutingNumber = input.BankRoutingNumber;
            CardType = input.CardType;
            CCV = input.CCV;
            CheckNumber = input.CheckNumber;
            CheckType = input.CheckType;
            City = input.City;
            CustomerId = input.CustomerId;
            CustomerIdType = input.CustomerIdType;
            Country = input.Country;
            DataSource = input.DataSource;
            EmailAddress = input.EmailAddress;
            ExpirationDate = input.ExpirationDate;
            GratuityAmount = input.GratuityAmount;
            LocalTransactionDate = input.LocalTransactionDate;
            LocalTransactionTime = input.LocalTransactionTime;
            NameOnCard = input.NameOnCard;
            Notes = input.Notes;
            OperationStatus = input.OperationStatus;
            PhoneNumber = input.PhoneNumber;
            PhoneNumberType = input.PhoneNumberType;
            RedactedCardNumber = input.RedactedCardNumber;
            ResponseCode = input.ResponseCode;
            ResponseText = input.ResponseText;
            SettlementAmount = input.SettlementAmount;
            State = input.State;
            Success = input.Success;
            TransactionAmount = input.TransactionAmount;
            TransactionSequenceNumber = input.TransactionSequenceNumber;
            VoidedAmount = input.VoidedAmount;
            ZipCode = input.ZipCode;
        }
        /// <summary>
        /// Shallow copy of the values
        /// </summary>
        /// <param name="input">Value to clone</param>
        /// <returns>New instance of the same type</returns>
        public static DTCConnReturnValues Clone(DTCConnReturnValues input)
        {
            // MemberwiseClone copies the backing fields as they are, so unlike the copy
            // constructor, an unset address value stays null in the clone. String members point to
            // the same instances, which cannot change.
            return input.MemberwiseClone() as DTCConnReturnValues;
        }
        #endregion
    }
}
