/*
 * Holds one web item's display values as plain fields. Each setter stores the new value and raises
 * OnPropertyChanged with the property's name only when the value differs, so a bound view
 * refreshes once per real change. No DataRow is involved, so the fields carry only what is
 * assigned.
 */
using System;

namespace Synergy.WebData.Business
{

	/// <summary>
	/// Change notification comes from SynergyViewBase through OnPropertyChanged; each name string
	/// must match its property exactly or a binding misses the update.
	/// </summary>
	public class WebItemDisplayView : SynergyViewBase
	{
		#region Constructors ========================
		public WebItemDisplayView() : base() {}
		#endregion
		//=============================================

		#region Properties
		private int _webItemPk;
		public int WebItemPk
		{
			get { return _webItemPk;}
			set 
			{
				// Assigning the value already held raises no event, so setting 5 twice notifies
				// once.
				if (_webItemPk != value)
				{
					_webItemPk = value;
					// Notify change
					this.OnPropertyChanged("WebItemPk");
				}
			}
		}

		private string _webDivision;
		public string WebDivision
		{
			get { return _webDivision;}
			set 
			{
				// String != compares text, so an equal string from another source raises no event,
				// while null to empty string counts as a change.
				if (_webDivision != value)
				{
					_webDivision = value;
					// Notify change
					this.OnPropertyChanged("WebDivision");
				}
			}
		}

		private string _department;
		public string Department
		{
			get { return _department;}
			set 
			{
				if (_department != value)
				{
					_department = value;
					// Notify change
					this.OnPropertyChanged("Department");
				}
			}
		}

		private string _sourceTable;
		public string SourceTable
		{
			get { return _sourceTable;}
			set 
			{
				if (_sourceTable != value)
				{
					_sourceTable = value;
					// Notify change
					this.OnPropertyChanged("SourceTable");
				}
			}
		}

		private int _itemPk;
		public int ItemPk
		{
			get { return _itemPk;}
			set 
			{
				if (_itemPk != value)
				{
					_itemPk = value;
					// Notify change
					this.OnPropertyChanged("ItemPk");
				}
			}
		}

		private string _webCode;
		public string WebCode
		{
			get { return _webCode;}
			set 
			{
				if (_webCode != value)
				{
					_webCode = value;
					// Notify change
					this.OnPropertyChanged("WebCode");
				}
			}
		}

		private decimal _desplayOrder;
		public decimal DisplayOrder
		{
			get { return _desplayOrder;}
			set 
			{
				// Decimal comparison ignores scale, so changing 1.0 to 1.00 raises no event and
				// the stored value stays 1.0.
				if (_desplayOrder != value)
				{
					_desplayOrder = value;
					// Notify change
					this.OnPropertyChanged("DisplayOrder");
				}
			}
		}

		/// <summary>
		/// _inActive backs IsActive, and the getter returns this field unchanged.
		/// </summary>
		private bool _inActive;
		public bool IsActive
		{
			get { return _inActive;}
			set 
			{
				if (_inActive != value)
				{
					_inActive = value;
					// Notify change
					this.OnPropertyChanged("IsActive");
				}
			}
		}

		private bool _gameDayOrder;
		public bool GameDayOrder
		{
			get { return _gameDayOrder;}
			set 
			{
				if (_gameDayOrder != value)
				{
					_gameDayOrder = value;
					// Notify change
					this.OnPropertyChanged("GameDayOrder");
				}
			}
		}

		private DateTime _created;
		public DateTime Created
		{
			get { return _created;}
			set 
			{
				if (_created != value)
				{
					_created = value;
					// Notify change
					this.OnPropertyChanged("Created");
				}
			}
		}

		private string _createdBy;
		public string CreatedBy
		{
			get { return _createdBy;}
			set 
			{
				if (_createdBy != value)
				{
					_createdBy = value;
					// Notify change
					this.OnPropertyChanged("CreatedBy");
				}
			}
		}

		private DateTime? 	_edited;
		public DateTime? 	Edited
		{
			get { return _edited;}
			set 
			{
				// DateTime? uses lifted comparison: null to null is no change, while null to any
				// date is a change.
				if (_edited != value)
				{
					_edited = value;
					// Notify change
					this.OnPropertyChanged("Edited");
				}
			}
		}

		private string _editedBy;
		public string EditedBy
		{
			get { return _editedBy;}
			set 
			{
				if (_editedBy != value)
				{
					_editedBy = value;
					// Notify change
					this.OnPropertyChanged("EditedBy");
				}
			}
		}
		#endregion
	}
}
