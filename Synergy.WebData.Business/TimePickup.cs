using System.Data;
using System.Data.OleDb;
using System.ComponentModel.Design;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A business object that represents the TimePickup table and contains business logic for it.
	/// </summary>
	public class TimePickup : ABusinessObject
	{
		#region Constructor/Destructor

		public TimePickup()
		{
			TableName = "TimeTable";
			PrimaryKey = "tim_pk";			
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Pickup slots are the TimeTable rows flagged PickupTime = 1, sorted by tim_pk so that key
		/// order gives display order.
		/// </summary>
		public DataSet GetTimeByPickup()
		{
			return GetDataSet("SELECT * from TimeTable where PickupTime =1 order by tim_pk");
		}
		#endregion
    }
}
