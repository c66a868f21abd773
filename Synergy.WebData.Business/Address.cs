namespace Synergy.WebData.Business
{
    /// <summary>
    /// A street address, as a delivery destination for the distance lookup.
    /// </summary>
    public class Address
    {
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }

        /// <summary>
        /// The address in the same form as Costcenter.GetAddress gives the origin:
        /// "street, city, state zip".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}, {1}, {2} {3}", Address1.TrimOrDefault(), City.TrimOrDefault(), State.TrimOrDefault(), ZipCode.TrimOrDefault());
        }
    }
}
