/*
 * Processes card actions through a TransVaultController that holds request and response data as
 * named properties: values are set with Set, Send is called, and results are read back with Get.
 * ProcessTransaction logs in unless an earlier call on the instance already did. It then builds a
 * request for pre-authorization (account creation), charge, credit or void, and passes the send
 * status to GetResult. GetResult decides success, logs failures, and maps the controller's outputs
 * into a new DTCConnReturnValues. All calls on an instance share one controller and one login
 * flag.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.Data;
	using System.Globalization;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using PRIVALIN.TransVault.Controllers;

	public class PrivalinCorpTokenCreditCard : IProcessCard
	{
		/// <summary>
		/// One controller per instance, used for the login and for every later request.
		/// </summary>
		private readonly TransVaultController _controller;
		/// <summary>
		/// Set only by Login. Once true, later calls skip login and keep the session opened with
		/// the first call's cost center and data source.
		/// </summary>
		private bool _loggedIn;

		public PrivalinCorpTokenCreditCard()
		{
			this._controller = new TransVaultController();
		}

		public DTCConnReturnValues ProcessTransaction(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			if (!_loggedIn)
			{
				// A failed login leaves _loggedIn false, so the next call tries again.
				if (!Login(inputValues.DataSource, eventEntity.costcenter))
				{
					throw new CreditCardProcessingException("Unable to login to the PRIVALIN TransVault system.");
				}
			}

			int sendvaluefromPRIVALIN;

			switch (inputValues.Action)
			{
				// Pre-authorization creates an account from the card details instead of charging,
				// and GetResult then returns the AccountToken as the account number.
				case CreditCardActionType.PRE_AUTHORIZATION:
					_controller.Set("ClearTransactionProperties", "true");
					_controller.Set("CommandType", "AccountManagement");
					_controller.Set("TransactionType", "CreateAccount");
					_controller.Set("CardHolderName", inputValues.NameOnCard);
					_controller.Set("FirstName", GetFirstName(inputValues.NameOnCard));
					_controller.Set("LastName", GetLastName(inputValues.NameOnCard));                
					_controller.Set("MiddleInitial", "");
					_controller.Set("BankAccountNumber", ""); // no bank support
					_controller.Set("BankRoutingNumber", "");
					_controller.Set("AccountNumber", inputValues.AccountNumber);
					_controller.Set("Expiration_MMYY", inputValues.ExpirationDate.Replace("/", ""));
					_controller.Set("CVV", inputValues.CCV.TrimOrDefault());
					_controller.Set("BillingStreetAddress", inputValues.Address1);
					_controller.Set("BillingZip", inputValues.ZipCode);
					_controller.Set("EnablePrivalinGui", "false");
					break;
				case CreditCardActionType.AUTHORIZEONLINE:
				case CreditCardActionType.CREDITTRANSACTION:
					// AUTHORIZEONLINE is sent as a Debit payment and CREDITTRANSACTION as a
					// Credit, both through ChargeCreditCardNow.
					string paymentType = inputValues.Action == CreditCardActionType.AUTHORIZEONLINE ? "Debit" : "Credit";
					_controller.Set("ClearTransactionProperties", "true");
					_controller.Set("CommandType", "PaymentScheduling");
					_controller.Set("TransactionType", "ChargeCreditCardNow");
					_controller.Set("CardHolderName", inputValues.NameOnCard);
					// The invariant culture keeps '.' as the decimal point, so 12.5 is sent as
					// "12.5" whatever the server culture.
					_controller.Set("TransactionAmount", inputValues.TransactionAmount.ToString(CultureInfo.InvariantCulture));
					// A token is sent as CustomerId, in place of the card number, expiry, CVV and
					// billing fields.
					if (inputValues.AccountNumberIsToken)
					{
						_controller.Set("CustomerId", inputValues.AccountNumber);
					}
					else
					{
						_controller.Set("AccountNumber", inputValues.AccountNumber);
						_controller.Set("Expiration_MMYY", inputValues.ExpirationDate.Replace("/", ""));
						_controller.Set("CVV", inputValues.CCV.TrimOrDefault());
						_controller.Set("BillingStreetAddress", inputValues.Address1);
						_controller.Set("BillingZip", inputValues.ZipCode);
					}

					_controller.Set("PaymentType", paymentType);
					_controller.Set("CardEntryMethod", GetCardEntryMethod(inputValues.DataSource));
					_controller.Set("EnablePrivalinGui", "false");
					// Uses the same "eveid - cusid" text as the FirstData Customer_Ref, passed
					// through Left(20).
					_controller.Set("Reference1", string.Format("{0} - {1}", eventEntity.eveid, eventEntity.cusid).Left(20));
					break;
				case CreditCardActionType.VOIDTRANSACTION:
					_controller.Set("ClearTransactionProperties", "true");
					_controller.Set("CommandType", "CardManagement");
					_controller.Set("TransactionType", "Void");
					// A void refers to the PrivalinTransactionToken that GetResult saved as
					// TransactionSequenceNumber from the original charge.
					_controller.Set("PrivalinReferenceTransactionToken", inputValues.TransactionSequenceNumber);
					_controller.Set("EnablePrivalinGui", "False");
					break;
				default:
					// Any other action, such as AUTHORIZEOFFLINE or SETTLE, is rejected before
					// anything is sent.
					throw new ArgumentException("Unsupported Transaction Type", "inputValues");
			}

			// Send returns a status, treated as success when it is 0. GetResult combines it with
			// the response properties.
			sendvaluefromPRIVALIN = _controller.Send();

			return GetResult(inputValues, sendvaluefromPRIVALIN);
		}

		private string GetFirstName(string nameOnCard)
		{
			// Split() breaks on whitespace, so "A B C" gives "A" here and "C" from GetLastName. A
			// one-word name gives that word for both.
			return nameOnCard.Split().FirstOrDefault();
		}

		private string GetLastName(string nameOnCard)
		{
			return nameOnCard.Split().LastOrDefault();
		}

		public async Task<DTCConnReturnValues> ProcessTransactionAsync(EventEntity eventEntity, DTCConnReturnValues inputValues)
		{
			return await Task.Run(() => ProcessTransaction(eventEntity, inputValues));
		}

		/// <summary>
		/// POS maps to card present; ECOM and MOTO both map to card not present.
		/// </summary>
		private string GetCardEntryMethod(CreditCardDataSourceType source)
		{
			switch (source)
			{
				case CreditCardDataSourceType.POS:
					return "KEYED_CARD_PRESENT";
				case CreditCardDataSourceType.ECOM:
					return "KEYED_CARD_NOT_PRESENT";
				case CreditCardDataSourceType.MOTO:
					return "KEYED_CARD_NOT_PRESENT";
				default:
					throw new ArgumentException("Invalid data source", "source");
			}
		}

		private bool Login(CreditCardDataSourceType dataSource, string costCenter)
		{
			Billing billing = new Billing();
			DataTable table ;

			// POS looks up the credentials stored under "POS"; other sources use the one-argument
			// lookup.
			if (dataSource == CreditCardDataSourceType.POS)
			{
				table = billing.GetClientIdPwdByCostcenter(costCenter, "POS");
			}
			else
			{
				table = billing.GetClientIdPwdByCostcenter(costCenter);
			}

			// Credentials are loaded first, and the controller must accept CommandType Login
			// before ClientId and MasterKey are set.
			if ( !WaitForLogin() )
			{
				return false;
			}

			// Reads the first row, taking set_crid and set_crpwd as int columns and sending them
			// as strings.
			this._controller.Set("ClientId", table.Rows[0].Field<int>("set_crid").ToString());
			this._controller.Set("MasterKey", table.Rows[0].Field<int>("set_crpwd").ToString());
			this._controller.Set("TerminalId", "0000");
			this._controller.Set("EnablePrivalinGui", "false");

			int loginResult = _controller.Send();
			
			string statusText = _controller.Get("LoginStatus");

			// The login counts only when Send returns 0 and LoginStatus equals "True" in any
			// letter case.
			_loggedIn = loginResult == 0 && statusText.Equals(Boolean.TrueString, StringComparison.CurrentCultureIgnoreCase);

			return _loggedIn;
		}

		private bool WaitForLogin()
		{
			// Retries setting CommandType to Login up to 50 times, 100 ms apart, so it gives up
			// after about 5 seconds.
			for (int i = 0; i < 50; i++)
			{
				if (this._controller.Set("CommandType", "Login") == 0)
				{
					return true;
				}

				Thread.Sleep(100);
			}
			return false;
		}

		private DTCConnReturnValues GetResult(DTCConnReturnValues input, int sendResult)
		{
			string operationResult = _controller.Get("OperationResult");
			string responseCode = _controller.Get("ResponseCode");
			string descriptionResult = _controller.Get("ResultDescription");
			// Because && binds tighter than ||, ok holds for any pre-authorization, for response
			// code "00", or for a void answered with "VOID".
			bool ok = input.Action == CreditCardActionType.PRE_AUTHORIZATION || responseCode.Equals("00") || input.Action == CreditCardActionType.VOIDTRANSACTION && responseCode.Equals("VOID", StringComparison.CurrentCultureIgnoreCase);
			// Success also needs send status 0 and OperationResult "Success". For example, a
			// charge with status 0, OperationResult "Success" and code "05" fails.
			bool success = sendResult == 0 && ok && operationResult.Equals("Success", StringComparison.CurrentCultureIgnoreCase);
			string responseText = _controller.Get("ResponseText");
			string accountToken = _controller.Get("AccountToken");
			if ( !success )
			{
				// The failure log shows the redacted card number, not the account number, along
				// with each status the controller returned.
				string logDetails = string.Format("Card: {0}; Send Result: {1}; OperationResult: {2}; Response Code: {3}; Description: {4}, Response Text: {5}",
					input.RedactedCardNumber, sendResult, operationResult, responseCode, descriptionResult, responseText);
				this.Log().WriteDebug(new LogPropertyBag { Message = () => logDetails }, "GetResult");
			}

			// The result is built new rather than cloned. Input fields are copied back and the CCV
			// is dropped, while NameOnCard, approval, AVS, dates and TransactionSequenceNumber
			// come from the controller. TransactionSequenceNumber holds PrivalinTransactionToken,
			// which a later void sends back.
			return new DTCConnReturnValues
			{
				Action = input.Action,
				Address1 = input.Address1,
				Address2 = input.Address2,
				AccountNumber = input.Action == CreditCardActionType.PRE_AUTHORIZATION ? accountToken : input.AccountNumber,
				AccountNumberIsToken = input.Action == CreditCardActionType.PRE_AUTHORIZATION ? accountToken.IsNotEmpty() : input.AccountNumberIsToken,
				AVSResultCode = _controller.Get("AVSResultCode"),
				ApprovalCode = _controller.Get("ApprovalCode"),
				CardType = input.CardType,
				City = input.City,
				CCV = null,
				Country = input.Country,
				DataSource = input.DataSource,
				ExpirationDate = input.ExpirationDate,
				LocalTransactionDate = _controller.Get("LocalTransactionDate"),
				LocalTransactionTime = _controller.Get("LocalTransactionTime"),
				NameOnCard = _controller.Get("CardholderName"),
				OperationStatus = "",
				RedactedCardNumber = input.RedactedCardNumber,
				ResponseCode = responseCode,
				ResponseText = responseText,
				State = input.State,
				Success = success,
				TransactionAmount = input.TransactionAmount,
				TransactionSequenceNumber = _controller.Get("PrivalinTransactionToken"),
				ZipCode = input.ZipCode
			};

		}

		private string GetAuthorizationResponse(string responseCode)
		{

			string result;

			// The code is trimmed and upper-cased before matching, so "void" matches "VOID". An
			// unknown code is echoed in its original form.
			switch (responseCode.TrimOrDefault().ToUpper())
			{
				case "00":
					result = "Approved and completed";
					break;
				case "01":
					result = "Refer to issuer";
					break;
				case "02":
					result = "Refer to issuer-Special condition";
					break;
				case "03":
					result = "Invalid Merchant ID";
					break;
				case "04":
					result = "Pick up card (no fraud)";
					break;
				case "05":
					result = "Do not honor";
					break;
				case "06":
					result = "General error";
					break;
				case "07":
					result = "Pick up card, special condition (fraud account)";
					break;
				case "08":
					result = "Honor MasterCard with ID";
					break;
				case "10":
					result = "Partial approval for the authorized amount";
					break;
				case "11":
					result = "VIP approval";
					break;
				case "12":
					result = "Invalid transaction";
					break;
				case "13":
					result = "Invalid amount";
					break;
				case "14":
					result = "Invalid card number";
					break;
				case "15":
					result = "No such issuer";
					break;
				case "19":
					result = "Re-enter transaction";
					break;
				case "41":
					result = "Lost card, pick up (fraud account)";
					break;
				case "43":
					result = "Stolen card, pick up (fraud account)";
					break;
				case "51":
					result = "Insufficient funds";
					break;
				case "52":
					result = "No checking account";
					break;
				case "53":
					result = "No savings account";
					break;
				case "54":
					result = "Expired card";
					break;
				case "55":
					result = "Incorrect PIN";
					break;
				case "57":
					result = "Transaction not permitted-Card";
					break;
				case "58":
					result = "Transaction not permitted-Terminal";
					break;
				case "59":
					result = "Transaction not permitted-Merchant";
					break;
				case "61":
					result = "Exceeds withdrawal limit";
					break;
				case "62":
					result = "Invalid service code, restricted";
					break;
				case "94":
					result = "Unable to locate, no match";
					break;
				case "96":
					result = "System malfunction";
					break;
				case "CV":
					result = "Card Type Verification Error";
					break;
				case "N7":
					result = "CVV2 Value supplied is invalid";
					break;
				case "VOID":
					result = "Transaction successfully voided";
					break;
				default:
					result = "Unknown response code: " + responseCode;
					break;
			}

			return result;
		}
	}


}
