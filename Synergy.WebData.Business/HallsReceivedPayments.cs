using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One received payment of the Halls cash receipts export (HallsExportProcess), with the customer id.
    /// </summary>
    public class HallsReceivedPayments
    {
        public string cus_name { get; set; }
        public int cusid { get; set; }
        public decimal evb_amount { get; set; }
        public string evb_cardtype { get; set; }
        public string evb_checknum { get; set; }
        public string evb_method { get; set; }
        public DateTime? evb_recvdate { get; set; }
        public string evb_type { get; set; }
        public DateTime? eve_date { get; set; }
        public int eveid { get; set; }
        public string note { get; set; }
    }
}
