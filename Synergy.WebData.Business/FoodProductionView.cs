/*
 * Holds one production-list row as plain auto-properties, which raise no change notification when
 * set despite the base class.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One recipe to produce for an event, as the chef production list shows it (ChefProduction.GetFoodProductionViews).
    /// </summary>
    public class FoodProductionView : SynergyViewBase
    {
        public string ChefNote { get; set; }
        public int ChefProductionPk { get; set; }
        public string DisplayColor { get; set; }
        /// <summary>
        /// Start and end times are nullable. ProductionDate and Quantity are not, and they read as
        /// DateTime.MinValue and 0 until set.
        /// </summary>
        public DateTime? EndTime { get; set; }
        public int EventId { get; set; }
        public string EventName { get; set; }
        public string EventType { get; set; }
        public DateTime? FoodLeaveDate { get; set; }
        public string Group { get; set; }
        public DateTime ProductionDate { get; set; }
        public string ProductionNote { get; set; }
        public decimal Quantity { get; set; }
        public string Recipe { get; set; }
        public int RecipePk { get; set; }
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// Nullable, unlike the other keys here.
        /// </summary>
        public int? TimeRecordFk { get; set; }
        public string Unit { get; set; }
    }
}
