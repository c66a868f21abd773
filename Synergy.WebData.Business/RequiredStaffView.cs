namespace Synergy.WebData.Business
{
    /// <summary>
    /// How many staff of one skill an event requires (EventStaff.GetRequiredStaffByDate).
    /// </summary>
    public class RequiredStaffView : SynergyViewBase
    {
        public int EventId { get; set; }
        public int Required { get; set; }
        public string Skill { get; set; }
    }
}
