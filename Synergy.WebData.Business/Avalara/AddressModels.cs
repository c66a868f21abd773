/*
 * Json.NET models for the address block of a tax transaction request. AddressesModel holds up to
 * four address roles, and each role is an AddressLocationInfo with the same six string fields. No
 * field is required under Required.Default, so any role or field may be absent.
 */
using Newtonsoft.Json;

namespace Synergy.WebData.Business.Avalara
{
  /// <summary>
  /// JSON names are fixed by the attributes, so renaming a C# property leaves the wire format
  /// unchanged.
  /// </summary>
  public class AddressesModel
  {
      [JsonProperty(PropertyName = "singleLocation", Required = Required.Default)]
      public AddressLocationInfo SingleLocation { get; set; }

      [JsonProperty(PropertyName = "shipFrom", Required = Required.Default)]
      public AddressLocationInfo ShipFrom { get; set; }

      [JsonProperty(PropertyName = "shipTo", Required = Required.Default)]
      public AddressLocationInfo ShipTo { get; set; }

      [JsonProperty(PropertyName = "pointOfOrderOrigin", Required = Required.Default)]
      public AddressLocationInfo PointOfOrderOrigin { get; set; }
  }

  public class AddressLocationInfo
  {
      [JsonProperty(PropertyName = "line1", Required = Required.Default)]
      public string Address1 { get; set; }

      [JsonProperty(PropertyName = "line2", Required = Required.Default)]
      public string Address2 { get; set; }

      [JsonProperty(PropertyName = "city", Required = Required.Default)]
      public string City { get; set; }

      /// <summary>
      /// The C# name State is written and read as the JSON key "region".
      /// </summary>
      [JsonProperty(PropertyName = "region", Required = Required.Default)]
      public string State { get; set; }

      [JsonProperty(PropertyName = "country", Required = Required.Default)]
      public string Country { get; set; }

      [JsonProperty(PropertyName = "postalCode", Required = Required.Default)]
      public string PostalCode { get; set; }
    }
}
