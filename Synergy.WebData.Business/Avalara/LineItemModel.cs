using Newtonsoft.Json;

namespace Synergy.WebData.Business.Avalara
{
    public class LineItemModel
    {
      [JsonProperty(PropertyName = "ref1", Required = Required.Default)]
			public string RevCode { get; set; } // @"UnitPK"

      [JsonProperty(PropertyName = "itemCode", Required = Required.Default)]
			public string ItemPk { get; set; } //@"@UnitPK"

      /// <summary>
      /// The line number travels as a string, e.g. "0".
      /// </summary>
      [JsonProperty(PropertyName = "number", Required = Required.Default)]
			public string Sequence { get; set;}//@"0"  (Line Number)

      /// <summary>
      /// Nullable, so an unset quantity is sent as null rather than 0.
      /// </summary>
      [JsonProperty(PropertyName = "quantity", Required = Required.Default)]
			public decimal? Quantity { get; set; } // @"$QuantityBilled"

      /// <summary>
      /// Nullable yet Required.Always, so serializing a line whose Amount is null throws. Set it
      /// even when the charge is zero.
      /// </summary>
      [JsonProperty(PropertyName = "amount", Required = Required.Always)]
			public decimal? Amount { get; set; } //@"$Total_Charges"

      [JsonProperty(PropertyName = "taxCode", Required = Required.Default)]
			public string TaxCode { get; set; }

      [JsonProperty(PropertyName = "description", Required = Required.Default)]
      public string Description { get; set; } // @"Date Description : $Expended Expend Year: $Year_Upd Expended Expend Period: $Period_Upd Batch ID: $BATCH Item ID: $ID_NO10 Employee ID: $Tran_ID"
    }
}
