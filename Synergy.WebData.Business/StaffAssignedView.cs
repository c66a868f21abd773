/*
 * Plain holder pairing an event and a staff key with a name and a skill, without change
 * notifications.
 */
namespace Synergy.WebData.Business
{
    public class StaffAssignedView
    {
        public int EventId { get; set; }

        public int StaffPk { get; set; }

        public string StaffName { get; set; }

        public string Skill { get; set; }
    }
}
