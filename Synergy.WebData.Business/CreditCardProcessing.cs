using System;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// A bindable helper for choosing an expiration month and year, and for charging a single
    /// event. Errors are reported as strings instead of exceptions.
    /// </summary>
    public class CreditCardProcessing : INotifyPropertyChanged
    {
        #region AC:  Public Properties
        public List<int> Months { get; private set; }
        public List<int> Years { get; private set; }
        /// <summary>
        /// A change also raises ExpirationDate so bound views refresh the combined MMYY value.
        /// </summary>
        public int SelectedMonth
        {
            get { return _selectedMonth; }
            set
            {
                if (_selectedMonth != value)
                {
                    _selectedMonth = value;
                    OnPropertyChanged("SelectedMonth");
                    OnPropertyChanged("ExpirationDate");
                }
            }
        }
        public int SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                if (_selectedYear != value)
                {
                    _selectedYear = value;
                    OnPropertyChanged("SelectedYear");
                    OnPropertyChanged("ExpirationDate");
                }
            }
        }
        public string ExpirationDate
        {
            // Example: month 5 and a four-digit year ending in 27 give "0527". Before a month and
            // year are chosen this is "0000".
            get { return $"{SelectedMonth:00}{SelectedYear % 100:00}"; }
            set
            {
                // Takes MMYY. The two-digit year is placed in the current century, so "27" becomes
                // the current century's year 27.
                SelectedMonth = int.Parse(value.Substring(0, 2));
                // This will be ok until the year 2099.
                SelectedYear = int.Parse(value.Substring(2)) + Utility.Now.Year / 100 * 100;
                OnPropertyChanged("ExpirationDate");
            }
        }
        public string DatabaseUpdateResult { get; private set; }
        #endregion
        #region AC:  Private field
        private IProcessCard _cardProcessor;
        private int _selectedMonth;
        private int _selectedYear;
        #endregion
        #region AC:  Constructors
        /// <summary>
        /// Private, so every instance is created with a card processor.
        /// </summary>
        private CreditCardProcessing()
        {
            PopulateMonths();
            PopulateYears();
        }
        /// <summary>
        /// This constructor simply takes a <see cref="IProcessCard"/> which the system will use to make the 'dtc charge'.
        /// The constructor will delegate off the work.
        /// </summary>
        /// <param name="cardProcessor"></param>
        public CreditCardProcessing(IProcessCard cardProcessor) : this()
        {
            _cardProcessor = cardProcessor;
        }
        #endregion
        #region ProcessTransaction codein
        /// <summary>
        /// Process credit card information with a <see cref="EventEntity"/>
        /// </summary>
        /// <returns>
        /// Returns an error message if something occured processing the card (declined card) or if the system was unable
        /// to update the db. If it returns an empty string all completed successfully.
        /// </returns>
        public string ProcessTransaction(DTCConnReturnValues inputValues, EventEntity eventEntity)
        {
            DTCConnReturnValues resultValues;
            try
            {
                // Processor exceptions are published and returned as a message. This method never
                // lets them escape.
                resultValues = _cardProcessor.ProcessTransaction(eventEntity, inputValues);
            }
            catch (Exception ex)
            {
                string message = $"Event ID {eventEntity.eveid} - Unable to process card: {Utility.GetFullExceptionMessage(ex)}";
                ExceptionManager.Publish(new ApplicationException(message));
                return message;
            }
            if (resultValues.Success)
            {
                try
                {
                    // An empty string means the charge and every save succeeded.
                    return UpdateDatabase(resultValues, eventEntity);
                }
                catch (Exception ex)
                {
                    string message = $"Event ID {eventEntity.eveid} - Unable to update database: {Utility.GetFullExceptionMessage(ex)}";
                    ExceptionManager.Publish(new ApplicationException(message));
                    return message;
                }
            }
            // A declined card returns the processor's response code and text. Nothing is written.
            return $"Event ID {eventEntity.eveid} - Unable to process card: {resultValues.ResponseCode}:{resultValues.ResponseText}";
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Default to 12 months
        /// </summary>
        private void PopulateMonths()
        {
            Months = new List<int>();
            for (int i = 0; i < 12; i++)
            {
                Months.Add(i + 1);
            }
        }
        /// <summary>
        /// Calculate the year for the 'current' year and one which is approximately ten years in the future.
        /// </summary>
        private void PopulateYears()
        {
            // Covers the current year and the nine years after it, ten entries in all.
            Years = new List<int>();
            int year = Utility.Now.Year;
            for (int i = 0; i < 10; i++)
            {
                Years.Add(year + i);
            }
        }
        #region UpdateDatabase codein
        /// <summary>
        /// Save the payment and update the totals of the event.
        /// </summary>
        /// <param name="values">Credit card data</param>
        /// <param name="eventEntity"><see cref="EventEntity"/></param>
        /// <returns>Returns an error message if the system was unable to update the
        /// db. If it returns an empty string all completed successfully.</returns>
        private string UpdateDatabase(DTCConnReturnValues values, EventEntity eventEntity)
        {
            string message = "";
            // Both credits and voids negate TransactionAmount. Voids do not read VoidedAmount
            // here.
            decimal amount = values.Action == CreditCardActionType.CREDITTRANSACTION
                || values.Action == CreditCardActionType.VOIDTRANSACTION
                ? -values.TransactionAmount
                : values.TransactionAmount;
            Utility utility = new Utility();
            var controller = new Payment();
            controller.NewEntity();
            controller.Entity.payamount = amount;
            controller.Entity.payauthnum = values.ApprovalCode;

            // The century is fixed at 20. Example: "0527" becomes 05/01/2027, one month is added,
            // and one second is subtracted, giving 05/31/2027 23:59:59.
            DateTime expDate = Convert.ToDateTime(values.ExpirationDate.Left(2) + "/01/20" + values.ExpirationDate.Substring(2), System.Globalization.CultureInfo.InvariantCulture)
                                                    .AddMonths(1);

            DateTime paycardexpire = expDate.AddSeconds(-1);
            controller.Entity.paycardexpire = paycardexpire;
            controller.Entity.paycardname = values.NameOnCard;
            controller.Entity.paycardnum = Utility.GetRadactedNumber(values.AccountNumber);
            controller.Entity.paycardtype = values.CardType;
            controller.Entity.paycusid = eventEntity.cusid.GetValueOrDefault();
            controller.Entity.paydate = Utility.Now;
            controller.Entity.paymethod = values.Action == CreditCardActionType.VOIDTRANSACTION ? "VOID" : "CREDIT CARD";
            controller.Entity.paynotapplied = decimal.Zero;
            controller.Entity.payusrfk = mmAppBase.UserMgr.UserID;

            // Save the new payment row and record the Id so we can link it to the billing record.
            mmSaveDataResult result = controller.SaveEntity();
            // If the payment save fails, the error is added to the message and processing
            // continues with paymentId left at 0.
            int paymentId = 0;
            if (result == mmSaveDataResult.RulesPassed)
            {
                paymentId = controller.Entity.pay_pk;
            }
            else
            {
                message = $"Unable to save payment: {controller.SaveErrorMessage}. ";
            }

            Event eventController = new Event();
            Billing billingController = new Billing();
            eventController.RegisterChildBizObj(billingController);
            var eve = eventController.GetByPk(eventEntity.eveid);

            // Create the new event billing entity
            BillingEntity entity = billingController.NewEntity();
            entity.evb_amount = amount;
            entity.evb_art = values.ResponseText.Left(25);
            entity.evb_authnum = values.ApprovalCode;
            entity.evb_cardexpire = paycardexpire;
            entity.evb_cardname = values.NameOnCard;
            entity.cccrypt = utility.EncryptCreditCard(values.AccountNumber);
            entity.CardNumberIsToken = values.AccountNumberIsToken;
            entity.evb_cardtype = values.CardType;
            entity.evb_carstr = values.Address1.Left(25);
            entity.evb_carzip = values.ZipCode;
            entity.evb_date = Utility.Now;
            entity.evb_evefk = eventEntity.eveid;
            entity.evb_method = values.Action == CreditCardActionType.VOIDTRANSACTION ? "VOID" : "CREDIT CARD";
            entity.evb_order = values.ResponseCode;
            entity.evb_payfk = paymentId;
            entity.evb_receiptnum = "";
            entity.evb_recvdate = Utility.Now;
            entity.evb_respcd = eventEntity.eveid + " " + eventEntity.cusid;
            entity.evb_trancd = values.TransactionSequenceNumber;
            entity.evb_type = values.Action == CreditCardActionType.AUTHORIZEONLINE ? "P" : "C";
            entity.evb_updated = Utility.Now;
            entity.evb_usrfk = mmAppBase.UserMgr.UserID;
            // The event is reloaded by id, and its totals move by the signed amount, just as
            // UpdateEvent does.
            eve.totalpaid += amount;
            eve.event_cost -= amount;
            eve.balance_du -= amount;
            mmSaveDataResult eventResult = eventController.SaveEntity(eve);
            // The caller's entity is given the new totals only when the save passes, whether the
            // row was added or updated.
            if (eventResult == mmSaveDataResult.RulesPassed)
            {
                // Success
                eventEntity.totalpaid = eve.totalpaid;
                eventEntity.event_cost = eve.event_cost;
                eventEntity.balance_du = eve.balance_du;
            }
            else
            {
                message += $"Unable to save billing: {eventController.SaveErrorMessage}. ";
            }
            return message;
        }
        #endregion
        #endregion
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
