namespace Synergy.WebData.Business
{
    /// <summary>
    /// Staff captain name and contact details (StaffCaptain).
    /// </summary>
    public class StaffCaptainNameView : SynergyViewBase
    {
        public string EmailAddress { get; set; }
        public string MobileNumber { get; set; }
        public string Password { get; set; }
        public string StaffName { get; set; }
        public int StaffPk { get; set; }
    }
}
