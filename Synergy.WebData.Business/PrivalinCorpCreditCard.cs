/*
 * Runs a card transaction through one of two COM components, chosen by the input's data source,
 * and writes the outcome back into the same input object. ProcessTransaction validates its
 * arguments, then routes ECOM to the EM2KEcom path and every other source to the EM2Kcprr path;
 * ProcessTransactionAsync runs the same call on the thread pool. Both paths follow one sequence.
 * Each creates the component from its class id and calls Initialize, loads the client id and
 * password for the event's cost center through the shared Billing instance, and copies in the card
 * and amount fields. It then calls Transact and copies the response fields into inputData.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading.Tasks;


namespace Synergy.WebData.Business
{
    public class PrivalinCorpCreditCard : IProcessCard
    {
        /// <summary>
        /// One Billing instance per processor, used by both paths only for the credential lookup.
        /// </summary>
        readonly Billing _billing = new Billing();
        public PrivalinCorpCreditCard()
        {

        }

        public DTCConnReturnValues ProcessTransaction(EventEntity eventEntity, DTCConnReturnValues inputData)
        {
            if (ReferenceEquals(eventEntity, null))
            {
                throw new ArgumentNullException(nameof(eventEntity));
            }
            if (inputData == null)
            {
                throw new ArgumentNullException(nameof(inputData));
            }
            // Checked after the null checks, so a null entity gets ArgumentNullException rather
            // than this ArgumentException.
            if (!eventEntity.HasValues)
            {
                throw new ArgumentException("EventEntity has no values", nameof(eventEntity));
            }

            // Only ECOM takes the EM2KEcom route; POS, MOTO and any other value fall through to
            // EM2Kcprr.
            if (inputData.DataSource == CreditCardDataSourceType.ECOM)
            {
                return EM2KEcomTransaction(eventEntity, inputData);
            }

            return EM2KcprrTransaction(eventEntity, inputData);
        }

        public async System.Threading.Tasks.Task<DTCConnReturnValues> ProcessTransactionAsync(EventEntity eventEntity, DTCConnReturnValues inputValues)
        {
            // Validation exceptions are thrown inside the task, so callers of the async form see
            // them when awaiting, not at the call.
            return await System.Threading.Tasks.Task.Run(() => ProcessTransaction(eventEntity, inputValues));
        }

        DTCConnReturnValues EM2KcprrTransaction(EventEntity eventEntity, DTCConnReturnValues inputData)
        {
            EM2Kcprr.SDCC objCProccess = null;
            // A creation failure is published and swallowed here; the null check below then turns
            // it into an ApplicationException, so callers never get the original exception type.
            try
            {
                objCProccess = (EM2Kcprr.SDCC)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("4AB914CD-B661-4D39-9DAD-1D35D3266104")));
            }
            catch (Exception ex)
            {

                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
            }

            if (objCProccess == null)
            {
                throw new ApplicationException("Unable to instantiate the EM2Kcprr object");
            }
            // Initialize runs before any property is set, in the same order in both paths.
            objCProccess.Initialize();
          
           
            // POS asks for credentials with the POS qualifier, while MOTO and other sources use
            // the overload without one; row 0 of the result must exist and hold set_crid and
            // set_crpwd.
            var clientIdentification = (inputData.DataSource == CreditCardDataSourceType.POS)
                ? _billing.GetClientIdPwdByCostcenter(eventEntity.costcenter, "POS")
                : _billing.GetClientIdPwdByCostcenter(eventEntity.costcenter);
            objCProccess.ClientID = clientIdentification.Rows[0]["set_crid"].ToString();
            objCProccess.PWD = clientIdentification.Rows[0]["set_crpwd"].ToString();
            objCProccess.TargetPath = Setup.Values.privalin_path;
            // An unmapped data source throws here, after the credentials are loaded but before
            // Transact, so no transaction is attempted.
            objCProccess.DataSource = TranslateDataSource(inputData.DataSource);
            objCProccess.Action = inputData.Action.ToString();
            objCProccess.AccountNumber = inputData.AccountNumber;
            objCProccess.ExpirationDate = inputData.ExpirationDate;
            objCProccess.CardType = inputData.CardType;

            objCProccess.NameOnCard = SynergyExtensions.Left(inputData.NameOnCard, 26);
            objCProccess.AVSStreet1 = SynergyExtensions.Left(inputData.Address1, 20);
            objCProccess.AVSZip = inputData.ZipCode;
            // Combines the event and customer ids; for example, eveid 1201 and cusid 77 give the
            // text 1201 - 77.
            objCProccess.PurchaseIdentifier1 = $"{eventEntity.eveid} - {eventEntity.cusid}";
            objCProccess.PurchaseIdentifier2 = SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr);
            // Transaction and settlement amounts go out as absolute values, so -40 is sent as 40,
            // while the gratuity keeps its sign; InvariantCulture keeps a dot as the decimal
            // separator whatever the thread culture.
            objCProccess.TransactionAmount = Math.Abs(inputData.TransactionAmount).ToString(CultureInfo.InvariantCulture);
            objCProccess.GratuityAmount = inputData.GratuityAmount.ToString(CultureInfo.InvariantCulture);
            objCProccess.SettlementAmount = Math.Abs(inputData.SettlementAmount).ToString(CultureInfo.InvariantCulture);
            // The sequence number is sent only for a void, and after Transact it is overwritten
            // with whatever the component returns.
            if (inputData.Action == CreditCardActionType.VOIDTRANSACTION)
            {
                objCProccess.TransactionSequenceNumber = inputData.TransactionSequenceNumber;
            }

            objCProccess.Transact();

            // Only response codes 00 and 85 count as success; any other code, including null, sets
            // Success to false.
            inputData.Success = (objCProccess.ResponseCode == "00" || objCProccess.ResponseCode == "85");
            inputData.ResponseCode = objCProccess.ResponseCode;
            inputData.ApprovalCode = objCProccess.ApprovalCode;
            inputData.AVSResultCode = objCProccess.AVSResultCode;
            inputData.TransactionSequenceNumber = objCProccess.TransactionSequenceNumber;
            inputData.ResponseText = objCProccess.ResponseText;
            inputData.OperationStatus = objCProccess.OperationStatus;
            inputData.LocalTransactionDate = objCProccess.LocalTransactionDate;
            inputData.LocalTransactionTime = objCProccess.LocalTransactionTime;

            // The caller's object is mutated in place and returned, so the argument and the result
            // are the same instance.
            return inputData;
        }

        DTCConnReturnValues EM2KEcomTransaction(EventEntity eventEntity, DTCConnReturnValues inputData)
        {
            EM2KEcom.SSCC objCProccess = null;
            try
            {
                objCProccess = (EM2KEcom.SSCC)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("545DE99E-022F-4738-AB39-646DD474EBF0")));
            }
            catch (Exception ex)
            {

                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
            }

            if (objCProccess == null)
            {
                throw new ApplicationException("Unable to instantiate the EM2KEcom object");
            }
            objCProccess.Initialize();
            
            // This path always uses the ECOM credentials and sets neither DataSource nor
            // GratuityAmount on the component.
            var clientIdentification = _billing.GetClientIdPwdByCostcenter(eventEntity.costcenter, "ECOM");
            objCProccess.ClientID = clientIdentification.Rows[0]["set_crid"].ToString();
            objCProccess.PWD = clientIdentification.Rows[0]["set_crpwd"].ToString();
            objCProccess.TargetPath = Setup.Values.privalin_path;
            objCProccess.Action = inputData.Action.ToString();
            objCProccess.AccountNumber = inputData.AccountNumber;
            objCProccess.ExpirationDate = inputData.ExpirationDate;
            objCProccess.CardType = inputData.CardType;

            objCProccess.NameOnCard = SynergyExtensions.Left(inputData.NameOnCard, 26);
            objCProccess.AVSStreet1 = SynergyExtensions.Left(inputData.Address1, 20);
            objCProccess.AVSZip = inputData.ZipCode;
            objCProccess.PurchaseIdentifier1 = $"{eventEntity.eveid} - {eventEntity.cusid}";
            // Uses the fixed text Web instead of the id from SynergyExtensions.GetUserLanId.
            objCProccess.PurchaseIdentifier2 = "Web";
            // Unlike the EM2Kcprr path, amounts keep their sign here, so -40 is sent as -40.
            objCProccess.TransactionAmount = inputData.TransactionAmount.ToString(CultureInfo.InvariantCulture);
            objCProccess.SettlementAmount = inputData.SettlementAmount.ToString(CultureInfo.InvariantCulture);
            if (inputData.Action == CreditCardActionType.VOIDTRANSACTION)
            {
                objCProccess.TransactionSequenceNumber = inputData.TransactionSequenceNumber;
            }

            objCProccess.Transact();

            inputData.Success = (objCProccess.ResponseCode == "00" || objCProccess.ResponseCode == "85");
            inputData.ResponseCode = objCProccess.ResponseCode;
            inputData.ApprovalCode = objCProccess.ApprovalCode;
            inputData.AVSResultCode = objCProccess.AVSResultCode;
            inputData.TransactionSequenceNumber = objCProccess.TransactionSequenceNumber;
            inputData.ResponseText = objCProccess.ResponseText;
            inputData.OperationStatus = objCProccess.OperationStatus;
            inputData.LocalTransactionDate = objCProccess.LocalTransactionDate;
            inputData.LocalTransactionTime = objCProccess.LocalTransactionTime;

            return inputData;
        }

        /// <summary>
        /// Called only by the EM2Kcprr path; any value outside the three cases throws
        /// ArgumentException naming the source parameter.
        /// </summary>
        private string TranslateDataSource(CreditCardDataSourceType source)
        {
            switch (source)
            {
                case CreditCardDataSourceType.POS:
                    return "AUTO";
                case CreditCardDataSourceType.ECOM:
                    return "MANUAL_CP";
                case CreditCardDataSourceType.MOTO:
                    return "MANUAL_MOTO";
                default:

                    throw new ArgumentException("Invalid data source", nameof(source));
            }
        }
    }
}
