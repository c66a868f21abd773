/*
 * Plain record of one equipment overbooking for an event: the counts at that time and the user's
 * LAN id, with no logic.
 */
namespace Synergy.WebData.Business
{
	public class EquipmentOverbookingHistoryDto
	{
		public int EventId { get; set; }
		public int EquipmentPk { get; set; }
		public int Required { get; set; }
		public int Available { get; set; }
		public int Confirmed { get; set; }
		public int Pending { get; set; }
		public int Inventory { get; set; }
		public string UserLanId { get; set; }
	}
}
