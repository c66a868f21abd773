/*
 * Turns one card action of an event into a single form-encoded gateway post and maps the reply
 * onto a result built from the caller's values. Credentials are looked up by the event's cost
 * center and the input's data source before anything is sent. The action is mapped to a gateway
 * charge type through a fixed table, and the async entry point reuses the synchronous call.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Web;
	using OEHP.NET;

	/// <summary>
	/// Card processor of the OpenEdge card gateway (CardProcessingService, setting "CreditCardProcessor").
	/// Posts the transaction form-encoded, with the cost center's processor credentials, through
	/// GatewayRequest.DirectPost (setting "OpenEdgeDirectPostUrl") and reads the gateway's form-encoded
	/// answer, in which response_code 1 is an approval.
	/// </summary>
	public class OpenEdgeCreditCard : IProcessCard
	{
		// Other actions are not supported; the lookup throws for them.
		private static readonly Dictionary<CreditCardActionType, string> ChargeTypes = new Dictionary<CreditCardActionType, string>
		{
			{ CreditCardActionType.AUTHORIZEONLINE, "SALE" },
			{ CreditCardActionType.PRE_AUTHORIZATION, "AUTH" },
			{ CreditCardActionType.CREDITTRANSACTION, "CREDIT" },
			{ CreditCardActionType.VOIDTRANSACTION, "VOID" }
		};

		private readonly Costcenter _costCenter;

		public OpenEdgeCreditCard(Costcenter costCenter, Utility utility)
		{
			_costCenter = costCenter;
		}

		public DTCConnReturnValues ProcessTransaction(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			// With no injected cost center, a new Costcenter performs the lookup.
			var credentials = (_costCenter ?? new Costcenter()).GetCreditCardProcessorCredentials(eventEntity.costcenter, inputValues.DataSource);
			// A null credentials object, client id or password stops the transaction before any
			// post.
			if (credentials?["ClientId"] == null || credentials["Password"] == null)
			{
				throw new InvalidOperationException($"OpenEdge processor credentials not set up for cost center: {eventEntity.costcenter}, source type: {inputValues.DataSource}");
			}
			// The amount uses invariant culture, so 12.5 is sent as "12.5", never "12,5". A token
			// account number goes out as payment_token, otherwise as card_number. Slashes are
			// stripped from the expiry, and the order id reads like "15 - 42" for event 15 and
			// customer 42.
			var parameters = new Dictionary<string, string>
			{
				{ "client_id", credentials["ClientId"] },
				{ "password", credentials["Password"] },
				{ "transaction_type", "CREDIT_CARD" },
				{ "charge_type", ChargeTypes[inputValues.Action] },
				{ "charge_total", inputValues.TransactionAmount.ToString(CultureInfo.InvariantCulture) },
				{ inputValues.AccountNumberIsToken ? "payment_token" : "card_number", inputValues.AccountNumber },
				{ "expire", inputValues.ExpirationDate.TrimOrDefault().Replace("/", string.Empty) },
				{ "card_verification", inputValues.CCV },
				{ "cardholder_name", inputValues.NameOnCard },
				{ "bill_address_one", inputValues.Address1 },
				{ "bill_postal_code", inputValues.ZipCode },
				{ "order_id", string.Format("{0} - {1}", eventEntity.eveid, eventEntity.cusid) }
			};
			if (inputValues.Action == CreditCardActionType.VOIDTRANSACTION)
			{
				parameters["bank_approval_code"] = inputValues.ApprovalCode;
			}

			// Null values are sent as empty strings.
			string response = new GatewayRequest().DirectPost(string.Join("&", parameters.Select(p => p.Key + "=" + HttpUtility.UrlEncode(p.Value ?? string.Empty))));
			// A failed post answers the exception text, which has no response_code and becomes the response text.
			var answer = HttpUtility.ParseQueryString(response);

			var result = DTCConnReturnValues.Clone(inputValues);
			// Only the exact code "1" succeeds; any other or missing code is a failure.
			result.Success = answer["response_code"] == "1";
			result.ResponseCode = answer["response_code"];
			result.ResponseText = answer["response_code_text"] ?? response;
			result.ApprovalCode = answer["bank_approval_code"];
			// A returned token replaces the account number and is flagged, so passing this result
			// back in sends payment_token.
			if (answer["payment_token"] != null)
			{
				result.AccountNumber = answer["payment_token"];
				result.AccountNumberIsToken = true;
			}
			return result;
		}

		public Task<DTCConnReturnValues> ProcessTransactionAsync(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			// The work runs on the calling thread, and the returned task is already complete.
			return Task.FromResult(ProcessTransaction(eventEntity, inputValues));
		}
	}
}
