/*
 * A property bag derived from SynergyViewBase: one row pairing a catalog item with a vendor,
 * carrying the vendor's name, description, address, office phone and email.
 */
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Vendor of a catalog item with its address (Vendor).
    /// </summary>
    public class VendorCatalogItemView : SynergyViewBase
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        /// <summary>
        /// The three int key properties read 0 until set, and every string property reads null
        /// until set.
        /// </summary>
        public int CatalogItemPk { get; set; }
        public int CatalogItemVendorPk { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Description { get; set; }
        public string Email { get; set; }
        public string OfficePhone { get; set; }
        public string State { get; set; }
        public string Vendor { get; set; }
        public int VendorPk { get; set; }
        public string ZipCode { get; set; }
    }
}
