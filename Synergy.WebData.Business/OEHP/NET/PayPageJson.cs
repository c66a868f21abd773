namespace OEHP.NET
{
	/// <summary>
	/// The gateway's answer to a pay page setup request (GatewayRequest), read from its JSON.
	/// </summary>
	public class PayPageJson
	{
		public string actionUrl { get; set; }
		public string sealedSetupParameters { get; set; }
		public string errorMessage { get; set; }
	}
}
