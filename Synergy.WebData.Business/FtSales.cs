using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One credit memo row of the accounting exports (HallsExportProcess, SwiftExportProcess): an event whose revenue changed after it was exported.
    /// </summary>
    public class FtSales
    {
        public string cus_name { get; set; }
        public int cusid { get; set; }
        public DateTime? eve_date { get; set; }
        public int eveid { get; set; }
        public string jurisdict { get; set; }
        public string prop_name { get; set; }
        public decimal RevenueChangeAmount { get; set; }
        public string taxable { get; set; }
        public string taxid { get; set; }
        public decimal total_nontaxable { get; set; }
        public decimal total_revcode { get; set; }
        public decimal total_taxable { get; set; }
    }
}
