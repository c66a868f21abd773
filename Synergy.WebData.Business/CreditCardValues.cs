/*
 * Holds card and billing address details as plain settable properties, with no null handling or
 * validation.
 */
namespace Synergy.WebData.Business
{
    public class CreditCardValues
    {
        /// <summary>
        /// Held as bytes rather than text; CardNumberIsToken tells whether those bytes hold a token
        /// rather than a card number.
        /// </summary>
        public byte[] CardNumber { get; set; }
        public bool CardNumberIsToken { get; set; }
        public string CardType { get; set; }
        public string RedactedCardNumber { get; set; }
        public string NameOnCard { get; set; }
        public string Expiration { get; set; }
        public string Ccv { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
    }
}
