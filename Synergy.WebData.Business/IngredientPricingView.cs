using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The prices of one ingredient as edited in the pricing list (Ingredient.GetIngredientPricingView, SaveIngredientPricingView).
    /// </summary>
    public class IngredientPricingView : SynergyViewBase
    {
        public string Description { get; set; }
        public int IngredientPk { get; set; }
        public decimal ItemPerUnit { get; set; }
        public string MeasureUnit { get; set; }
        public string ProcurementUnit { get; set; }
        public decimal UnitCost { get; set; }
    }
}
