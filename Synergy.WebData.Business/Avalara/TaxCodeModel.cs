using Newtonsoft.Json;

namespace Synergy.WebData.Business.Avalara
{
    /// <summary>
    /// One tax code of a fetched list of tax codes.
    /// </summary>
    public class TaxCodeModel
    {
        [JsonProperty(PropertyName = "taxCode", Required = Required.Default)]
        public string TaxCode { get; set; }

        [JsonProperty(PropertyName = "description", Required = Required.Default)]
        public string Description { get; set; }
    }
}
