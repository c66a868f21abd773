/*
 * Holds the values of one web item row for display, with fields beyond the entity's columns such
 * as group, description, a nullable schedule key and a group order. Each setter writes its field
 * and raises OnPropertyChanged with the property name only when the new value differs, so
 * reassigning the same value stays silent.
 */
using System;


namespace Synergy.WebData.Business
{

	/// <summary>
	/// Notifications go through OnPropertyChanged from SynergyViewBase. The name passed must equal
	/// the property name, including the lower-case k in WebItemsPk, WebDivisionsFk and ItemFk, for
	/// a binding to pick it up.
	/// </summary>
	public class WebItemView : SynergyViewBase
	{
		#region Constructors ========================
		public WebItemView() : base() {}
		#endregion
		//=============================================

		#region Properties
		private int _webItemsPk;
		public int WebItemsPk
		{
			get { return _webItemsPk;}
			set 
			{
				// Because of the equality guard, setting 7 when 7 is stored neither writes nor
				// notifies.
				if (_webItemsPk != value)
				{
					_webItemsPk = value;
					// Notify change
					this.OnPropertyChanged("WebItemsPk");
				}
			}
		}

		private int _webDivisionsFk;
		public int WebDivisionsFk
		{
			get { return _webDivisionsFk;}
			set 
			{
				if (_webDivisionsFk != value)
				{
					_webDivisionsFk = value;
					// Notify change
					this.OnPropertyChanged("WebDivisionsFk");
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

		private int _itemFk;
		public int ItemFk
		{
			get { return _itemFk;}
			set 
			{
				if (_itemFk != value)
				{
					_itemFk = value;
					// Notify change
					this.OnPropertyChanged("ItemFk");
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

		private decimal _displayOrder;
		public decimal DisplayOrder
		{
			get { return _displayOrder;}
			set 
			{
				// Decimal equality ignores trailing zeros, so 2.50 replacing 2.5 is treated as
				// unchanged and the stored value keeps the scale of 2.5.
				if (_displayOrder != value)
				{
					_displayOrder = value;
					// Notify change
					this.OnPropertyChanged("DisplayOrder");
				}
			}
		}

		private bool _isActive;
		public bool IsActive
		{
			get { return _isActive;}
			set 
			{
				if (_isActive != value)
				{
					_isActive = value;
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
				// DateTime? compares by lifted equality: two nulls are equal, while a null and a
				// date are not.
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

		private string _webGroup;
		public string WebGroup
		{
			get { return _webGroup;}
			set 
			{
				// Strings are compared by content, and null differs from an empty string, so
				// assigning an empty string after null notifies.
				if (_webGroup != value)
				{
					_webGroup = value;
					// Notify change
					this.OnPropertyChanged("WebGroup");
				}
			}
		}

		private string _description;
		public string Description
		{
			get { return _description;}
			set 
			{
				if (_description != value)
				{
					_description = value;
					// Notify change
					this.OnPropertyChanged("Description");
				}
			}
		}

		private int? 	_deliverySchedulePk;
		public int? 	DeliverySchedulePk
		{
			get { return _deliverySchedulePk;}
			set 
			{
				// For int?, moving from null to 0 counts as a change and notifies, since a null
				// key and key 0 are not equal.
				if (_deliverySchedulePk != value)
				{
					_deliverySchedulePk = value;
					// Notify change
					this.OnPropertyChanged("DeliverySchedulePk");
				}
			}
		}

		private decimal? 	_webGroupOrder;
		public decimal? 	WebGroupOrder
		{
			get { return _webGroupOrder;}
			set 
			{
				// decimal? follows the same rules: null to 0 notifies, while 3.0 to 3.00 does not.
				if (_webGroupOrder != value)
				{
					_webGroupOrder = value;
					// Notify change
					this.OnPropertyChanged("WebGroupOrder");
				}
			}
		}
		#endregion
	}
}
