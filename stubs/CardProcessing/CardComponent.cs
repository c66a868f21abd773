// Stand-in for the card-processing COM components EM2Kcprr.SDCC (counter and phone orders) and
// EM2KEcom.SSCC (web orders), which are a payment processor that can't be had here. Only the members
// the program calls. Transact() declines every transaction (response code "05") unless a test's own
// call sets ApproveTransactions; then it approves ("00") with an approval code and sequence number.
// It works out CardType from the account number (or the number on the swiped track).
using System;
using System.Text.RegularExpressions;
using System.Threading;

namespace EM2Kcprr
{
    public abstract class CardComponent
    {
        static int _sequence;

        /// <summary>Set only by a test: while false, every transaction is declined.</summary>
        public static bool ApproveTransactions { get; set; }

        public string ClientID { get; set; }
        public string PWD { get; set; }
        public string TargetPath { get; set; }
        public string DataSource { get; set; }
        public string Action { get; set; }
        public string AccountNumber { get; set; }
        public string ExpirationDate { get; set; }
        public string CardType { get; set; }
        public string NameOnCard { get; set; }
        public string AVSStreet1 { get; set; }
        public string AVSZip { get; set; }
        public string CD1 { get; set; }
        public string PurchaseIdentifier1 { get; set; }
        public string PurchaseIdentifier2 { get; set; }
        public string TransactionAmount { get; set; }
        public string GratuityAmount { get; set; }
        public string SettlementAmount { get; set; }
        public string TransactionSequenceNumber { get; set; }

        public string ResponseCode { get; private set; }
        public string ApprovalCode { get; private set; }
        public string AVSResultCode { get; private set; }
        public string ResponseText { get; private set; }
        public string OperationStatus { get; private set; }
        public string LocalTransactionDate { get; private set; }
        public string LocalTransactionTime { get; private set; }

        public void Initialize()
        {
            ResponseCode = ApprovalCode = AVSResultCode = ResponseText = OperationStatus = string.Empty;
            LocalTransactionDate = LocalTransactionTime = string.Empty;
        }

        public void Transact()
        {
            var now = DateTime.Now;
            var sequence = Interlocked.Increment(ref _sequence);
            LocalTransactionDate = now.ToString("yyyyMMdd");
            LocalTransactionTime = now.ToString("HHmmss");
            OperationStatus = "COMPLETE";
            CardType = TypeOfCard(Regex.Match(AccountNumber ?? CD1 ?? "", @"\d+").Value);
            if (Action != "VOIDTRANSACTION")
            {
                TransactionSequenceNumber = sequence.ToString();
            }

            if (!ApproveTransactions)
            {
                ResponseCode = "05";
                ResponseText = "DECLINED";
                ApprovalCode = string.Empty;
                AVSResultCode = string.Empty;
                return;
            }

            ResponseCode = "00";
            ResponseText = "APPROVED";
            ApprovalCode = (sequence % 1000000).ToString("D6");
            AVSResultCode = string.IsNullOrEmpty(AVSZip) ? "N" : "Y";
        }

        /// <summary>The card brand by the number's leading digits (issuer ranges); "" when none fits.</summary>
        static string TypeOfCard(string number)
        {
            if (Regex.IsMatch(number, "^4")) return "VISA";
            if (Regex.IsMatch(number, "^(5[1-5]|2[2-7])")) return "MASTERCARD";
            if (Regex.IsMatch(number, "^3[47]")) return "AMEX";
            if (Regex.IsMatch(number, "^(6011|65|64[4-9])")) return "DISCOVER";
            if (Regex.IsMatch(number, "^3(0[0-5]|[689])")) return "DINERS";
            return "";
        }
    }

    /// <summary>The counter and phone component (COM class 4AB914CD-B661-4D39-9DAD-1D35D3266104).</summary>
    public class SDCC : CardComponent
    {
    }
}

namespace EM2KEcom
{
    /// <summary>The web component (COM class 545DE99E-022F-4738-AB39-646DD474EBF0).</summary>
    public class SSCC : EM2Kcprr.CardComponent
    {
    }
}
