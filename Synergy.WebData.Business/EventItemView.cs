/*
 * Holds one order item row and builds it from a DataRow. Each property setter notifies only when
 * the value actually changes. PopulateEventItemView reads every column by name with DataRow.Field
 * and turns database nulls in ItemPk, Quantity, Price and TotalPrice into 0. SpItemsPk keeps its
 * null, and Description passes through TrimOrDefault.
 */
using System.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One order item of an event in one department, as the dbo.usp_sp?itemsGetEventItemViewsByEvent procedures return it
	/// (the names follow IOrderItem).
	/// </summary>
	public class EventItemView : SynergyViewBase
	{
		/// <summary>
		/// Nullable, unlike ItemPk: a null key survives population, while a null ItemPk becomes 0.
		/// </summary>
		private int? _spItemsPk;
		public int? SpItemsPk
		{
			get { return _spItemsPk; }
			set { if (_spItemsPk != value) { _spItemsPk = value; OnPropertyChanged("SpItemsPk"); } }
		}

		private int _itemPk;
		public int ItemPk
		{
			get { return _itemPk; }
			set { if (_itemPk != value) { _itemPk = value; OnPropertyChanged("ItemPk"); } }
		}

		private string _description;
		public string Description
		{
			get { return _description; }
			set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
		}

		private decimal _quantity;
		public decimal Quantity
		{
			get { return _quantity; }
			set { if (_quantity != value) { _quantity = value; OnPropertyChanged("Quantity"); } }
		}

		private decimal _price;
		public decimal Price
		{
			get { return _price; }
			set { if (_price != value) { _price = value; OnPropertyChanged("Price"); } }
		}

		private decimal _totalPrice;
		public decimal TotalPrice
		{
			get { return _totalPrice; }
			set { if (_totalPrice != value) { _totalPrice = value; OnPropertyChanged("TotalPrice"); } }
		}

		/// <summary>
		/// A missing column throws ArgumentException. A column whose stored type differs from the
		/// one requested, such as an int column read as decimal?, throws InvalidCastException.
		/// TotalPrice is copied from the row, not computed, so a row with Quantity 2, Price 5 and a
		/// null TotalPrice yields TotalPrice 0.
		/// </summary>
		public static EventItemView PopulateEventItemView(DataRow row)
		{
			return new EventItemView
			{
				SpItemsPk = row.Field<int?>("SpItemsPk"),
				ItemPk = row.Field<int?>("ItemPk") ?? 0,
				Description = row.Field<string>("Description").TrimOrDefault(),
				Quantity = row.Field<decimal?>("Quantity") ?? 0,
				Price = row.Field<decimal?>("Price") ?? 0,
				TotalPrice = row.Field<decimal?>("TotalPrice") ?? 0
			};
		}
	}
}
