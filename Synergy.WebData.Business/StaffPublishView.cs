/*
 * Represents one event schedule row published to staff: event identity, codes and statuses,
 * timing, address and sales data as flat properties with no logic.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Event schedule row published to staff (Staff.GetStaffPublishViews).
    /// </summary>
    public class StaffPublishView : SynergyViewBase
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string CostCenter { get; set; }
        public string Customer { get; set; }
        public string EndTime { get; set; }
        public string EventCode { get; set; }
        /// <summary>
        /// EventDate and PublishDate are nullable DateTime values, but StartTime and EndTime are
        /// strings, so time-of-day values must be parsed before any arithmetic or comparison.
        /// </summary>
        public DateTime? EventDate { get; set; }
        public int EventId { get; set; }
        public string EventName { get; set; }
        public string EventStatus { get; set; }
        public string Location { get; set; }
        public DateTime? PublishDate { get; set; }
        public string SalesPerson { get; set; }
        public string SkillLevels { get; set; }
        public string StartTime { get; set; }
        public string State { get; set; }
        public string Status { get; set; }
        public string ZipCode { get; set; }
    }
}
