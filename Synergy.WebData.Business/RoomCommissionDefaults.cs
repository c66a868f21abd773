using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	#region Class RoomCommissionDefaults
	/// <summary>
	/// The <c>RoomCommissionDefaults</c> class defines the parameters needed to initialize objects of type <see cref="RoomCommission"/>. 
	/// 
	/// </summary>
	public class RoomCommissionDefaults
	{
		/// <summary>
		/// This public field is set only through the constructor and is not otherwise checked.
		/// </summary>
		public string edit_user;


		/// <summary>
		/// RoomCommissionDefaults constructor.
		/// </summary>
		public RoomCommissionDefaults(string edit_user)
		{
			// A null or empty value is stored unchanged.
			this.edit_user = edit_user;
		}	// RoomCommissionDefaults constructor.

	}
	#endregion Class RoomCommissionDefaults
}
