using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System.ComponentModel;
using System.Data.SqlTypes;
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Base business entity for ShoppingCartView
	/// </summary>
	public class ShoppingCartView : SynergyViewBase
	{
		#region PropertyVariables
		/// <summary>
		/// Private variable to hold column value for Description.
		/// </summary>
		private string _description;

		/// <summary>
		/// Private variable to hold column value for DescriptionEx.
		/// </summary>
		private string _descriptionEx;

		/// <summary>
		/// Private variable to hold column value for Quantity.
		/// </summary>
		private string _quantity;

		/// <summary>
		/// Private variable to hold column value for Price.
		/// </summary>
		private decimal _price;

		/// <summary>
		/// Private variable to hold column value for TotalPrice.
		/// </summary>
		private decimal _totalPrice;

		/// <summary>
		/// Private variable to hold column value for Notes.
		/// </summary>
		private string _notes;

		/// <summary>
		/// Private variable to hold column value for sit_type.
		/// </summary>
		private string _sit_type;

		/// <summary>
		/// Private variable to hold column value for sit_pk.
		/// </summary>
		private int _sit_pk;

		/// <summary>
		/// Private variable to hold column value for sit_menid.
		/// </summary>
		private int? _sit_menid;

		/// <summary>
		/// Private variable to hold the value for IsDirty.
		/// </summary>
		private bool _isDirty;
		#endregion // End of PropertyVariables

		#region Columns Properties

		public string Description
		{
			get
			{
				return _description;
			}

			set
			{
				// Events fire only on a real change. Assigning the same value again raises
				// nothing, unlike the entity class, which raises on every set. null compared to
				// null also counts as no change.
				if (_description != value)
				{
					_description = value;

					// Raise the event that the property has changed.
					OnPropertyChanged("Description");
				}
			}
		}

		public string DescriptionEx
		{
			get
			{
				return _descriptionEx;
			}

			set
			{
				if (_descriptionEx != value)
				{
					_descriptionEx = value;

					// Raise the event that the property has changed.
					OnPropertyChanged("DescriptionEx");
				}
			}
		}

		/// <summary>
		/// The quantity is held as a string, so any arithmetic with Price or TotalPrice needs
		/// parsing by the caller. TotalPrice is stored as given and is not computed here.
		/// </summary>
		public string Quantity
		{
			get
			{
				return _quantity;
			}

			set
			{
				if (_quantity != value)
				{
					// IsDirty is set after the new value is stored but before the Quantity event.
					// Handlers of either event therefore already see both the new quantity and the
					// dirty flag.
					_quantity = value;
					// Only a change to Quantity marks the line dirty. Price, TotalPrice and Notes
					// changes leave IsDirty untouched, and nothing in this class ever resets it to
					// false.
					IsDirty = true;

					// Raise the event that the property has changed.
					OnPropertyChanged("Quantity");
				}
			}
		}

		public decimal Price
		{
			get
			{
				return _price;
			}

			set
			{
				if (_price != value)
				{
					_price = value;

					// Raise the event that the property has changed.
					OnPropertyChanged("Price");
				}
			}
		}

		public decimal TotalPrice
		{
			get
			{
				return _totalPrice;
			}

			set
			{
				if (_totalPrice != value)
				{
					_totalPrice = value;

					// Raise the event that the property has changed.
					OnPropertyChanged("TotalPrice");
				}
			}
		}

		public string Notes
		{
			get
			{
				return _notes;
			}

			set
			{
				if (_notes != value)
				{
					_notes = value;

					// Raise the event that the property has changed.
					OnPropertyChanged("Notes");
				}
			}
		}

		public string sit_type
		{
			get
			{
				return _sit_type;
			}

			set
			{
				if (_sit_type != value)
				{
					_sit_type = value;

					// Raise the event that the property has changed.
					OnPropertyChanged("sit_type");
				}
			}
		}

		public int sit_pk
		{
			get
			{
				return _sit_pk;
			}

			set
			{
				if (_sit_pk != value)
				{
					_sit_pk = value;

					// Raise the event that the property has changed.
					OnPropertyChanged("sit_pk");
				}
			}
		}

		public int? sit_menid
		{
			get
			{
				return _sit_menid;
			}

			set
			{
				// This compares nullable ints, so changing from null to a value, or from a value
				// to null, counts as a change and raises the event.
				if (_sit_menid != value)
				{
					_sit_menid = value;

					// Raise the event that the property has changed.
					OnPropertyChanged("sit_menid");
				}
			}
		}

		public bool IsDirty
		{
			get
			{
				return _isDirty;
			}

			set
			{
				// Setting the same flag value again raises no event. Repeated quantity edits on an
				// already dirty line therefore raise IsDirty's event only once.
				if (_isDirty != value)
				{
					_isDirty = value;

					// Raise the event that the property has changed.
					OnPropertyChanged("IsDirty");
				}
			}
		}
		#endregion
	}
}
