namespace Synergy.WebData.Business
{
    /// <summary>
    /// Skill type values copied into a new staff item (EventStaffItem.GetSpsitemsInsertData).
    /// </summary>
    public class SpsitemsInsertData
    {
        public bool Scale { get; set; }
        public string SkType { get; set; }
        public string Unit { get; set; }
    }
}
