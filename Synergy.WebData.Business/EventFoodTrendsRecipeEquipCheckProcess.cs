/*
 * Checks that the recipe items with a positive quantity all name the same equipment, ignoring
 * empty and "N/A" values. It returns "Error" when two values differ and null otherwise. Process
 * also exposes the items it built through RecipeItems, for the caller to read afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class EventFoodTrendsRecipeEquipCheckProcess : mmBusinessProcess
    {
        public class RecipeItem
        {
            public int RecipePk { get; set; }
            public string Description { get; set; }
            public string RecEquip { get; set; }
        }

        public List<RecipeItem> RecipeItems { get; private set; }
        private readonly Recipe _recipeController;

        public EventFoodTrendsRecipeEquipCheckProcess()
        {
            _recipeController = new Recipe();
        }

        public EventFoodTrendsRecipeEquipCheckProcess(Recipe recipeController)
        {
            _recipeController = recipeController;
        }

        public string Process(IEnumerable<IOrderItem> orderItems, EventEntity eventEntity)
        {
            // When the event's notused7 is "Y" the check is skipped, and RecipeItems keeps
            // whatever the previous call left.
            if (eventEntity.notused7 == "Y")
            {
                return null;
            }

            RecipeItems = orderItems
                .Where(i => i.Department == DepartmentType.Recipe && i.Quantity > 0)
                .Select(o => new RecipeItem { RecipePk = o.ItemPk, Description = o.Description.TrimOrDefault(), RecEquip = _recipeController.GetRecEquip(o.ItemPk).TrimOrDefault() })
                .ToList();

            // With no item carrying real equipment there is nothing to compare, so the result is
            // null.
            if (!RecipeItems.Any(i => i.RecEquip.IsNotEmpty() && i.RecEquip != "N/A"))
            {
                return null;
            }

            var firstRecord = RecipeItems.FirstOrDefault(i => i.RecEquip.IsNotEmpty() && i.RecEquip != "N/A");

            bool isValid = true;
            if (firstRecord != null)
            {
                // Example: for the values "A", "N/A" and "B", "B" is compared against the first
                // value, "A", and the check fails; the comparison is case-sensitive.
                if (RecipeItems.Where(i => i.RecEquip.IsNotEmpty() && i.RecEquip != "N/A").Any(recipeItem => recipeItem.RecEquip != firstRecord.RecEquip))
                {
                    isValid = false;
                }
            }

            if (!isValid)
            {
                return "Error";
            }

            return null;
        }
    }
}
