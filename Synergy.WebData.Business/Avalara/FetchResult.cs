/*
 * Deserialization target for a JSON result holding a record count, an array of tax codes and an
 * optional next link.
 */
using Newtonsoft.Json;
using System.Web;

namespace Synergy.WebData.Business.Avalara
{
    public class FetchResult
    {
        /// <summary>
        /// A missing key makes deserialization throw.
        /// </summary>
        [JsonProperty(PropertyName = "@recordsetCount", Required = Required.Always)]
        public int RecordsetCount { get; set; }

        /// <summary>
        /// The value key must be present, but may be null.
        /// </summary>
        [JsonProperty(PropertyName = "value", Required = Required.AllowNull)]
        public TaxCodeModel[] TaxCodes { get; set; }

        /// <summary>
        /// May be absent, which leaves NextLink null.
        /// </summary>
        [JsonProperty(PropertyName = "@nextLink", Required = Required.Default)]
        public string NextLink { get; set; }
    }
}
