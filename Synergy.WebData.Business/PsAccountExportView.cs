/*
 * A plain data holder for one account export row with no logic of its own, so every value is
 * exactly what its creator assigned.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One event of the PS account export (Event.GetPsAccountExportViews): its customer, totals and discount.
    /// </summary>
    public class PsAccountExportView : SynergyViewBase
    {
        public string Contact { get; set; }
        public string CustomerName { get; set; }
        public int CustomerPk { get; set; }
        public decimal DiscountPercent { get; set; }
        public int EdiNumber { get; set; }
        /// <summary>
        /// Nullable, so an event without a date stays null, while the int and decimal properties
        /// default to 0 when never set.
        /// </summary>
        public DateTime? EventDate { get; set; }
        public int EventId { get; set; }
        public string EventName { get; set; }
        public string EventStatus { get; set; }
        public decimal NetEquip { get; set; }
        public string Salesperson { get; set; }
        public decimal TotalDelivery { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalEquip { get; set; }
    }
}
