/*
 * A property bag derived from SynergyViewBase that describes one report definition: its name,
 * category, RDLC file, orientation, usage flags, and who created and last edited it and when.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Display row of one report definition (WebReport).
    /// </summary>
    public class WebReportDisplayView : SynergyViewBase
    {
        public string Category { get; set; }
        public DateTime Created { get; set; }
        public string CreatedBy { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Edited is DateTime? so a report never edited can hold null, while Created is
        /// non-nullable and reads DateTime.MinValue until set.
        /// </summary>
        public DateTime? Edited { get; set; }
        public string EditedBy { get; set; }
        public bool IsActive { get; set; }
        public bool IsReportServerReport { get; set; }
        public string Orientation { get; set; }
        public string RdlcFile { get; set; }
        public string ReportName { get; set; }
        public bool UseSubReports { get; set; }
        public int WebReportsPk { get; set; }
    }
}
