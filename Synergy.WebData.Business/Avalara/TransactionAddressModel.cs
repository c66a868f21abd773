/*
 * Json.NET model of an address attached to a transaction, holding ids, up to three street lines,
 * region, tax region and coordinates. Every member is a string or a nullable type and none is
 * required, so a partial payload deserializes without error. ToString gives an indented JSON dump.
 */
using Newtonsoft.Json;

namespace Synergy.WebData.Business.Avalara
{
    public class TransactionAddressModel
    {
        [JsonProperty(PropertyName = "id", Required = Required.Default)]
        public long? Id { get; set; }

        [JsonProperty(PropertyName = "transactionId", Required = Required.Default)]
        public long? TransactionId { get; set; }

        /// <summary>
        /// BoundaryLevel is a nullable enum, so an absent value stays null instead of becoming the
        /// enum's zero member.
        /// </summary>
        [JsonProperty(PropertyName = "boundaryLevel", Required = Required.Default)]
        public BoundaryLevel? BoundaryLevel { get; set; }

        [JsonProperty(PropertyName = "line1", Required = Required.Default)]
        public string Address1 { get; set; }

        [JsonProperty(PropertyName = "line2", Required = Required.Default)]
        public string Address2 { get; set; }

        [JsonProperty(PropertyName = "line3", Required = Required.Default)]
        public string Address3 { get; set; }

        [JsonProperty(PropertyName = "city", Required = Required.Default)]
        public string City { get; set; }

        [JsonProperty(PropertyName = "region", Required = Required.Default)]
        public string Region { get; set; }

        [JsonProperty(PropertyName = "postalCode", Required = Required.Default)]
        public string PostalCode { get; set; }

        [JsonProperty(PropertyName = "country", Required = Required.Default)]
        public string Country { get; set; }

        [JsonProperty(PropertyName = "taxRegionId", Required = Required.Default)]
        public int? TaxRegionId { get; set; }

        /// <summary>
        /// Latitude and longitude are typed as strings, so callers must parse them before doing
        /// arithmetic.
        /// </summary>
        [JsonProperty(PropertyName = "latitude", Required = Required.Default)]
        public string Latitude { get; set; }

        [JsonProperty(PropertyName = "longitude", Required = Required.Default)]
        public string Longitude { get; set; }

        public override string ToString()
        {
            // Fresh default settings are used here, so null members are written as JSON nulls in
            // the output.
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings() { Formatting = Formatting.Indented });
        }
    }
}
