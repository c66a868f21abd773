/*
 * Carries one sales row of the export as plain auto-properties, with no base class and no change
 * notification; values are set and read as is.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One sales row of the Halls accounting export (EventBilling.GetHallsSalesExportData, HallsExportProcess).
    /// </summary>
    public class HallsSales
    {
        public string AcctExport { get; set; }
        /// <summary>
        /// The decimals and the int ids default to 0 when unset, not null.
        /// </summary>
        public decimal AddlSalesTax { get; set; }
        public decimal Amount { get; set; }
        public string BillingAddress1 { get; set; }
        public string BillingAddress2 { get; set; }
        public string BillingCity { get; set; }
        public string BillingContact { get; set; }
        public string BillingEmail { get; set; }
        public string BillingPhone { get; set; }
        public string BillingState { get; set; }
        public string BillingZip { get; set; }
        public string Cus2Name { get; set; }
        public string CusName { get; set; }
        public int CustomerID { get; set; }
        public int EventID { get; set; }
        public string EventName { get; set; }
        /// <summary>
        /// InvoiceDate is non-nullable and reads DateTime.MinValue when unset, whereas
        /// InvoiceLastPrinted is null when unset.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public DateTime? InvoiceLastPrinted { get; set; }
        public string ItemType { get; set; }
        public string TaxableCustomerType { get; set; }
        public string TaxExemptionNumber { get; set; }
    }
}
