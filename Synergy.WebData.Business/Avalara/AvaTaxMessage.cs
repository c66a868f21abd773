using Newtonsoft.Json;

namespace Synergy.WebData.Business.Avalara
{
    /// <summary>
    /// One entry of a message list returned by the tax service; the commented sample below shows an
    /// error entry. Every field is optional when read.
    /// </summary>
    public class AvaTaxMessage
    {
      //"summary": "The customer code 'testCustomer' is not recognized as valid.",
      //"details": "The customer code 'testCustomer' must be received by the Sales Tax service before it can be used.  This may be accomplished by creating or saving a tax document with a customer code of 'testCustomer'.",
      //"refersTo": "customerCode",
      //"severity": "Error",
      //"source": "AvaTax"

      [JsonProperty(PropertyName = "summary", Required = Required.Default)]
      public string Summary { get; set; }

      [JsonProperty(PropertyName = "details", Required = Required.Default)]
      public string Details { get; set; }

      [JsonProperty(PropertyName = "refersTo", Required = Required.Default)]
      public string RefersTo { get; set; }

      [JsonProperty(PropertyName = "severity", Required = Required.Default)]
      public string Severity { get; set; }

      [JsonProperty(PropertyName = "source", Required = Required.Default)]
      public string Source { get; set; }

      /// <summary>
      /// Indented JSON of all five fields, for log or error text. Null fields appear as null rather
      /// than being left out.
      /// </summary>
      public override string ToString()
      {
          return JsonConvert.SerializeObject(this, new JsonSerializerSettings() { Formatting = Formatting.Indented });
      }
  }
}
