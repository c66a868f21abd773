using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Display row of one sent or received text message (TextHistory).
    /// </summary>
    public class TextHistoryDisplayView : SynergyViewBase
    {
        public string Company { get; set; }
        public string Contact { get; set; }
        public DateTime? Date { get; set; }
        public string Direction { get; set; }
        public string Message { get; set; }
        public string PhoneNumber { get; set; }
        public int TextHistoryPk { get; set; }
        public string Type { get; set; }
    }
}
