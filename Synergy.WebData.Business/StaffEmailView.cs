using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Staff member with the event he is booked on, for staff emails (Staff.GetStaffEmailViews).
    /// </summary>
    public class StaffEmailView : SynergyViewBase
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Email { get; set; }
        public string EndTime { get; set; }
        public DateTime? EventDate { get; set; }
        public int EventId { get; set; }
        public string Location { get; set; }
        public string Name { get; set; }
        public string StartTime { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
    }
}
