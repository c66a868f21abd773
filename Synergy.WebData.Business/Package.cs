using System.Collections.ObjectModel;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One guest-count package of a recipe (RecipeEquipment.GetPackagesForRecipe): from how many
    /// guests it applies, its package group and the equipment the group needs.
    /// </summary>
    public class Package
    {
        public int RecipePk { get; set; }
        public int NumberGuests { get; set; }
        public string PackageGroup { get; set; }
        public ObservableCollection<RecipeEquipmentView> Equipment { get; set; }
    }
}
