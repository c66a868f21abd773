/*
 * Json.NET model pairing a message text with the line numbers it applies to. ToString renders the
 * instance as indented JSON with default settings, so null members appear as nulls.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.WebData.Business.Avalara
{
  public  class InvoiceMessageModel
  {
      [JsonProperty(PropertyName = "content", Required = Required.Default)]
      public string Content { get; set; }

      [JsonProperty(PropertyName = "lineNumbers", Required = Required.Default)]
      public List<string> LineNumbers { get; set; }

      public override string ToString()
      {
          return JsonConvert.SerializeObject(this, new JsonSerializerSettings() { Formatting = Formatting.Indented });
      }
  }
}
