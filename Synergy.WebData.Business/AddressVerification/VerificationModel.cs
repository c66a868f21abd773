/*
 * Data shapes for the JSON of an address verification reply. VerificationModel holds the prompt,
 * the verify level, a count, result entries and VerificationFieldsModel entries, and an Error
 * string set apart from the JSON mapping.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Synergy.WebData.Business.AddressVerification
{
    public class VerificationFieldsModel
    {
        /// <summary>
        /// Required.Default lets the property be missing from the JSON without a deserialization
        /// error.
        /// </summary>
        [JsonProperty(PropertyName = "id", Required = Required.Default)]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "label", Required = Required.Default)]
        public string Label { get; set; }

        [JsonProperty(PropertyName = "content", Required = Required.Default)]
        public string Content { get; set; }
    }

    public class VerificationModel
    {
        [JsonProperty(PropertyName = "prompt", Required = Required.Default)]
        public string Prompt { get; set; }

        [JsonProperty(PropertyName = "verifylevel", Required = Required.Default)]
        public string Level { get; set; }

        /// <summary>
        /// The count arrives as text and is kept as a string, not parsed as a number.
        /// </summary>
        [JsonProperty(PropertyName = "count", Required = Required.Default)]
        public string Count { get; set; }

        [JsonProperty(PropertyName = "results", Required = Required.Default)]
        public List<VerificationResultsModel> Results { get; set; }

        [JsonProperty(PropertyName = "fields", Required = Required.Default)]
        public List<VerificationFieldsModel> Fields { get; set; }

        /// <summary>
        /// Error has no JsonProperty attribute, so Newtonsoft maps it by its own name, "Error".
        /// </summary>
        public string Error { get; set; }
    }
}
