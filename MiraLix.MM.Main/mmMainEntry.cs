namespace MiraLix.MM.Main
{
	/// <summary>
	/// This Class is a placeholder.
	/// </summary>
	public class mmMainEntry
	{
		#region Constructors
		public mmMainEntry()	{ }
		#endregion
	}
}
