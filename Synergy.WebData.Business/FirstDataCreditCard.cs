/*
 * Sends card transactions to the FirstData gateway. FirstDataCreditCard.ProcessTransaction gets
 * the cost center's client id and password from GetCredentials. It maps the action, data source
 * and card type with the base class translators, fills a Transaction, and hands it to
 * SendAndCommit. The gateway result is copied onto a clone of the input; for every action except
 * credits, the returned token replaces the account number. The translators and SendAndCommit are
 * virtual, so a subclass can change the codes or replace the network call.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Synergy.Services.FirstData;

namespace Synergy.WebData.Business
{

	public class FirstDataCreditCardBase
	{
		protected Pair<string,string> GetCredentials(string costCenter, DTCConnReturnValues inputValues)
		{
			Costcenter cs = new Costcenter();
			var result =
				cs.GetCreditCardProcessorCredentials(costCenter, inputValues.DataSource);

			// Throws when the lookup returns null or either key holds null, so a missing setup
			// stops the transaction before anything is sent.
			if (result?["ClientId"] == null || result["Password"] == null )
			{
				throw new InvalidOperationException($"First Data processor credentials not set up for cost center: {costCenter}, source type: {inputValues.DataSource}");
			}
			
			return new Pair<string, string>(result["ClientId"], result["Password"]);
		}

		protected virtual string ActionToTransactionType(CreditCardActionType type)
		{
			string result;
			// Only online authorization, credit, void and pre-authorization yield a code. The
			// other listed actions, and any value outside the enum, throw ArgumentException.
			switch (type)
			{
				case CreditCardActionType.AUTHORIZEONLINE:
					result = "00";
					break;
				case CreditCardActionType.AUTHORIZEOFFLINE:
					throw new ArgumentException("Unsupported Transaction Type", nameof(type));
				case CreditCardActionType.CREDITTRANSACTION:
					result = "04";
					break;
				case CreditCardActionType.ADDGRATUITY:
					throw new ArgumentException("Unsupported Transaction Type", nameof(type));
				case CreditCardActionType.VOIDTRANSACTION:
					result = "13";
					break;
				case CreditCardActionType.AUTHORIZEHOLD:
					throw new ArgumentException("Unsupported Transaction Type", nameof(type));
				case CreditCardActionType.RETRIEVETRANSACTION:
					throw new ArgumentException("Unsupported Transaction Type", nameof(type));
				case CreditCardActionType.SETTLE:
					throw new ArgumentException("Unsupported Transaction Type", nameof(type));
				case CreditCardActionType.RETRIEVEBATCH:
					throw new ArgumentException("Unsupported Transaction Type", nameof(type));
				case CreditCardActionType.GETHOSTMESSAGES:
					throw new ArgumentException("Unsupported Transaction Type", nameof(type));
				case CreditCardActionType.PRE_AUTHORIZATION:
					result = "01";
					break;
				default:
					throw new ArgumentException("Invalid Transaction Type", nameof(type));
			}

			return result;
		}

		protected virtual string TranslateDataSource(CreditCardDataSourceType source)
		{
			switch (source)
			{
				case CreditCardDataSourceType.POS:
					return "R";
				case CreditCardDataSourceType.ECOM:
					return "7 ";
				case CreditCardDataSourceType.MOTO:
					return "1";
				default:
					throw new ArgumentException("Invalid data source", nameof(source));
			}

		}

		protected virtual string TranslateCardType(string cardType)
		{
			// The comparison uses TrimOrDefault().ToUpper() of the input, so lower-case names
			// match too. An unmatched value is returned as given, not in its trimmed form.
			switch (cardType.TrimOrDefault().ToUpper())
			{
				case "AMEX":
					return "American Express";
				case "DINERS":
					return "Diners Club";
				case "DISCOVER":
					return "Discover";
				case "MASTERCARD":
					return "Mastercard";
				case "VISA":
					return "Visa";
				default:
					return cardType;
			}

		}
	}

	public class FirstDataCreditCard : FirstDataCreditCardBase, IProcessCard
	{
		public DTCConnReturnValues ProcessTransaction(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			var transaction = new Transaction();

			var creds = GetCredentials(eventEntity.costcenter, inputValues);

			transaction.ExactID = creds.First;
			transaction.Password = creds.Second;
			transaction.Transaction_Type = ActionToTransactionType(inputValues.Action);
			transaction.Ecommerce_Flag = TranslateDataSource(inputValues.DataSource);
			transaction.CardHoldersName = inputValues.NameOnCard;
			// Fields are joined with '|' in the order address, zip, city, state, country. A null
			// field adds nothing between its separators.
			transaction.VerificationStr1 = inputValues.Address1 + "|" +
			                               inputValues.ZipCode + "|" +
			                               inputValues.City + "|" +
			                               inputValues.State + "|" +
			                               inputValues.Country;
			transaction.CardType = TranslateCardType(inputValues.CardType); // NOTE: Pass through cardType because it could be from another processor too 
			if (inputValues.AccountNumberIsToken)
			{
				transaction.TransarmorToken = inputValues.AccountNumber;
			}
			else
			{
				transaction.Card_Number = inputValues.AccountNumber;
			}

			// CVD_Presence_Ind is set only when a CCV was supplied.
			if (inputValues.CCV.IsNotEmpty())
			{
				transaction.VerificationStr2 = inputValues.CCV;
				transaction.CVD_Presence_Ind = "1";
			}

			// Slashes are removed, so "12/25" is sent as "1225".
			transaction.Expiry_Date = inputValues.ExpirationDate.TrimOrDefault().Replace("/", string.Empty);
			// The amount is formatted with the invariant culture, like the TransVault path.
			transaction.DollarAmount = inputValues.TransactionAmount.ToString(CultureInfo.InvariantCulture);
			// Joins eveid and cusid, so 12345 and 678 give "12345 - 678", then passes the text
			// through Left(20).
			transaction.Customer_Ref = string.Format("{0} - {1}", eventEntity.eveid, eventEntity.cusid).Left(20);
			transaction.Reference_3 = eventEntity.costcenter;

			// A void carries the approval code given in the input.
			if (inputValues.Action == CreditCardActionType.VOIDTRANSACTION)
			{
				transaction.Authorization_Num = inputValues.ApprovalCode;
			}

			var result = SendAndCommit(transaction);

			// An approved transaction other than a credit must bring back a TransarmorToken.
			// Without one, an exception is thrown instead of returning a result that has no token.
			if (result.Transaction_Approved && inputValues.Action != CreditCardActionType.CREDITTRANSACTION && result.TransarmorToken == null)
			{
				throw new CreditCardProcessingException("No token returned - is FirstData configured correctly?");
			}
			var returnValues = DTCConnReturnValues.Clone(inputValues);

			// For credits the account number stays as cloned. For other actions the returned token
			// replaces it, and that token may be null on a decline. AccountNumberIsToken follows
			// whether the token is non-empty.
			if (inputValues.Action != CreditCardActionType.CREDITTRANSACTION )
			{
				returnValues.AccountNumber = result.TransarmorToken;
				returnValues.AccountNumberIsToken = result.TransarmorToken.IsNotEmpty();
			}
			
			returnValues.ApprovalCode = result.Authorization_Num;
			returnValues.AVSResultCode = result.AVS;
			returnValues.ResponseCode = result.EXact_Resp_Code;
			// With response code "00", an approved result reports EXact_Message and a declined one
			// reports Bank_Message. Any other code reports EXact_Message.
			returnValues.ResponseText = result.EXact_Resp_Code.Equals("00") ? result.Transaction_Approved ? result.EXact_Message : result.Bank_Message : result.EXact_Message;
			returnValues.Success = result.Transaction_Approved;
			returnValues.TransactionSequenceNumber = result.Transaction_Tag;

			return returnValues;
		}

		public async Task<DTCConnReturnValues> ProcessTransactionAsync(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			// Runs the synchronous method on a thread-pool thread, so its exceptions surface when
			// the task is awaited.
			return await Task.Run(() => ProcessTransaction(eventEntity, inputValues));
		}

		/// <summary>Sends the transaction to the gateway through the FirstData service.</summary>
		protected virtual TransactionResult SendAndCommit(Transaction transaction)
		{
			return new Service().SendAndCommit(transaction);
		}
	}
}
