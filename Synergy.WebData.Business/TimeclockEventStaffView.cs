using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One time clock row of a staff member: the scheduled and actual times of one event staff
    /// assignment (filled by EventStaff.GetTimeclockEventStaffViews).
    /// </summary>
    public class TimeclockEventStaffView : SynergyViewBase
    {
        public string actend { get; set; }
        public decimal? acthrs { get; set; }
        public string actstart { get; set; }
        public DateTime? enddatetime { get; set; }
        public DateTime? eve_date { get; set; }
        public int eveid { get; set; }
        public int evs_pk { get; set; }
        public decimal? hours { get; set; }
        public string last_actn { get; set; }
        public string location { get; set; }
        public string sktype { get; set; }
        public int? staid { get; set; }
        public DateTime? startdatetime { get; set; }
    }
}
