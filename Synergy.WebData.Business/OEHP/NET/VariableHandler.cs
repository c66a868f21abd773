namespace OEHP.NET
{
	/// <summary>
	/// Base of the OpenEdge gateway requests. Holds the session token of the last pay page setup,
	/// shared by all requests.
	/// </summary>
	public class VariableHandler
	{
		public static string SessionToken { get; set; }
	}
}
