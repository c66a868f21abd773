// Stand-in for the FirstData (Global Gateway e4) service proxy, a card processor that can't be had
// here. Only the members the program calls. SendAndCommit declines every transaction (bank message
// "Do Not Honor") unless a test's own call sets ApproveTransactions; then it approves with an
// authorization number, a transaction tag and a TransArmor token standing for the card.
using System;
using System.Threading;

namespace Synergy.Services.FirstData
{
    public class Transaction
    {
        public string ExactID;
        public string Password;
        public string Transaction_Type;
        public string Ecommerce_Flag;
        public string CardHoldersName;
        public string VerificationStr1;
        public string VerificationStr2;
        public string CVD_Presence_Ind;
        public string CardType;
        public string TransarmorToken;
        public string Card_Number;
        public string Expiry_Date;
        public string DollarAmount;
        public string Customer_Ref;
        public string Reference_3;
        public string Authorization_Num;
    }

    public class TransactionResult
    {
        public bool Transaction_Approved;
        public string TransarmorToken;
        public string Authorization_Num;
        public string Transaction_Tag;
        public string AVS;
        public string EXact_Resp_Code;
        public string EXact_Message;
        public string Bank_Message;
    }

    public class Service
    {
        static int _tag;

        /// <summary>Set only by a test: while false, every transaction is declined.</summary>
        public static bool ApproveTransactions { get; set; }

        public TransactionResult SendAndCommit(Transaction transaction)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException(nameof(transaction));
            }

            var tag = Interlocked.Increment(ref _tag);
            var result = new TransactionResult
            {
                Transaction_Tag = tag.ToString(),
                EXact_Resp_Code = "00",
                EXact_Message = "Transaction Normal"
            };

            if (!ApproveTransactions)
            {
                result.Bank_Message = "Do Not Honor";
                return result;
            }

            var card = transaction.Card_Number ?? string.Empty;
            result.Transaction_Approved = true;
            result.Bank_Message = "Approved";
            result.Authorization_Num = transaction.Authorization_Num ?? "ET" + (tag % 10000).ToString("D4");
            result.AVS = string.IsNullOrEmpty(transaction.VerificationStr1) ? "N" : "Y";
            result.TransarmorToken = transaction.TransarmorToken ??
                                     (card.Length >= 4 ? (tag % 1000000000000L).ToString("D12") + card.Substring(card.Length - 4) : null);
            return result;
        }
    }
}
