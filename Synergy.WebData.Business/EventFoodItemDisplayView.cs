/*
 * Holds one event food item for display and binding. Each property keeps its value in a private
 * backing field and calls OnPropertyChanged with its own name, but only when the new value differs
 * from the stored one, so setting the same value twice raises a single notification. The
 * properties are independent of each other: none is computed from another here, so a caller that
 * changes Quantity or Price must set TotalPrice itself. The comments on the backing fields give
 * the column name and length each property maps to.
 */
using System;

namespace Synergy.WebData.Business
{
	public class EventFoodItemDisplayView : SynergyViewBase
	{
		/// <summary>
		/// The row key. The mapping comment on its backing field marks the sfi_pk column as the
		/// primary key.
		/// </summary>
		public int sfi_pk
		{
			get { return __sfi_pk; }
			set
			{
				// Comparing before assigning is what limits notifications to real changes. Every
				// setter in this class follows the same pattern.
				if (__sfi_pk != value)
				{
					__sfi_pk = value;
					OnPropertyChanged(nameof(sfi_pk));
				}
			}
		}

		/// <summary>
		/// The string != operator compares by value, ordinally and case-sensitively. Changing only
		/// the letter case therefore notifies, and null versus empty string also counts as a
		/// change.
		/// </summary>
		public string Description
		{
			get { return _description; }
			set
			{
				if (_description != value)
				{
					_description = value;
					OnPropertyChanged(nameof(Description));
				}
			}
		}

		/// <summary>
		/// A plain bool, unlike the other flags, so it has no unset state and starts as false.
		/// </summary>
		public bool MenuCard
		{
			get { return _menuCard; }
			set
			{
				if (_menuCard != value)
				{
					_menuCard = value;
					OnPropertyChanged(nameof(MenuCard));
				}
			}
		}

		public string Note
		{
			get { return _note; }
			set
			{
				if (_note != value)
				{
					_note = value;
					OnPropertyChanged(nameof(Note));
				}
			}
		}

		/// <summary>
		/// The lifted != on decimal? treats null to null as no change. Null to 0 is a change and
		/// notifies. Trailing zeros don't count, so 1.0 to 1.00 raises nothing.
		/// </summary>
		public decimal? Price
		{
			get { return _price; }
			set
			{
				if (_price != value)
				{
					_price = value;
					OnPropertyChanged(nameof(Price));
				}
			}
		}

		public decimal? Quantity
		{
			get { return _quantity; }
			set
			{
				if (_quantity != value)
				{
					_quantity = value;
					OnPropertyChanged(nameof(Quantity));
				}
			}
		}

		public decimal? Portion
		{
			get { return _portion; }
			set
			{
				if (_portion != value)
				{
					_portion = value;
					OnPropertyChanged(nameof(Portion));
				}
			}
		}

		public string Unit
		{
			get { return _unit; }
			set
			{
				if (_unit != value)
				{
					_unit = value;
					OnPropertyChanged(nameof(Unit));
				}
			}
		}

		/// <summary>
		/// Stored exactly as set. It is not derived from Quantity times Price in this class.
		/// </summary>
		public decimal? TotalPrice
		{
			get { return _totalPrice; }
			set
			{
				if (_totalPrice != value)
				{
					_totalPrice = value;
					OnPropertyChanged(nameof(TotalPrice));
				}
			}
		}
		/// <summary>
		/// Maps to the recalt column, as recorded on its backing field.
		/// </summary>
		public int? RecipeId
		{
			get { return _recipeId; }
			set
			{
				if (_recipeId != value)
				{
					_recipeId = value;
					OnPropertyChanged(nameof(RecipeId));
				}
			}
		}

		public string Location
		{
			get { return _location; }
			set
			{
				if (_location != value)
				{
					_location = value;
					OnPropertyChanged(nameof(Location));
				}
			}
		}
		public string PackageCode
		{
			get { return _packageCode; }
			set
			{
				if (_packageCode != value)
				{
					_packageCode = value;
					OnPropertyChanged(nameof(PackageCode));
				}
			}
		}

		public string SubPackage
		{
			get { return _subPackage; }
			set
			{
				if (_subPackage != value)
				{
					_subPackage = value;
					OnPropertyChanged(nameof(SubPackage));
				}
			}
		}

		/// <summary>
		/// Nullable, so an item without a package number can hold null rather than 0.
		/// </summary>
		public int? PackageNumber
		{
			get { return _packageNumber; }
			set
			{
				if (_packageNumber != value)
				{
					_packageNumber = value;
					OnPropertyChanged(nameof(PackageNumber));
				}
			}
		}

		public decimal? PackageQuantity
		{
			get { return _packageQuantity; }
			set
			{
				if (_packageQuantity != value)
				{
					_packageQuantity = value;
					OnPropertyChanged(nameof(PackageQuantity));
				}
			}
		}

		public string ContractNotes
		{
			get { return _contractNotes; }
			set
			{
				if (_contractNotes != value)
				{
					_contractNotes = value;
					OnPropertyChanged(nameof(ContractNotes));
				}
			}
		}

		public string ProductionNotes
		{
			get { return _productionNotes; }
			set
			{
				if (_productionNotes != value)
				{
					_productionNotes = value;
					OnPropertyChanged(nameof(ProductionNotes));
				}
			}
		}

		public decimal? Sequence
		{
			get { return _sequence; }
			set
			{
				if (_sequence != value)
				{
					_sequence = value;
					OnPropertyChanged(nameof(Sequence));
				}
			}
		}

		/// <summary>
		/// Three-state flag. Null is kept as its own state, distinct from false, so moving between
		/// null and false raises a notification.
		/// </summary>
		public bool? Taxable
		{
			get { return _taxable; }
			set
			{
				if (_taxable != value)
				{
					_taxable = value;
					OnPropertyChanged(nameof(Taxable));
				}
			}
		}

		public bool? PrintItem
		{
			get { return _printItem; }
			set
			{
				if (_printItem != value)
				{
					_printItem = value;
					OnPropertyChanged(nameof(PrintItem));
				}
			}
		}

		public bool? PriceChange
		{
			get { return _priceChange; }
			set
			{
				if (_priceChange != value)
				{
					_priceChange = value;
					OnPropertyChanged(nameof(PriceChange));
				}
			}
		}

		/// <summary>
		/// Maps to the PrintPhoto column, which has the same name as the property.
		/// </summary>
		public bool? PrintPhoto
		{
			get { return _printPhoto; }
			set
			{
				if (_printPhoto != value)
				{
					_printPhoto = value;
					OnPropertyChanged(nameof(PrintPhoto));
				}
			}
		}

		public string Group
		{
			get { return _group; }
			set
			{
				if (_group != value)
				{
					_group = value;
					OnPropertyChanged(nameof(Group));
				}
			}
		}

	    public string PackageName
	    {
	        get { return _packageName; }
	        set
	        {
	            if (_packageName != value)
	            {
	                _packageName = value;
	                OnPropertyChanged(nameof(PackageName));
	            }
	        }
	    }

	    #region Backing fields

		/// <summary>
		/// Each trailing comment records the column name (M_NAME) and length for the property that
		/// uses this field. Keep them in step if a property is moved to another column.
		/// </summary>
		private int __sfi_pk; // PROPERTYID("sfi_pk") 	M_DATATYPE("1")  M_LENGTH("11")  M_NAME("sfi_pk")  M_PRIMARYKEY("1")
		private string _description; // PROPERTYID("recdesc") 	M_DATATYPE("4")  M_LENGTH("1000")  M_NAME("recdesc")
		private bool _menuCard; // PROPERTYID("menu_card") 	M_DATATYPE("11: Boolean")  M_LENGTH("2")  M_NAME("menu_card")
		private string _note; // PROPERTYID("rec_note") 	M_DATATYPE("-1")  M_LENGTH("4000")  M_NAME("rec_note")
		private decimal? _price; // PROPERTYID("rec_tsel") 	M_DATATYPE("131")  M_LENGTH("8")  M_NAME("rec_tsel")
		private decimal? _quantity; // PROPERTYID("pfi_qy") 	M_DATATYPE("131")  M_LENGTH("8")  M_NAME("pfi_qy")
		private decimal? _portion; // PROPERTYID("pfi_port") 	M_DATATYPE("131")  M_LENGTH("8")  M_NAME("pfi_port")
		private string _unit; // PROPERTYID("pfi_unit") 	M_DATATYPE("129: char")  M_LENGTH("30")  M_NAME("pfi_unit")
		private decimal? _totalPrice; // PROPERTYID("sellprice") 	M_DATATYPE("131")  M_LENGTH("8")  M_NAME("sellprice")
		private int? _recipeId; // PROPERTYID("recalt") 	M_DATATYPE("131")  M_LENGTH("8")  M_NAME("recalt")
		private string _location; // PROPERTYID("location") 	M_DATATYPE("129: char")  M_LENGTH("20")  M_NAME("location")
		private string _packageCode; // PROPERTYID("pficode") 	M_DATATYPE("129: char")  M_LENGTH("10")  M_NAME("pficode")
		private string _subPackage; // PROPERTYID("pfi_subpkg") 	M_DATATYPE("129: char")  M_LENGTH("1")  M_NAME("pfi_subpkg")
		private int? _packageNumber; // PROPERTYID("pkg_num") 	M_DATATYPE("3: Integer")  M_LENGTH("4")  M_NAME("pkg_num")
		private decimal? _packageQuantity; // PROPERTYID("pfi_crat") 	M_DATATYPE("131")  M_LENGTH("8")  M_NAME("pfi_crat")
		private string _contractNotes; // PROPERTYID("cont_notes") 	M_DATATYPE("-1")  M_LENGTH("4000")  M_NAME("cont_notes")
		private string _productionNotes; // PROPERTYID("prod_notes") 	M_DATATYPE("-1")  M_LENGTH("4000")  M_NAME("prod_notes")
		private decimal? _sequence; // PROPERTYID("sequence") 	M_DATATYPE("131")  M_LENGTH("8")  M_NAME("sequence")
		private bool? _taxable; // PROPERTYID("taxable") 	M_DATATYPE("11: Boolean")  M_LENGTH("2")  M_NAME("taxable")
		private bool? _printItem; // PROPERTYID("print_prop") 	M_DATATYPE("11: Boolean")  M_LENGTH("2")  M_NAME("print_prop")
		private bool? _priceChange; // PROPERTYID("price_chng") 	M_DATATYPE("11: Boolean")  M_LENGTH("2")  M_NAME("price_chng")
		private bool? _printPhoto; // PROPERTYID("PrintPhoto") 	M_DATATYPE("11: Boolean")  M_LENGTH("2")  M_NAME("PrintPhoto")
		private string _group; // PROPERTYID("Group") 	M_DATATYPE("129: char")  M_LENGTH("50")  M_NAME("Group")
		private string _packageName; // PROPERTYID("PackageName") 	M_DATATYPE("129: char")  M_LENGTH("50")  M_NAME("PackageName")

		#endregion
	}
}
