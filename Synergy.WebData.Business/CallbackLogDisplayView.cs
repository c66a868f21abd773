/*
 * Holds one row of a callback log for display, as properties on top of SynergyViewBase. Each
 * setter stores the value and calls OnPropertyChanged with its own name only when the value
 * actually changes. Repeated assignments of the same value are therefore silent.
 */
#region System References
using System;
#endregion

namespace Synergy.WebData.Business
{
	public class CallbackLogDisplayView : SynergyViewBase
	{
		#region Member Variables
		/// <summary>
		/// The fields carry no modifier and so are private. The strings start as null and the ints
		/// at 0.
		/// </summary>
		int _id;
		string	_source;
		string	_salesperson;
		int _sourceId;
		DateTime? _callback;
		string	_nextAction;
		string	_notes;
		string	_companyName;
		string	_contact;
		#endregion

		#region Public Properties
		public int Id
		{
			get { return _id; }
			set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } }
		}

		public string Source
		{
			get { return _source; }
			set { if (_source != value) { _source = value; OnPropertyChanged("Source"); } }
		}

		public string Salesperson
		{
			get { return _salesperson; }
			set { if (_salesperson != value) { _salesperson = value; OnPropertyChanged("Salesperson"); } }
		}

		public int SourceId
		{
			get { return _sourceId; }
			set { if (_sourceId != value) { _sourceId = value; OnPropertyChanged("SourceId"); } }
		}

		/// <summary>
		/// Callback is nullable, so an entry can have no time set. Assigning null when it is
		/// already null counts as no change.
		/// </summary>
		public DateTime? Callback
		{
			get { return _callback; }
			set { if (_callback != value) { _callback = value; OnPropertyChanged("Callback"); } }
		}

		public string	NextAction
		{
			get { return _nextAction; }
			set { if (_nextAction != value) { _nextAction = value; OnPropertyChanged("NextAction"); } }
		}

		public string	Notes
		{
			get { return _notes; }
			set { if (_notes != value) { _notes = value; OnPropertyChanged("Notes"); } }
		}

		public string	CompanyName
		{
			get { return _companyName; }
			set { if (_companyName != value) { _companyName = value; OnPropertyChanged("CompanyName"); } }
		}

		public string	Contact
		{
			get { return _contact; }
			set { if (_contact != value) { _contact = value; OnPropertyChanged("Contact"); } }
		}
		#endregion
	}
}
