namespace Synergy.WebData.Business
{
    /// <summary>
    /// One related equipment item of an equipment item (RelatedEquipment.GetDisplayViews).
    /// </summary>
    public class RelatedEquipmentDisplayView : SynergyViewBase
    {
        public string Description { get; set; }
        public int EquipmentPk { get; set; }
        public bool IsRequired { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
    }
}
