/*
 * Carries the values from a recipe, package or option row that EventFoodItemUpdateProcess copies
 * into a food item row and uses in its quantity, cost and price arithmetic.
 * PopulateSpfitemsInsertData builds one from a DataRow. Null columns become false or 0, and text
 * columns pass through TrimOrDefault.
 */
using System.Data;

namespace Synergy.WebData.Business
{
	public class SpfitemsInsertData
	{
		public bool AllowPurchase { get; set; }
		public string Description { get; set; }
		public int MasterId { get; set; }
		public bool NewRecipe { get; set; }
		public bool IsSubPkg { get; set; }
		public decimal Portions { get; set; }
		public string RtUnit { get; set; }
		public string Runit { get; set; }
		public bool Scale { get; set; }
		public decimal SellPrice { get; set; }
		/// <summary>
		/// Zero is the value the update process checks before dividing by it.
		/// </summary>
		public decimal Serves { get; set; }
		public decimal Tcost { get; set; }
		public decimal Ucost { get; set; }
		public decimal Yield { get; set; }

		/// <summary>
		/// IsSubPkg is read as a non-nullable bool, so a DBNull in that column throws, unlike the
		/// other columns. A missing column throws for any field.
		/// </summary>
		public static SpfitemsInsertData PopulateSpfitemsInsertData(DataRow row)
		{
			return new SpfitemsInsertData
				{
					AllowPurchase = row.Field<bool?>("AllowPurchase") ?? false,
					Description = row.Field<string>("Description").TrimOrDefault(),
					MasterId = row.Field<int?>("MasterId") ?? 0,
					NewRecipe = row.Field<bool?>("NewRecipe") ?? false,
					Portions = row.Field<decimal?>("Portions") ?? 0,
					RtUnit = row.Field<string>("RtUnit").TrimOrDefault(),
					Runit = row.Field<string>("Runit").TrimOrDefault(),
					Serves = row.Field<decimal?>("Serves") ?? 0,
					Scale = row.Field<bool?>("Scale") ?? false,
					SellPrice = row.Field<decimal?>("SellPrice") ?? 0,
					IsSubPkg = row.Field<bool>("IsSubPkg"),
					Tcost = row.Field<decimal?>("Tcost") ?? 0,
					Ucost = row.Field<decimal?>("Ucost") ?? 0,
					Yield = row.Field<decimal?>("Yield") ?? 0
				};
		}
	}
}
