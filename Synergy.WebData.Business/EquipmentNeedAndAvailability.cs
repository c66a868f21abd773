/*
 * Plain data holder for one equipment item's required quantity, availability counts, cost center
 * and stock flags; it has no logic and no change notification.
 */
namespace Synergy.WebData.Business
{
	public class EquipmentNeedAndAvailability
	{
		public int EquipmentPk { get; set; }
		public string Description { get; set; }
		public int Required { get; set; }
		public int Available { get; set; }
		public int Confirmed { get; set; }
		public int Pending { get; set; }
		public int Inventory { get; set; }
		public bool IsTracked { get; set; }
		public bool CanSubrent { get; set; }
		public bool CanPurchase { get; set; }
		public bool IsConsumable { get; set; }
		public string CostCenter { get; set; }
	}
}
