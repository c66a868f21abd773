/*
 * Holds one equipment item of a package as plain properties for display, with no data access of
 * its own. Each setter compares the new value with the stored one and, only when they differ,
 * stores it and calls the inherited OnPropertyChanged with the property name. Totals are stored
 * independently of the unit values: changing Quantity or UnitPrice does not update TotalPrice or
 * TotalCost.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One equipment item of an equipment package (EquipmentItem.GetDisplayViewsByPackage, EquipmentPackageDisplayView.Equipment).
	/// </summary>
	public class EquipmentItemDisplayView : SynergyViewBase
	{
		private int _componentPk;
		public int ComponentPk
		{
			get { return _componentPk; }
			// Ints start at 0, so setting 0 on a new instance raises no change notification.
			set { if (_componentPk != value) { _componentPk = value; OnPropertyChanged("ComponentPk"); } }
		}

		private string _contractNote;
		public string ContractNote
		{
			get { return _contractNote; }
			// String comparison here is by value and ordinal, so assigning an equal string held in
			// a different instance does nothing.
			set { if (_contractNote != value) { _contractNote = value; OnPropertyChanged("ContractNote"); } }
		}

		private DateTime? _created;
		public DateTime? Created
		{
			get { return _created; }
			// The lifted != treats two nulls as equal, while null versus any date counts as a
			// change.
			set { if (_created != value) { _created = value; OnPropertyChanged("Created"); } }
		}

		private string _createdBy;
		public string CreatedBy
		{
			get { return _createdBy; }
			set { if (_createdBy != value) { _createdBy = value; OnPropertyChanged("CreatedBy"); } }
		}

		private string _displayColor;
		public string DisplayColor
		{
			get { return _displayColor; }
			set { if (_displayColor != value) { _displayColor = value; OnPropertyChanged("DisplayColor"); } }
		}

		private string _description;
		public string Description
		{
			get { return _description; }
			set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
		}

		private DateTime? _edited;
		public DateTime? Edited
		{
			get { return _edited; }
			set { if (_edited != value) { _edited = value; OnPropertyChanged("Edited"); } }
		}

		private string _editedBy;
		public string EditedBy
		{
			get { return _editedBy; }
			set { if (_editedBy != value) { _editedBy = value; OnPropertyChanged("EditedBy"); } }
		}

		private bool _isActive;
		public bool IsActive
		{
			get { return _isActive; }
			// Bools start at false, so assigning false to a new instance is skipped.
			set { if (_isActive != value) { _isActive = value; OnPropertyChanged("IsActive"); } }
		}

		private int _itemPk;
		public int ItemPk
		{
			get { return _itemPk; }
			set { if (_itemPk != value) { _itemPk = value; OnPropertyChanged("ItemPk"); } }
		}

		private int _packagePk;
		public int PackagePk
		{
			get { return _packagePk; }
			set { if (_packagePk != value) { _packagePk = value; OnPropertyChanged("PackagePk"); } }
		}

		private decimal _quantity;
		public decimal Quantity
		{
			get { return _quantity; }
			// Decimal != compares numeric value, not scale. For example, after Quantity = 1.0m,
			// assigning 1.00m is seen as equal, so the field keeps 1.0m and no event fires.
			set { if (_quantity != value) { _quantity = value; OnPropertyChanged("Quantity"); } }
		}

		private bool _scale;
		public bool Scale
		{
			get { return _scale; }
			set { if (_scale != value) { _scale = value; OnPropertyChanged("Scale"); } }
		}

		private decimal _sequence;
		public decimal Sequence
		{
			get { return _sequence; }
			set { if (_sequence != value) { _sequence = value; OnPropertyChanged("Sequence"); } }
		}

		private string _subPackage;
		public string SubPackage
		{
			get { return _subPackage; }
			set { if (_subPackage != value) { _subPackage = value; OnPropertyChanged("SubPackage"); } }
		}

		private decimal _totalCost;
		public decimal TotalCost
		{
			get { return _totalCost; }
			// Set by the caller rather than computed. For example, Quantity 3 with UnitCost 2
			// leaves TotalCost at whatever was last assigned, 0 by default.
			set { if (_totalCost != value) { _totalCost = value; OnPropertyChanged("TotalCost"); } }
		}

		private decimal _totalPrice;
		public decimal TotalPrice
		{
			get { return _totalPrice; }
			set { if (_totalPrice != value) { _totalPrice = value; OnPropertyChanged("TotalPrice"); } }
		}

		private decimal _unitCost;
		public decimal UnitCost
		{
			get { return _unitCost; }
			set { if (_unitCost != value) { _unitCost = value; OnPropertyChanged("UnitCost"); } }
		}

		private decimal _unitPrice;
		public decimal UnitPrice
		{
			get { return _unitPrice; }
			// Same value-based decimal comparison as Quantity: 5.0m replacing 5.00m changes
			// nothing.
			set { if (_unitPrice != value) { _unitPrice = value; OnPropertyChanged("UnitPrice"); } }
		}
	}
}
