/*
 * Json.NET model for a transaction create request, made of header fields, an array of
 * LineItemModel lines and an optional AddressesModel. Several C# names map to different JSON keys,
 * for example EventId to "code", CustomerId to "customerCode", UseCode to "entityUseCode" and
 * EventName to "description".
 */
using System;
using Newtonsoft.Json;

namespace Synergy.WebData.Business.Avalara
{
    public class CreateTransactionModel
    {
        [JsonProperty(PropertyName = "code", Required = Required.Default)]
        public string EventId { get; set; }

        /// <summary>
        /// Required.Always makes Json.NET throw when this property is null on serialization or
        /// missing on deserialization. The same rule holds for lines, date and customerCode.
        /// </summary>
        [JsonProperty(PropertyName = "companyCode", Required = Required.Always)]
        public string CompanyCode { get; set; }

        [JsonProperty(PropertyName = "lines", Required = Required.Always)]
        public LineItemModel[] Items { get; set; }
        
        [JsonProperty(PropertyName = "type", Required = Required.Default)]
        public DocumentType DocumentType { get; set; }

        /// <summary>
        /// DateTime is a value type, so date is always written and holds DateTime.MinValue when
        /// never set, which still meets Required.Always.
        /// </summary>
        [JsonProperty(PropertyName = "date", Required = Required.Always)]
        public DateTime EventDate { get; set; }

        [JsonProperty(PropertyName = "salespersonCode", Required = Required.Default)]
        public string Salesperson { get; set; }

        [JsonProperty(PropertyName = "customerCode", Required = Required.Always)]
        public string CustomerId { get; set; }

        [JsonProperty(PropertyName = "commit", Required = Required.Default)]
        public bool? Commit { get; set; }

        [JsonProperty(PropertyName = "entityUseCode", Required = Required.Default)]
        public string UseCode { get; set; }

        [JsonProperty(PropertyName = "purchaseOrderNo", Required = Required.Default)]
        public string PurchaseOrder { get; set; }

        [JsonProperty(PropertyName = "exemptionNo", Required = Required.Default)]
        public string ExemptionNumber { get; set; }

        [JsonProperty(PropertyName = "addresses", Required = Required.Default)]
        public AddressesModel Addresses { get; set; }

        [JsonProperty(PropertyName = "description", Required = Required.Default)]
        public string EventName { get; set;}
  }
}
