namespace Synergy.WebData.Business
{
	using System.Net;
	using System.Text;
	using Newtonsoft.Json;
	using Synergy.Services.FirstData;

	/// <summary>
	/// Card processor of the First Data REST card gateway (CardProcessingService, setting
	/// "CreditCardProcessor"). Builds the transaction and reads the answer as FirstDataCreditCard does,
	/// but sends the transaction as JSON to the URL of the setting "FirstDataRestUrl".
	/// </summary>
	public class FirstDataCreditCardRest : FirstDataCreditCard
	{
		protected override TransactionResult SendAndCommit(Transaction transaction)
		{
			using (var client = new WebClient { Encoding = Encoding.UTF8 })
			{
				client.Headers[HttpRequestHeader.ContentType] = "application/json";
				client.Headers[HttpRequestHeader.Accept] = "application/json";
				return JsonConvert.DeserializeObject<TransactionResult>(client.UploadString(Utility.GetAppSetting("FirstDataRestUrl"), JsonConvert.SerializeObject(transaction)));
			}
		}
	}
}
