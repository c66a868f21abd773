namespace Synergy.WebData.Business
{
    /// <summary>
    /// Costs and sell price of a skill type for an event (EventStaffItem.GetCostsAndBill).
    /// </summary>
    public class SkillTypeCostBillView : SynergyViewBase
    {
        public decimal Lcost { get; set; }
        public decimal SellPrice { get; set; }
        public decimal SelPrice { get; set; }
        public decimal Ucost { get; set; }
    }
}
