namespace Synergy.WebData.Business
{
	using System.Globalization;
	using System.Net;
	using System.Text;
	using System.Threading.Tasks;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	/// <summary>
	/// Card processor of the First Data REST card gateway (CardProcessingService, setting
	/// "CreditCardProcessor"). Sends the fields FirstDataCreditCard sends, as JSON, to the URL of the
	/// setting "FirstDataRestUrl" and reads the JSON answer into the same return values.
	/// </summary>
	public class FirstDataCreditCardRest : FirstDataCreditCardBase, IProcessCard
	{
		public DTCConnReturnValues ProcessTransaction(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			var creds = GetCredentials(eventEntity.costcenter, inputValues);
			var transaction = new JObject
			{
				["gateway_id"] = creds.First,
				["password"] = creds.Second,
				["transaction_type"] = ActionToTransactionType(inputValues.Action),
				["ecommerce_flag"] = TranslateDataSource(inputValues.DataSource),
				["cardholder_name"] = inputValues.NameOnCard,
				["cc_verification_str1"] = inputValues.Address1 + "|" + inputValues.ZipCode + "|" + inputValues.City + "|" + inputValues.State + "|" + inputValues.Country,
				["credit_card_type"] = TranslateCardType(inputValues.CardType),
				// A token goes in place of the card number, as in FirstDataCreditCard.
				[inputValues.AccountNumberIsToken ? "transarmor_token" : "cc_number"] = inputValues.AccountNumber,
				["cc_expiry"] = inputValues.ExpirationDate.TrimOrDefault().Replace("/", string.Empty),
				["amount"] = inputValues.TransactionAmount.ToString(CultureInfo.CurrentCulture),
				["customer_ref"] = string.Format("{0} - {1}", eventEntity.eveid, eventEntity.cusid).Left(20),
				["reference_3"] = eventEntity.costcenter
			};
			if (inputValues.CCV.IsNotEmpty())
			{
				transaction["cc_verification_str2"] = inputValues.CCV;
				transaction["cvd_presence_ind"] = "1";
			}
			if (inputValues.Action == CreditCardActionType.VOIDTRANSACTION)
			{
				transaction["authorization_num"] = inputValues.ApprovalCode;
			}

			JObject result;
			using (var client = new WebClient { Encoding = Encoding.UTF8 })
			{
				client.Headers[HttpRequestHeader.ContentType] = "application/json";
				client.Headers[HttpRequestHeader.Accept] = "application/json";
				result = JObject.Parse(client.UploadString(Utility.GetAppSetting("FirstDataRestUrl"), transaction.ToString(Formatting.None)));
			}

			bool approved = (bool?)result["transaction_approved"] == true;
			string token = (string)result["transarmor_token"];
			// As in FirstDataCreditCard: every approved action except a refund must return a token.
			if (approved && inputValues.Action != CreditCardActionType.CREDITTRANSACTION && token == null)
			{
				throw new CreditCardProcessingException("No token returned - is FirstData configured correctly?");
			}
			var returnValues = DTCConnReturnValues.Clone(inputValues);
			if (inputValues.Action != CreditCardActionType.CREDITTRANSACTION)
			{
				returnValues.AccountNumber = token;
				returnValues.AccountNumberIsToken = token.IsNotEmpty();
			}
			returnValues.ApprovalCode = (string)result["authorization_num"];
			returnValues.AVSResultCode = (string)result["avs"];
			returnValues.ResponseCode = (string)result["exact_resp_code"];
			// A decline with gateway code "00" uses the bank message; anything else the gateway message.
			returnValues.ResponseText = returnValues.ResponseCode == "00" && !approved ? (string)result["bank_message"] : (string)result["exact_message"];
			returnValues.Success = approved;
			returnValues.TransactionSequenceNumber = (string)result["transaction_tag"];
			return returnValues;
		}

		public Task<DTCConnReturnValues> ProcessTransactionAsync(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			return Task.FromResult(ProcessTransaction(eventEntity, inputValues));
		}
	}
}
