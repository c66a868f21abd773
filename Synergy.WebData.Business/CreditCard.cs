/*
 * Sends one card authorization through an SDCC connector and maps the reply into a
 * DTCConnReturnValues. ProcessCreditCardNumber first checks its input, then looks up a client id
 * and password for the cost center through a shared Billing instance. It fills connector fields
 * according to the card source, calls Transact, and copies the reply fields back. GetDataSource
 * supplies the connector's data-source string. Failures before the call come back as Success =
 * false with the reason in AVSResultCode, not as exceptions.
 */
using System;
using System.Data;
using EM2Kcprr;

namespace Synergy.WebData.Business
{
    [Obsolete("Should not be used any more.")]
    public class CreditCard
    {
        /// <summary>
        /// One Billing instance is shared by every call in the process.
        /// </summary>
        private static readonly Billing _billing = new Billing();

        public static DTCConnReturnValues ProcessCreditCardNumber(CreditCardTransactionInfo transactionInfo, CreditCardSourceType cardSourceType)
        {
            // Swiped cards need only track data; every other source type needs a card number and
            // an expiration. A source type outside the enum passes this check and throws later in
            // GetDataSource.
            if (transactionInfo.EventId == 0 || transactionInfo.CostCenter.IsEmpty() ||
                (cardSourceType == CreditCardSourceType.Swiped
                    ? transactionInfo.CardTrackData.IsEmpty()
                    : transactionInfo.CardNumber.IsEmpty() || transactionInfo.CardExpiration.IsEmpty()))
            {
                return new DTCConnReturnValues {Success = false, AVSResultCode = "Invalid Arguments"};
            }

            var clientIDPwd =
                _billing.GetClientIdPwdByCostcenter(transactionInfo.CostCenter, "ECOM");

            if (clientIDPwd == null || clientIDPwd.Rows.Count == 0)
            {
                return new DTCConnReturnValues {Success = false, AVSResultCode = "Missing ClientID & Password"};
            }

            // Both columns are read as int and turned into strings. If the lookup returns several
            // rows, only the first one is used.
            var clientId = clientIDPwd.Rows[0].Field<int>("set_crid").ToString();
            var pwd = clientIDPwd.Rows[0].Field<int>("set_crpwd").ToString();

            var emConn = new SDCC();

            emConn.Initialize();
            emConn.ClientID = clientId;
            emConn.PWD = pwd;
            emConn.TargetPath = Setup.Values.privalin_path;
            emConn.Action = "AUTHORIZEONLINE";

            // This call can throw after Initialize has already run. Any earlier failure returns
            // before the connector is created.
            emConn.DataSource = GetDataSource(cardSourceType);

            emConn.TransactionAmount = transactionInfo.TransactionAmount.ToString();

            if (cardSourceType == CreditCardSourceType.Swiped)
            {
                emConn.CD1 = transactionInfo.CardTrackData;
            }
            else
            {
                // The keyed path sends account, name, address and purchase ids. Each value goes
                // through Left with a fixed width (19, 4, 26, 20, 9, 25).
                emConn.AccountNumber = transactionInfo.CardNumber.Left(19);
                emConn.ExpirationDate = transactionInfo.CardExpiration.Left(4);
                emConn.NameOnCard = transactionInfo.NameOnCard.Left(26);
                emConn.AVSStreet1 = transactionInfo.StreetAddress.Left(20);
                // Hyphens and spaces are removed before Left(9), so "12345-6789" reaches the
                // connector as "123456789".
                emConn.AVSZip = transactionInfo.ZipCode.Replace("-", "").Replace(" ", "").Left(9);
                // Event and customer ids are joined with one space, so 42 and 7 give "42 7".
                emConn.PurchaseIdentifier1 = string.Format("{0} {1}", transactionInfo.EventId, transactionInfo.CustomerId).Left(25);
                emConn.PurchaseIdentifier2 = transactionInfo.Processor.Left(25);
            }

            emConn.Transact();

            // Only response codes "00" and "85" count as success; any other code, null included,
            // gives false. The card fields are echoed from the input, so a swiped call returns
            // whatever CardNumber held, even when it is empty.
            return new DTCConnReturnValues
            {
                Success = emConn.ResponseCode == "00" || emConn.ResponseCode == "85",
                NameOnCard = transactionInfo.NameOnCard,
                AccountNumber = transactionInfo.CardNumber,
                ExpirationDate = transactionInfo.CardExpiration,
                CardType = emConn.CardType,
                ResponseCode = emConn.ResponseCode,
                ApprovalCode = emConn.ApprovalCode,
                AVSResultCode = emConn.AVSResultCode,
                TransactionSequenceNumber = emConn.TransactionSequenceNumber,
                ResponseText = emConn.ResponseText,
                OperationStatus = emConn.OperationStatus,
                LocalTransactionDate = emConn.LocalTransactionDate,
                LocalTransactionTime = emConn.LocalTransactionTime
            };
        }

        private static string GetDataSource(CreditCardSourceType cardSourceType)
        {
            // Stored and Manual map to the same string. Any value not listed throws
            // ArgumentException.
            switch (cardSourceType)
            {
                case CreditCardSourceType.Swiped:
                    return "AUTO";
                case CreditCardSourceType.Stored:
                    return "MANUAL_MOTO";
                case CreditCardSourceType.Manual:
                    return "MANUAL_MOTO";
                default:
                    throw new ArgumentException("Unknown source: " + cardSourceType);
            }
        }
    }
}
