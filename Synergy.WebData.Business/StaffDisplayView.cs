/*
 * Carries one staff member's contact, status, skill, training and photo data as flat properties
 * for lists and the staff screen; it holds no behaviour.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Display row of one staff member for lists and the staff screen (Staff.GetStaffDisplayViews, GetForDisplayByPk).
    /// </summary>
    public class StaffDisplayView : SynergyViewBase
    {
        /// <summary>
        /// AutoSched is a nullable int, so a missing value stays null rather than becoming zero.
        /// </summary>
        public int? AutoSched { get; set; }
        public string City { get; set; }
        public string DisplayColor { get; set; }
        public string Email { get; set; }
        public string EmployeeId { get; set; }
        public string HomePhone { get; set; }
        public bool IsActive { get; set; }
        public string MobilePhone { get; set; }
        public string Name { get; set; }
        public string OfficePhone { get; set; }
        /// <summary>
        /// Photograph holds raw image bytes and is null when nothing was loaded, so display code
        /// must check it before rendering.
        /// </summary>
        public byte[] Photograph { get; set; }
        public string SecurityClearance { get; set; }
        public string SkillLevel { get; set; }
        public int StaffPk { get; set; }
        public string State { get; set; }
        public string Training { get; set; }
        public DateTime? TrainingDate { get; set; }
        public string Vendor { get; set; }
        public string WorkStatus { get; set; }
    }
}
