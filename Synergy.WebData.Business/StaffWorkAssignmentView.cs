/*
 * Carries one staff work assignment for a day as flat properties with no logic: the event and its
 * address, the staff member's contacts, and the scheduled and actual start times.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One staff work assignment of a day, with its event and address (EventStaff.GetStaffWorkAssignmentViewsByDate).
    /// </summary>
    public class StaffWorkAssignmentView : SynergyViewBase
    {
        /// <summary>
        /// ActStartTime and SchedStartTime are both nullable, so check HasValue on each before
        /// comparing them or taking their difference.
        /// </summary>
        public DateTime? ActStartTime { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Customer { get; set; }
        public string Email { get; set; }
        public DateTime? EventDate { get; set; }
        public int EventId { get; set; }
        public string EventName { get; set; }
        /// <summary>
        /// EventStaffPk, EventId and StaffId are non-nullable ints, so an unfilled value reads as
        /// 0, not null.
        /// </summary>
        public int EventStaffPk { get; set; }
        public string EventType { get; set; }
        public string Location { get; set; }
        public string MobilePhone { get; set; }
        public string Room { get; set; }
        public string Salesperson { get; set; }
        public DateTime? SchedStartTime { get; set; }
        public string SkillType { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
    }
}
