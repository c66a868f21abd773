/*
 * Checks recipe order quantities for three fixed area pairs: when any item falls in a check area,
 * its total quantity must equal the total of the paired area. Process fills the shared
 * _recipeItems list first, and each CheckQuantity call reads that list. Messages from failing
 * pairs are concatenated, and an empty result means all pairs passed.
 */
using System.Collections.Generic;
using System.Linq;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class EventFoodTrendsRecAreaCheckProcess : mmBusinessProcess
    {
        private readonly Recipe _recipeController;
        private List<RecipeItem> _recipeItems;

        private class RecipeItem
        {
            public int RecipePk { get; set; }
            public decimal Quantity { get; set; }
            public string RecArea { get; set; }
        }

        public EventFoodTrendsRecAreaCheckProcess()
        {
            _recipeController = new Recipe();
        }

        public EventFoodTrendsRecAreaCheckProcess(Recipe recipeController)
        {
            _recipeController = recipeController;
        }

        public string Process(IEnumerable<IOrderItem> orderItems)
        {
            // Only recipe-department items are kept, and GetRecArea runs once per item here;
            // ToList stops the later checks from repeating those lookups.
            _recipeItems = orderItems
                .Where(i => i.Department == DepartmentType.Recipe)
                .Select(o => new RecipeItem { RecipePk = o.ItemPk, Quantity = o.Quantity, RecArea = _recipeController.GetRecArea(o.ItemPk) })
                .ToList();

            string errorMessage = string.Empty;
            errorMessage += CheckQuantity("9 - BFAST SANDWICH CHECK", "1 - Hot Sandwich Bfast");
            errorMessage += CheckQuantity("9 - PANINI CHECK"        , "1 - Panini");
            errorMessage += CheckQuantity("9 - SANDWICH CHECK"      , "1 - Sandwich");

            return errorMessage;
        }

        private string CheckQuantity(string parentRecArea, string childRecArea)
        {
            List<RecipeItem> parentRecipeItems = _recipeItems.Where(i => i.RecArea == parentRecArea).ToList();

            // With no items in the parent area the pair is skipped, so child quantities alone
            // never produce a message.
            if (parentRecipeItems.Any())
            {
                decimal parentTotal = parentRecipeItems.Sum(i => i.Quantity);
                decimal childTotal = _recipeItems.Where(i => i.RecArea == childRecArea).Sum(i => i.Quantity);

                if (parentTotal != childTotal)
                {
                    // Example: parent quantities 3 and 2 total 5 and the child total is 4, giving
                    // "Should be 5 but is 4." plus two trailing spaces that separate messages.
                    return $"{parentRecArea} is invalid. Should be {parentTotal:n0} but is {childTotal:n0}.  ";
                }
            }
            return string.Empty;
        }
    }
}
