/*
 * Carries one usage row as settable properties with no logic of its own.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One use of an ingredient in a recipe and event (Ingredient.GetUsageViews).
    /// </summary>
    public class IngredientUsageView : SynergyViewBase
    {
        public string eve_stat { get; set; }
        /// <summary>
        /// Nullable, unlike recid and ingid, so a row may carry no event while both ids always hold
        /// a number, zero if never set.
        /// </summary>
        public int? eveid { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime ingCreate { get; set; }
        public string ingCuser { get; set; }
        public string ingdesc { get; set; }
        public DateTime ingEdit { get; set; }
        public string ingEuser { get; set; }
        public int ingid { get; set; }
        public string ingrGroup { get; set; }
        public bool IsActive { get; set; }
        public string master { get; set; }
        public string priSubpkg { get; set; }
        public string recdesc { get; set; }
        public int recid { get; set; }
        public string reciGroup { get; set; }
        public string secrdesc { get; set; }
        public string status { get; set; }
    }
}
