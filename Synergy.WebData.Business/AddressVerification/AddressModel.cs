namespace Synergy.WebData.Business.AddressVerification
{
    /// <summary>
    /// An address to verify with the Experian address service.
    /// </summary>
    public class AddressModel
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }
}
