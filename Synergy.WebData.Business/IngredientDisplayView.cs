/*
 * Holds one ingredient list row as plain auto-properties, with no change notification on set.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One ingredient of the ingredient management list (Ingredient.GetDisplayViewByCostcenter).
    /// </summary>
    public class IngredientDisplayView : SynergyViewBase
    {
        public string costcenter { get; set; }
        public string DisplayColor { get; set; }
        public string igp_code { get; set; }
        /// <summary>
        /// The create and edit stamps are nullable. ingid and IsActive are not, and they read as 0
        /// and false until set.
        /// </summary>
        public DateTime? ing_create { get; set; }
        public string ing_cuser { get; set; }
        public DateTime? ing_edit { get; set; }
        public string ing_euser { get; set; }
        public string ingdesc { get; set; }
        public int ingid { get; set; }
        public string ingr_group { get; set; }
        public bool IsActive { get; set; }
        public string locate { get; set; }
        public string master { get; set; }
        /// <summary>
        /// Raw bytes as set; null when no photograph was assigned.
        /// </summary>
        public byte[] Photograph { get; set; }
        public string Vendor { get; set; }
    }
}
