namespace Synergy.WebData.Business
{
    /// <summary>
    /// One recipe row of the recipe edit list (Recipe.GetRecipeEditViews).
    /// </summary>
    public class RecipeEditView : SynergyViewBase
    {
        public bool AllowPopup { get; set; }
        public string Description { get; set; }
        public string Group { get; set; }
        public string GroupCode { get; set; }
        public string Name { get; set; }
        public string PopupNote { get; set; }
        public int RecipePk { get; set; }
        public decimal RetailPrice { get; set; }
    }
}
