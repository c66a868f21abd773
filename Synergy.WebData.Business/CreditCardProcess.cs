using System;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Provide ability to process a credit card using different back ends.
    /// The processor type is selected in the application settings.<br/>
    /// Included in the business logic are four database tables that are updated:
    /// <list type="bullet">
    /// <item>Event.  Update the total paid, amount owed and balance due</item>
    /// <item>Payment.  Add a new row for the payment</item>
    /// <item>EventBilling.  Save the encrypted card number and the redacted card number.</item>
    /// <item>Billing</item>
    /// </list>
    /// In addition a log entry is made for all requests consisting of two parts: the request and the results. 
    /// </summary>
    public class CreditCardProcess : ABusinessProcess
    {
        #region AC:  Private codein
        /// <summary>
        /// Controllers registered in SetupBusinessObjects share one connection, so their saves join
        /// the transaction that the event controller begins.
        /// </summary>
        private readonly Event _eventController;
        private readonly EventBilling _eventBillingController;
        private readonly Payment _paymentController;
        private readonly Billing _billingController;
        private readonly CreditCardLog _logController;
        /// <summary>
        /// Set by ProcessCardWithEvent and read by the single-event UpdateDatabase, so the card
        /// must be processed before the database is updated.
        /// </summary>
        private EventEntity _eventEntity;
        private IProcessCard _cardProcessor;
        private readonly Utility _utility = new Utility();
        #endregion

        #region AC:  Property Declarations
        /// <summary>
        /// Created lazily from the "CreditCardProcessor" app setting, with "Undefined" when the
        /// setting is missing. Assigning a value first, for example a test double, stops the
        /// setting from being read.
        /// </summary>
        public IProcessCard CardProcessor
        {
            get
            {
                if (_cardProcessor == null)
                {
                    _cardProcessor = CardProcessingService.GetProcessor(Utility.GetAppSetting("CreditCardProcessor", "Undefined"),
                        null, null);
                }
                return _cardProcessor;
            }
            set { _cardProcessor = value; }
        }
        /// <summary>
        /// When set, this overrides the event's own cost center on every Billing row.
        /// </summary>
        public string CostCenter { get; set; }
        /// <summary>
        /// When true, no transaction is begun, committed or rolled back here, so the caller must
        /// own the transaction.
        /// </summary>
        public bool SupressTransaction { get; set; }
        #endregion

        #region AC:  Constructor codein
        /// <summary>
        /// Default constructor.  Create the controllers and setup the business objects.
        /// </summary>
        public CreditCardProcess()
        {
            _eventController = new Event();
            _eventBillingController = new EventBilling();
            _paymentController = new Payment();
            _billingController = new Billing();
            _logController = new CreditCardLog();
            SetupBusinessObjects();
        }

        /// <summary>
        /// For testing
        /// </summary>
        /// <param name="eventController"></param>
        /// <param name="eventBillingController"></param>
        /// <param name="paymentController"></param>
        /// <param name="billingController"></param>
        /// <param name="logController"></param>
        public CreditCardProcess(
            Event eventController, EventBilling eventBillingController, Payment paymentController,
                Billing billingController, CreditCardLog logController)
        {
            _eventController = eventController;
            _eventBillingController = eventBillingController;
            _paymentController = paymentController;
            _billingController = billingController;
            _logController = logController;

            SetupBusinessObjects();
        }

        /// <summary>
        /// AC: Setup a child controller.  This has the effect of passing the parent's database connection
        /// to the child controller so they will use the same connection and will use the same transaction.<br/>
        /// This method will also set the primary controller (the event controller in this case).
        /// </summary>
        private void SetupBusinessObjects()
        {
            // The event controller becomes the primary object. Its TransactionBegin, Commit and
            // Rollback cover every child registered below.
            PrimaryBusinessObject = RegisterBizObj(_eventController) as Event;
            this.SetupChildController(_eventBillingController);
            this.SetupChildController(_paymentController);
            this.SetupChildController(_billingController);
            this.SetupChildController(_logController);
        }
        #endregion

        /// <summary>
        /// Multiple payments for an event.
        /// </summary>
        /// <param name="inputValues">The card data</param>
        /// <param name="payments">The event id and payment pairs</param>
        /// <returns>The credit card 'terminal' processing results</returns>
        public DTCConnReturnValues ProcessCreditCardTransaction(
            DTCConnReturnValues inputValues, List<Pair<int, decimal>> payments)
        {
            // Only positive amounts are accepted, because this path never negates amounts for
            // credits or voids. An empty list passes this check but then fails at First() before
            // any charge is made. Example: payments of 50 and 25.50 become one charge of 75.50.
            if (payments.Any(p => p.Second <= 0M)) throw new CreditCardProcessingException("Payments must be positive");
            decimal amount = payments.Select(p => p.Second).Sum();
            inputValues.TransactionAmount = amount;
            // One charge is made for the whole sum. It is processed and logged against the first
            // event only.
            DTCConnReturnValues result = ProcessCardWithEvent(inputValues, payments.First().First);
            if (result.Success)
            {
                // Nothing is written for a declined result. The caller reads Success on the
                // returned values.
                UpdateDatabase(inputValues, result, payments, amount);
            }
            return result;
        }

        /// <summary>
        /// Process the card and save the information in the database.
        /// </summary>
        /// <param name="inputValues">Information to send to dtcConnect</param>
        /// <param name="eventId">The unique event <see cref="EventEntity.eveid"/></param>
        /// <returns>The results of the 'process card' operation.</returns>
        public DTCConnReturnValues ProcessCreditCardTransaction(DTCConnReturnValues inputValues, int eventId)
        {
            DTCConnReturnValues results = ProcessCardWithEvent(inputValues, eventId);
            if (results.Success)
            {
                UpdateDatabase(inputValues, results);
            }
            return results;
        }

        /// <summary>
        /// Delete a stored card when the card processor supports deleting cards.
        /// </summary>
        /// <param name="costCenter">The cost center for the 'site' to use</param>
        /// <param name="view">Card data</param>
        /// <returns>True = success, False = error.</returns>
        public bool DeleteCard(string costCenter, CreditCardInfoView view)
        {
            var deleteCard = CardProcessor as IDeleteCard;
            // A processor that cannot delete stored cards counts as success, so callers are not
            // blocked.
            return deleteCard?.DeleteCard(costCenter, view) ?? true;
        }

        #region AC:  ProcessCardWithEvent codein
        /// <summary>
        /// Process credit card information using an eventId then
        /// save the results in a log after the processing has finished.
        /// </summary>
        /// <param name="inputValues">Information to send to dtcConnect</param>
        /// <param name="eventId">The unique event <see cref="EventEntity.eveid"/></param>
        /// <returns>The results of processing the card.</returns>
        /// <exception cref="CreditCardProcessingException">Wraps unhandled exceptions</exception>
        private DTCConnReturnValues ProcessCardWithEvent(DTCConnReturnValues inputValues, int eventId)
        {
            // The processor's result may not carry the redacted number. It is filled from the
            // input here so later saves can copy it across.
            if (inputValues.RedactedCardNumber == null)
            {
                inputValues.RedactedCardNumber = Utility.GetRadactedNumber(inputValues.AccountNumber);
            }
            // Kept in _eventEntity for the single-event UpdateDatabase. A missing event throws
            // before any charge is attempted.
            _eventEntity = _eventController.GetByPk(eventId);
            if (!_eventEntity.HasValues)
            {
                throw new CreditCardProcessingException("Unable to access Event");
            }
            DTCConnReturnValues resultValues;
            try
            {
                resultValues = CardProcessor.ProcessTransaction(_eventEntity, inputValues);
                // If logging throws after a successful charge, the catch below still runs. That is
                // why the message asks for the portal to be checked before retrying.
                _logController.LogTransaction(eventId, inputValues, resultValues);
            }
            catch (System.Exception exception)
            {
                ExceptionManager.Publish(exception);
                _logController.LogException(eventId, inputValues, exception);
                throw new CreditCardProcessingException(
                    "Unable to process credit card. Please check the web portal for status of the transaction prior to trying to process again.",
                    exception
                );
            }
            return resultValues;
        }
        #endregion

        #region MM: UpdateDatabase codein
        /// <summary>
        /// Save the credit card information in the database.<br/>
        /// The following tables are updated:
        /// <list type="bullet">
        /// <item>Payment</item>
        /// <item>Billing</item>
        /// <item>Event</item>
        /// <item>EventBilling</item>
        /// </list>
        /// </summary>
        /// <param name="inputValues">The card data</param>
        /// <param name="resultValues">The credit card 'terminal' processing results</param>
        /// <exception cref="CreditCardProcessingException">Wraps unhandled exceptions.</exception>
        private void UpdateDatabase(DTCConnReturnValues inputValues, DTCConnReturnValues resultValues, IEnumerable<Pair<int, decimal>> payments, decimal amount)
        {
            // Set only after the commit succeeds, so a failing commit still leads to a rollback in
            // the finally block.
            bool success = false;
            try
            {
                if (!SupressTransaction) PrimaryBusinessObject.TransactionBegin();   // Begin the transaction
                // The Payment and Billing rows read the redacted number from the result, not from
                // the input.
                resultValues.RedactedCardNumber = inputValues.RedactedCardNumber;
                DateTime? cardExpiration = null;
                // Need a little cleanup here due to ACH and Cash payments which do not have a card number expiration value
                if (!inputValues.CardType.Equals("ACH", StringComparison.CurrentCultureIgnoreCase))
                {
                    cardExpiration = GetCardExpiration(resultValues);
                }
                // One Payment row holds the full total. Each event then gets its own Billing row
                // pointing at that same payment key.
                int paymentPk = SavePayment(resultValues, amount, cardExpiration);
                foreach (var p in payments)
                {
                    SaveBillingEventAndEventBilling(inputValues, resultValues, p.First, p.Second, cardExpiration, paymentPk);
                }
                if (!SupressTransaction) PrimaryBusinessObject.TransactionCommit();  // Commit the transaction.
                success = true;
            }
            catch (Exception exception)
            {
                ExceptionManager.Publish(exception);
                throw new CreditCardProcessingException(
                    "The charge was successful but unable to update the database. Please submit a support ticket with details of this transaction.", exception
                );
            }
            finally
            {
                if (!success && !SupressTransaction) PrimaryBusinessObject.TransactionRollback(); // Rollback the transaction on error;
            }
        }

        private void SaveBillingEventAndEventBilling(DTCConnReturnValues inputValues, DTCConnReturnValues resultValues,
            int eventId, decimal amount, DateTime? cardExpiration, int paymentPk)
        {
            // Each event is reloaded by id, so a list that names one event twice updates its
            // totals twice.
            var eventEntity = _eventController.GetByPk(eventId);
            SaveBilling(resultValues, amount, cardExpiration, paymentPk, eventEntity);
            UpdateEvent(eventEntity, amount);
            UpdateEventBilling(inputValues, resultValues, eventEntity.eveid);
        }

        /// <summary>
        /// For a single event, credits and voids are stored as negative amounts so that UpdateEvent
        /// reverses the totals.
        /// </summary>
        private void UpdateDatabase(DTCConnReturnValues inputValues, DTCConnReturnValues resultValues)
        {
            bool success = false;
            try
            {
                if (!SupressTransaction) PrimaryBusinessObject.TransactionBegin();   // Begin the transaction
                decimal amountPaid = resultValues.TransactionAmount;
                if (resultValues.Action == CreditCardActionType.VOIDTRANSACTION)
                {
                    // A void uses the original VoidedAmount, not TransactionAmount. A null
                    // VoidedAmount becomes 0, so the totals do not change.
                    amountPaid = -inputValues.VoidedAmount.GetValueOrDefault();
                }
                else if (resultValues.Action == CreditCardActionType.CREDITTRANSACTION)
                {
                    // Example: a credit of 40 becomes -40. UpdateEvent then lowers totalpaid by 40
                    // and raises balance_du by 40.
                    amountPaid = -amountPaid;
                }
                DateTime? cardExpiration = null;
                // Need a little cleanup here due to ACH and Cash payments which do not have a card number expiration value
                if (!inputValues.CardType.Equals("ACH", StringComparison.CurrentCultureIgnoreCase))
                {
                    cardExpiration = GetCardExpiration(resultValues);
                }
                resultValues.RedactedCardNumber = inputValues.RedactedCardNumber;
                int paymentPk = SavePayment(resultValues, amountPaid, cardExpiration);
                SaveBilling(resultValues, amountPaid, cardExpiration, paymentPk, _eventEntity);
                UpdateEvent(_eventEntity, amountPaid);
                UpdateEventBilling(inputValues, resultValues, _eventEntity.eveid);
                if (!SupressTransaction) PrimaryBusinessObject.TransactionCommit();  // Commit the transaction.
                success = true;
            }
            catch (Exception exception)
            {
                ExceptionManager.Publish(exception);
                throw new CreditCardProcessingException("An exception occured during card processing.", exception);
            }
            finally
            {
                if (!success && !SupressTransaction) PrimaryBusinessObject.TransactionRollback(); // Rollback the transaction on error;
            }
        }

        private void UpdateEventBilling(DTCConnReturnValues inputValues, DTCConnReturnValues resultValues, int eventId)
        {
            // The EventBilling row must already exist. It is updated here and never created.
            EventBillingEntity entity = _eventBillingController.GetByEventId(eventId);
            if (!entity.HasValues)
            {
                throw new CreditCardProcessingException(
                        "The charge was successful but unable to retrieve EventBilling from the database." +
                        " Please submit a support ticket with details of this transaction."
                        );
            }
            // ACH and card data go to separate columns, so one event can keep both a stored bank
            // account and a stored card.
            if (inputValues.CardType.Equals("ACH", StringComparison.CurrentCultureIgnoreCase))
            {
                // When the stored redacted number matches the one just used, nothing is written,
                // so the existing encrypted value is kept.
                if (entity.BankRedactedAccountNumber != null &&
                    entity.BankRedactedAccountNumber.Equals(inputValues.RedactedCardNumber))
                {
                    return;
                }
                _eventBillingController.Entity.BankAccountNumber = _utility.EncryptCreditCard(resultValues.AccountNumber);
                _eventBillingController.Entity.BankRedactedAccountNumber = resultValues.RedactedCardNumber;
                _eventBillingController.Entity.BankRoutingNo = resultValues.BankRoutingNumber;
            }
            else
            {
                if (entity.cred_card != null && entity.cred_card.Equals(inputValues.RedactedCardNumber))
                {
                    return;
                }
                _eventBillingController.Entity.CardNumberIsToken = resultValues.AccountNumberIsToken;
                _eventBillingController.Entity.cccrypt = _utility.EncryptCreditCard(resultValues.AccountNumber);
                _eventBillingController.Entity.cred_card = inputValues.RedactedCardNumber;
            }
            // Any save result other than Added is treated as a failure, and the failure rolls back
            // the whole transaction.
            if (_eventBillingController.SaveEntity(entity) != mmSaveDataResult.RulesPassed)
            {
                throw new CreditCardProcessingException(
                        "The charge was successful but unable to update EventBilling in the database." +
                        " Please submit a support ticket with details of this transaction. " +
                        _eventBillingController.SaveErrorMessage
                        );
            }

        }

        /// <summary>
        /// Format the card expiration in the way <see cref="Payment"/> and <see cref="Billing"/> want to save the 
        /// expiration
        /// </summary>
        /// <param name="resultValues"></param>
        /// <returns>Expiry date</returns>
        private static DateTime? GetCardExpiration(DTCConnReturnValues resultValues)
        {
            // ExpirationDate is MMYY. The century is taken from today, so "0527" becomes "05/01/"
            // plus the current century and "27". Adding a month and then subtracting a day gives
            // the last day of May.
            if (resultValues.ExpirationDate == null)
            {
                return null;
            }
            string monthString = resultValues.ExpirationDate.Left(2);
            const string dayString = "/01/";
            string yearString =
                    (Utility.Today.Year / 100).ToString(CultureInfo.InvariantCulture) +
                    resultValues.ExpirationDate.Right(2);
            // The string is built month first and parsed with the invariant culture.
            DateTime expiration = DateTime.Parse(monthString + dayString + yearString, CultureInfo.InvariantCulture);
            expiration = expiration.AddMonths(1);
            return expiration.AddDays(-1);
        }

        /// <summary>
        /// Update the total paid, event_cost and balance due in the <see cref="EventEntity"/>
        /// </summary>
        private void UpdateEvent(EventEntity eventEntity, decimal amountPaid)
        {
            // Example: with balance_du 300, a payment of 100 raises totalpaid by 100 and leaves
            // balance_du at 200. A negative amount reverses both changes.
            eventEntity.totalpaid += amountPaid;
            eventEntity.event_cost -= amountPaid;
            eventEntity.balance_du -= amountPaid;
            eventEntity.eve_euser = mmAppBase.UserMgr.GetUserLanId();
            eventEntity.eve_edit = Utility.Now;
            // As with the other saves, any result other than Added throws, which rolls back the
            // Payment and Billing rows already written.
            if (_eventController.SaveEntity(eventEntity) != mmSaveDataResult.RulesPassed)
            {
                throw new CreditCardProcessingException("The charge was successful but unable to update Event in the database. Please submit a support ticket with details of this transaction. " + _eventController.SaveErrorMessage);
            }
        }

        /// <summary>
        /// Save new row to the <see cref="BillingEntity"/>.
        /// </summary>
        /// <param name="resultValues">Card processing results</param>
        /// <param name="paymentPk">The <see cref="PaymentEntity.pay_pk"/></param>
        private void SaveBilling(DTCConnReturnValues resultValues, decimal amountPaid, DateTime? cardExpiration,
            int paymentPk, EventEntity eventEntity)
        {
            BillingEntity entity = _billingController.NewEntity();
            entity.BankRoutingNumber = resultValues.BankRoutingNumber;
            entity.CardNumberIsToken = resultValues.AccountNumberIsToken;
            // A missing account number is encrypted as an empty string. A null encryption result
            // is stored as an empty byte array.
            entity.cccrypt = _utility.EncryptCreditCard(resultValues.AccountNumber ?? string.Empty) ?? new byte[0];
            entity.CostCenter = CostCenter ?? eventEntity.costcenter;
            entity.evb_amount = amountPaid;
            // The response text and street are cut to 25 characters for the Billing columns.
            entity.evb_art = resultValues.ResponseText.Left(25) ?? string.Empty;
            entity.evb_authnum = resultValues.ApprovalCode;
            entity.evb_cardexpire = cardExpiration;
            entity.evb_cardname = resultValues.NameOnCard;
            entity.evb_cardnum = resultValues.RedactedCardNumber ?? string.Empty;
            entity.evb_cardtype = resultValues.CardType;
            entity.evb_carstr = resultValues.Address1.Left(25) ?? string.Empty;
            entity.evb_carzip = resultValues.ZipCode;
            entity.evb_checknum = resultValues.CheckNumber ?? string.Empty;
            entity.evb_date = Utility.Now;
            entity.evb_evefk = eventEntity.eveid;
            // ACH takes priority over VOID, so an ACH void is still recorded as "ACH".
            entity.evb_method = resultValues.CardType.Equals("ACH", StringComparison.CurrentCultureIgnoreCase)
                    ? "ACH"
                    : resultValues.Action == CreditCardActionType.VOIDTRANSACTION
                        ? "VOID"
                        : "CREDIT CARD";
            entity.evb_order = resultValues.ResponseCode;
            entity.evb_payfk = paymentPk;
            entity.evb_recvdate = Utility.Now;
            // Records the event id and customer id separated by a space, for example "123 45".
            entity.evb_respcd = string.Format("{0} {1}", eventEntity.eveid, eventEntity.cusid);
            entity.evb_trancd = resultValues.TransactionSequenceNumber;
            entity.evb_type = GetTransactionType(resultValues.Action);
            entity.evb_updated = Utility.Now;
            // When no user is signed in, "UNKNO" is stored. Payment uses "TEST" in the same case.
            entity.evb_usrfk = mmAppBase.UserMgr.UserID.IsEmpty() ? "UNKNO" : mmAppBase.UserMgr.UserID;
            if (_billingController.SaveEntity(entity) != mmSaveDataResult.RulesPassed)
            {
                throw new CreditCardProcessingException("The charge was successful but unable to save Billing in the database, Please submit a support ticket with details of this transaction. " +
                    _billingController.SaveErrorMessage);
            }
        }

        /// <summary>
        /// Save new row to the <see cref="PaymentEntity"/>.
        /// </summary>
        /// <param name="resultValues">Card processing results</param>
        /// <returns>New row's primary key</returns>
        private int SavePayment(DTCConnReturnValues resultValues, decimal amountPaid, DateTime? cardExpiration)
        {
            // Every call starts a new entity, so each charge always gets its own Payment row.
            _paymentController.NewEntity();
            _paymentController.Entity.payamount = amountPaid;
            _paymentController.Entity.payauthnum = resultValues.ApprovalCode;
            _paymentController.Entity.paycardexpire = cardExpiration;
            _paymentController.Entity.paycardname = resultValues.NameOnCard ?? string.Empty;
            _paymentController.Entity.paycardnum = resultValues.RedactedCardNumber ?? string.Empty;
            _paymentController.Entity.paycardtype = resultValues.CardType;
            // The customer comes from the event controller's current Entity, not from the event
            // passed to SaveBilling.
            _paymentController.Entity.paycusid = _eventController.Entity.cusid.GetValueOrDefault();
            _paymentController.Entity.paydate = Utility.Now;
            _paymentController.Entity.paymethod = resultValues.Action == CreditCardActionType.VOIDTRANSACTION
                    ? "VOID"
                    : "CREDIT CARD";
            _paymentController.Entity.paynotapplied = 0;
            _paymentController.Entity.payusrfk = mmAppBase.UserMgr.UserID.IsEmpty() ? "TEST" : mmAppBase.UserMgr.UserID;
            int paymentId;
            if (_paymentController.SaveEntity() == mmSaveDataResult.RulesPassed)
            {
                paymentId = _paymentController.Entity.pay_pk;
            }
            else
            {
                throw new CreditCardProcessingException("The charge was successful but unable to save payment in the database. " +
                    "Please submit a support ticket with details of this transaction. " +
                    _paymentController.SaveErrorMessage);
            }
            return paymentId;
        }

        /// <summary>
        /// Convert the <see cref="CreditCardActionType"/> into the <see cref="BillingEntity.evb_type"/> that
        /// the billing system expects.
        /// </summary>
        private string GetTransactionType(CreditCardActionType creditCardActionType)
        {
            // Only online authorization, credit and void produce a code. Every other action is
            // stored as a single space.
            switch (creditCardActionType)
            {
                case CreditCardActionType.AUTHORIZEONLINE:
                    return "P";
                case CreditCardActionType.AUTHORIZEOFFLINE:
                    return " ";
                case CreditCardActionType.CREDITTRANSACTION:
                    return "C";
                case CreditCardActionType.ADDGRATUITY:
                    return " ";
                case CreditCardActionType.VOIDTRANSACTION:
                    return "V";
                case CreditCardActionType.AUTHORIZEHOLD:
                    return " ";
                case CreditCardActionType.RETRIEVETRANSACTION:
                    return " ";
                case CreditCardActionType.SETTLE:
                    return " ";
                case CreditCardActionType.RETRIEVEBATCH:
                    return " ";
                case CreditCardActionType.GETHOSTMESSAGES:
                    return " ";
                case CreditCardActionType.PRE_AUTHORIZATION:
                    return " ";
                default:
                    return " ";
            }
        }
        #endregion
    }
}
