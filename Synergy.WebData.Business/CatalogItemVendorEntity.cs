/*
 * Holds one catalog-item-to-vendor link record as a bindable entity. It works over an attached
 * DataRow or, when no row is attached, over its own private fields. Every property getter reads
 * the row when present and otherwise falls back to its field. Every setter writes the row if
 * present, always updates the field, and then raises PropertyChanged with the property's name.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using System;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
	public class CatalogItemVendorEntity : ABusinessEntity
	{
		#region Private Members
		
		/// <summary>
		/// Backing values returned only while Row is null; the setters keep them in step with the
		/// row, so they hold the last value written through each property.
		/// </summary>
		private int _catalogItemFK;
		private int _catalogItemVendorPK;
		private DateTime? _created;
		private string _createdBy;
		private string _description;
		private DateTime? _edited;
		private string _editedBy;
		private int _vendorFK;
        #endregion
        
        #region Public Properties
        
        public int CatalogItemFK
        {
			get 
            {
				if(Row != null)
				{
					// Integer columns are read through GetNonNullableDbValue with the type name,
					// and their setters store the int in the row directly, with no null
					// conversion.
					return (int) mmType.GetNonNullableDbValue(this.Row["CatalogItemFK"], "System.Int32");
				}
				return(_catalogItemFK);
            }
			set
			{
				if(this.Row != null)
				{
					this.Row["CatalogItemFK"] = value;
				}
				_catalogItemFK = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("CatalogItemFK"));
			}
		}

		public int CatalogItemVendorPK
		{
			get
			{
				if(this.Row != null)
				{
					return((int) mmType.GetNonNullableDbValue(this.Row["CatalogItemVendorPK"], "System.Int32"));
				}

				return(_catalogItemVendorPK);
			}
			set
			{
				if(this.Row != null)
				{
					this.Row["CatalogItemVendorPK"] = value;
				}
				_catalogItemVendorPK = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("CatalogItemVendorPK"));
			}
		}

		public DateTime? Created
		{
			get
			{
				if(this.Row != null)
				{
					// Nullable columns use GetNullableDbValue on read and SetNullableDbValue on
					// write, instead of the direct assignment used for the int columns.
					return((DateTime?) mmType.GetNullableDbValue(this.Row["Created"]));
				}

				return(_created);
			}
			set
			{
				if(this.Row != null)
				{
					this.Row["Created"] = mmType.SetNullableDbValue(value);
				}
				_created = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}
		}

		public string CreatedBy
		{
			get
			{
				if(this.Row != null)
				{
					return((string) mmType.GetNullableDbValue(this.Row["CreatedBy"]));
				}

				return(_createdBy);
			}
			set
			{
				if(this.Row != null)
				{
					this.Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				}
				_createdBy = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
		}

		public string Description
		{
			get
			{
				if(this.Row != null)
				{
					return((string) mmType.GetNullableDbValue(this.Row["Description"]));
				}

				return(_description);
			}
			set
			{
				if(this.Row != null)
				{
					this.Row["Description"] = mmType.SetNullableDbValue(value);
				}
				_description = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Description"));
			}
		}

		public DateTime? Edited
		{
			get
			{
				if(this.Row != null)
				{
					return((DateTime?) mmType.GetNullableDbValue(this.Row["Edited"]));
				}

				return(_edited);
			}
			set
			{
				if(this.Row != null)
				{
					this.Row["Edited"] = mmType.SetNullableDbValue(value);
				}
				_edited = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			}
		}

		public string EditedBy
		{
			get
			{
				if(this.Row != null)
				{
					return((string) mmType.GetNullableDbValue(this.Row["EditedBy"]));
				}

				return(_editedBy);
			}
			set
			{
				if(this.Row != null)
				{
					this.Row["EditedBy"] = mmType.SetNullableDbValue(value);
				}
				_editedBy = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			}
		}

		public int VendorFK
		{
			get
			{
				if(this.Row != null)
				{
					return((int) mmType.GetNonNullableDbValue(this.Row["VendorFK"], "System.Int32"));
				}

				return(_vendorFK);
			}
			set
			{
				if(this.Row != null)
				{
					this.Row["VendorFK"] = value;
				}
				_vendorFK = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("VendorFK"));
			}
		}

		#endregion

		#region Constructor
		/// <summary>
		/// Leaves every field at its default of 0 or null; values come from the setters or from Row
		/// once one is attached.
		/// </summary>
		public CatalogItemVendorEntity()
		{
        }
        #endregion
    }
}
