using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The GuestGift entity. This object is a strongly typed object representing a row in the underlying table.
	/// </summary>
	public partial class GuestGiftEntity
	{
	}
}
