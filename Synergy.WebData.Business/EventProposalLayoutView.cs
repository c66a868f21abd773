/*
 * Holds where one item sits on a proposal (Page, Column and Sequence as ints) together with its
 * Name, Description and an IsWizbang flag. Each setter notifies only on a real change.
 */
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Where a recipe item of an event sits on the proposal: page, column and sequence (EventFoodItem.GetRecipeProposalLayoutViews).
	/// </summary>
	public class EventProposalLayoutView : SynergyViewBase
	{
		/// <summary>
		/// Page, Column and Sequence all default to 0, so an unset position reads as page 0, column
		/// 0, sequence 0.
		/// </summary>
		private int _column;
		public int Column
		{
			get { return _column; }
			set { if (_column != value) { _column = value; OnPropertyChanged("Column"); } }
		}

		private string _description;
		public string Description
		{
			get { return _description; }
			set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
		}

		private bool _isWizbang;
		public bool IsWizbang
		{
			get { return _isWizbang; }
			set { if (_isWizbang != value) { _isWizbang = value; OnPropertyChanged("IsWizbang"); } }
		}

		private int _page;
		public int Page
		{
			get { return _page; }
			set { if (_page != value) { _page = value; OnPropertyChanged("Page"); } }
		}

		private string _name;
		public string Name
		{
			get { return _name; }
			set { if (_name != value) { _name = value; OnPropertyChanged("Name"); } }
		}

		private int _sequence;
		public int Sequence
		{
			get { return _sequence; }
			set { if (_sequence != value) { _sequence = value; OnPropertyChanged("Sequence"); } }
		}

		/// <summary>
		/// Non-nullable here, unlike the int? SpItemsPk of EventItemView, so a missing key reads 0.
		/// </summary>
		private int _spItemsPk;
		public int SpItemsPk
		{
			get { return _spItemsPk; }
			set { if (_spItemsPk != value) { _spItemsPk = value; OnPropertyChanged("SpItemsPk"); } }
		}
	}
}
