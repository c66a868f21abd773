/*
 * Carries an event's header details as plain auto-properties. Unlike the other views it has no
 * base class and no change notification, so setting a value triggers no callback.
 */
namespace Synergy.WebData.Business
{
    /// <example>
    /// EventId=="1464255"
    /// </example>
    public class EventInformationHeaderView
    {
        #region Properties
        public int EventId { get; set; }
        public System.Nullable<System.DateTime> EventDate { get; set; }
        public string EventType { get; set; }
        /// <summary>
        /// Start and end times are kept as strings and are not parsed or compared here.
        /// </summary>
        public string TimeStart { get; set; }
        public string TimeEnd { get; set; }
        public decimal NumberGuests { get; set; }
        public string EventName { get; set; }
        public string CustomerName { get; set; }
        public string SalesPerson { get; set; }
        public string OfficePhone { get; set; }
        /// <summary>
        /// Revenue and cost are stored side by side, and no margin is computed from them here.
        /// </summary>
        public decimal StaffRevenue { get; set; }
        public decimal StaffCost { get; set; }
        public string Room { get; set; }
        public string RoomDescription { get; set; }
        public string EventLocation { get; set; }
        public string InChargePhone { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public decimal BudgetAmount { get; set; }
        public decimal CostOfGoods { get; set; }

        #endregion Properties
    }
}
