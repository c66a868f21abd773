/*
 * Represents one result entry from the address lookup's JSON, mapping the keys id, text, grouped
 * and url onto properties. Note that "text" maps to Address. No key is required, so a missing key
 * leaves its property null.
 */
using Newtonsoft.Json;

namespace Synergy.WebData.Business
{
    public class VerificationResultsModel
    {
        [JsonProperty(PropertyName = "id", Required = Required.Default)]
        public string Id { get; set; }
        [JsonProperty(PropertyName = "text", Required = Required.Default)]
        public string Address { get; set; }
        [JsonProperty(PropertyName = "grouped", Required = Required.Default)]
        public string Grouped { get; set; }
        [JsonProperty(PropertyName = "url", Required = Required.Default)]
        public string Url { get; set; }
    }
}
