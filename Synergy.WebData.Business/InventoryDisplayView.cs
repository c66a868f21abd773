using System.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One item of an inventory list (Beverage, Equipment, Ingredient, Miscellaneous and Recipe GetInventoryDisplayViews): the item, its group and unit, and the quantity on hand.
    /// </summary>
    public class InventoryDisplayView : SynergyViewBase
    {
        public int ItemPk { get; set; }
        public string Description { get; set; }
        public string Group { get; set; }
        public string Unit { get; set; }
        public decimal? Inventory { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// Reads one row of the usp_*SelectInventoryDisplayView procedures, which all return the
        /// columns ItemPk, Description, Group, Unit, Inventory and IsActive.
        /// </summary>
        public static InventoryDisplayView GetInventoryDisplayView(DataRow row)
        {
            return new InventoryDisplayView
            {
                ItemPk = row.Field<int>("ItemPk"),
                Description = row.Field<string>("Description").TrimOrDefault(),
                Group = row.Field<string>("Group").TrimOrDefault(),
                Unit = row.Field<string>("Unit").TrimOrDefault(),
                Inventory = row.Field<decimal?>("Inventory"),
                IsActive = row.Field<bool>("IsActive")
            };
        }
    }
}
