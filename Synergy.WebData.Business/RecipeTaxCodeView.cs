namespace Synergy.WebData.Business
{
    /// <summary>
    /// A tax code attached to a recipe, with the recipe's group and revenue code (Recipe.GetTaxCodeViews).
    /// </summary>
    public class RecipeTaxCodeView : SynergyViewBase
    {
        public string Description { get; set; }
        public string Group { get; set; }
        public string GroupCode { get; set; }
        public bool IsActive { get; set; }
        public int RecipePk { get; set; }
        public string RevenueCode { get; set; }
        public string RevenueName { get; set; }
        public string TaxCode { get; set; }
    }
}
