using System.Data.SqlClient;
using System.Web;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// This class is used to get and set GuestGift data using stored procedures.
	/// </summary>
	public partial class GuestGiftDataAccess
	{
	}
}
