/*
 * Groups the values for one card transaction (card details plus customer, event, cost center and
 * processor) as plain settable properties with no checks.
 */
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represents the parameters of a credit card transaction
    /// </summary>
    public class CreditCardTransactionInfo
    {
        public string CardNumber { get; set; }
        public string CardExpiration { get; set; }
        public string NameOnCard { get; set; }
        public string StreetAddress { get; set; }
        public string ZipCode { get; set; }
        public string CVV { get; set; }
        public int CustomerId { get; set; }
        public int EventId { get; set; }
        public string CostCenter { get; set; }
        public string Processor { get; set; }
        # region DTC connnection parameters
        /// <summary>
        /// Nothing here requires a positive amount or any particular track data format.
        /// </summary>
        public decimal TransactionAmount { get; set; }
        public string CardTrackData { get; set; }
        #endregion DTC connection parameters
    }
}
