/*
 * A plain data holder for one sales row with no logic of its own, so each property keeps whatever
 * value its creator assigns. Its members match QbSales name for name, type for type and in the
 * same order, yet the two are separate types.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One sales row of the PS and organization accounting exports (EventBilling.GetPsSalesExportData, GetOrgSalesExportData).
    /// </summary>
    public class PsSales
    {
        public string AcctExport { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Contact { get; set; }
        public string Country { get; set; }
        public string Cus2Name { get; set; }
        /// <summary>
        /// cus_name and CusName are two separate properties, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string cus_name { get; set; }
        public int cusid { get; set; }
        public string CusName { get; set; }
        public string DeliveryAddress1 { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryCountry { get; set; }
        public string DeliveryState { get; set; }
        public string DeliveryZipCode { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Nullable, so a row without a date keeps null here, while cusid, eveid and the three
        /// decimal totals default to 0.
        /// </summary>
        public DateTime? eve_date { get; set; }
        public int eveid { get; set; }
        public string jurisdict { get; set; }
        public string Phone { get; set; }
        public string prop_name { get; set; }
        public string State { get; set; }
        public string taxable { get; set; }
        public string taxid { get; set; }
        public decimal total_nontaxable { get; set; }
        public decimal total_revcode { get; set; }
        public decimal total_taxable { get; set; }
        public string ZipCode { get; set; }
    }
}
