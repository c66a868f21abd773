namespace Synergy.WebData.Business
{
	/// <summary>
	/// This class implements the business rules for GuestGift.
	/// </summary>
	public partial class GuestGiftRules
	{
	}
}
