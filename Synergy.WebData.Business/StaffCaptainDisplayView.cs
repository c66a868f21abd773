/*
 * Holds one staff captain assignment together with its event as flat properties on a
 * SynergyViewBase, for display; it has no logic of its own.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Staff captain assignment with its event, for display (StaffCaptain).
    /// </summary>
    public class StaffCaptainDisplayView : SynergyViewBase
    {
        public string Customer { get; set; }
        public string DisplayColor { get; set; }
        public int EdiNumber { get; set; }
        public string EmailAddress { get; set; }
        public string EndTime { get; set; }
        /// <summary>
        /// EventDate and EventId are nullable, so a row may lack them, while StaffCaptainPk and
        /// StaffPk read as 0 when unset; the start and end times are text, not DateTime values.
        /// </summary>
        public DateTime? EventDate { get; set; }
        public int? EventId { get; set; }
        public string EventName { get; set; }
        public string EventType { get; set; }
        public decimal GuestCount { get; set; }
        public string Location { get; set; }
        public string MobileNumber { get; set; }
        public string Source { get; set; }
        public int StaffCaptainPk { get; set; }
        public string StaffName { get; set; }
        public int StaffPk { get; set; }
        public string StartTime { get; set; }
    }
}
