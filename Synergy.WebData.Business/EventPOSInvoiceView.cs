/*
 * Holds one invoice line as display values, mostly text. Quantity and UnitPrice are strings, so
 * any arithmetic on them needs parsing, while SellPrice is a nullable decimal and Needed is an
 * int. Setters store and notify only when the value differs.
 */
namespace Synergy.WebData.Business
{
	/// <summary>
	/// One line of an event's point-of-sale invoice (Event.GetPOSInvoice).
	/// </summary>
	public class EventPOSInvoiceView : SynergyViewBase
	{
		private string _description;
		public string Description
		{
			get { return _description; }
			set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
		}

		private int _eventId;
		public int EventId
		{
			get { return _eventId; }
			set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
		}

		/// <summary>
		/// An int defaulting to 0, separate from the text Quantity; neither is derived from the
		/// other.
		/// </summary>
		private int _needed;
		public int Needed
		{
			get { return _needed; }
			set { if (_needed != value) { _needed = value; OnPropertyChanged("Needed"); } }
		}

		private string _productionNotes;
		public string ProductionNotes
		{
			get { return _productionNotes; }
			set { if (_productionNotes != value) { _productionNotes = value; OnPropertyChanged("ProductionNotes"); } }
		}

		/// <summary>
		/// Text, so "2" and "2.0" count as different values and assigning one over the other raises
		/// a notification.
		/// </summary>
		private string _quantity;
		public string Quantity
		{
			get { return _quantity; }
			set { if (_quantity != value) { _quantity = value; OnPropertyChanged("Quantity"); } }
		}

		/// <summary>
		/// Null means no price. Assigning 0 over null is a change and raises a notification, since
		/// null != 0.
		/// </summary>
		private decimal? _sellPrice;
		public decimal? SellPrice
		{
			get { return _sellPrice; }
			set { if (_sellPrice != value) { _sellPrice = value; OnPropertyChanged("SellPrice"); } }
		}

		private string _unit;
		public string Unit
		{
			get { return _unit; }
			set { if (_unit != value) { _unit = value; OnPropertyChanged("Unit"); } }
		}

		/// <summary>
		/// Text beside the numeric SellPrice; the class keeps no link between the two.
		/// </summary>
		private string _unitPrice;
		public string UnitPrice
		{
			get { return _unitPrice; }
			set { if (_unitPrice != value) { _unitPrice = value; OnPropertyChanged("UnitPrice"); } }
		}
	}
}
