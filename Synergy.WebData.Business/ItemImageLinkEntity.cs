#pragma warning restore 1591
//If a rule violation error occurs because the value of a property is NULL, ...
//it is recommended that the user adjust the Data Explorer so that the ...
//Allow Nulls property is set to false for the applicable table column ...
//and reimport the database. 

namespace Synergy.WebData.Business
{
    using System;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Collections;
    using MiraLix.MM.Main.Business;
    using System.ComponentModel;

    #pragma warning disable 1591

	
    //**Customization Location**
	//Add your entity customizations here

public class ItemImageLinkEntity : ABusinessEntity, ICreateEdit
{

    private string _altText;
		///<summary>
		///Returns the AltText property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public string AltText 
		{
			get 
			{                     
				// A bound row always wins over the backing field, so the field may hold a stale
				// value while a row is attached.
				if (Row != null)
				{
					// A DBNull in the column comes back as null for this string property.
					return (string) mmType.GetNullableDbValue(Row["AltText"]);
				}
				return _altText;
			}
			set 
			{
				
				if (Row != null)
				{
					  // Nullable columns go through SetNullableDbValue so a null value is stored
					  // in the row as a database null rather than a CLR null.
					  Row["AltText"] = mmType.SetNullableDbValue(value);
				}
				// The backing field is updated even when a row exists, so the value survives if
				// the entity is later read without a row.
				_altText = value;
				// The change event is raised on every set, even when the new value equals the old
				// one.
				OnPropertyChanged(new PropertyChangedEventArgs("AltText"));
			}        
		}        
        
    private DateTime _created;
		///<summary>
		///Returns the Created property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public DateTime Created 
		{
			get 
			{                     
				if (Row != null)
				{
					// Created is not nullable here, so the column value is converted to a DateTime
					// rather than passed through as null.
					return (DateTime) mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
				}
				return _created;
			}
			set 
			{
				
				if (Row != null)
				{
					  // Non-nullable columns take the value directly, without null conversion.
					  Row["Created"] = value;
				}
				_created = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}        
		}        
        
    private string _createdBy;
		///<summary>
		///Returns the CreatedBy property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public string CreatedBy 
		{
			get 
			{                     
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["CreatedBy"]);
				}
				return _createdBy;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				}
				_createdBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}        
		}        
        
    private string _department;
		///<summary>
		///Returns the Department property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public string Department 
		{
			get 
			{                     
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["Department"]);
				}
				return _department;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["Department"] = mmType.SetNullableDbValue(value);
				}
				_department = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Department"));
			}        
		}        
        
    private string _description;
		///<summary>
		///Returns the Description property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public string Description 
		{
			get 
			{                     
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["Description"]);
				}
				return _description;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["Description"] = mmType.SetNullableDbValue(value);
				}
				_description = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Description"));
			}        
		}        
        
    private DateTime? _edited;
		///<summary>
		///Returns the Edited property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public DateTime? Edited 
		{
			get 
			{                     
				if (Row != null)
				{
					// Edited is nullable, so a database null reads back as a null DateTime instead
					// of a default date.
					return (DateTime?) mmType.GetNullableDbValue(Row["Edited"]);
				}
				return _edited;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["Edited"] = mmType.SetNullableDbValue(value);
				}
				_edited = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			}        
		}        
        
    private string _editedBy;
		///<summary>
		///Returns the EditedBy property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public string EditedBy 
		{
			get 
			{                     
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["EditedBy"]);
				}
				return _editedBy;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["EditedBy"] = mmType.SetNullableDbValue(value);
				}
				_editedBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			}        
		}        
        
    private bool _isActive;
		///<summary>
		///Returns the IsActive property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public bool IsActive 
		{
			get 
			{                     
				if (Row != null)
				{
					return (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}
				return _isActive;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["IsActive"] = value;
				}
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}        
		}        
        
    private int _itemFk;
		///<summary>
		///Returns the ItemFk property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public int ItemFk 
		{
			get 
			{                     
				if (Row != null)
				{
					return (int) mmType.GetNonNullableDbValue(Row["ItemFk"], "System.Int32");
				}
				return _itemFk;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["ItemFk"] = value;
				}
				_itemFk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ItemFk"));
			}        
		}        
        
    private int _itemImageLinkPk;
		///<summary>
		///Returns the ItemImageLinkPk property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public int ItemImageLinkPk 
		{
			get 
			{                     
				if (Row != null)
				{
					// The primary key follows the same row-first rule, so a freshly added row
					// shows whatever the row holds until the database assigns a key.
					return (int) mmType.GetNonNullableDbValue(Row["ItemImageLinkPk"], "System.Int32");
				}
				return _itemImageLinkPk;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["ItemImageLinkPk"] = value;
				}
				_itemImageLinkPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ItemImageLinkPk"));
			}        
		}        
        
    private int _sequence;
		///<summary>
		///Returns the Sequence property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public int Sequence 
		{
			get 
			{                     
				if (Row != null)
				{
					return (int) mmType.GetNonNullableDbValue(Row["Sequence"], "System.Int32");
				}
				return _sequence;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["Sequence"] = value;
				}
				_sequence = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Sequence"));
			}        
		}        
        
    private int _storedFileFk;
		///<summary>
		///Returns the StoredFileFk property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public int StoredFileFk 
		{
			get 
			{                     
				if (Row != null)
				{
					return (int) mmType.GetNonNullableDbValue(Row["StoredFileFk"], "System.Int32");
				}
				return _storedFileFk;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["StoredFileFk"] = value;
				}
				_storedFileFk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("StoredFileFk"));
			}        
		}        
        
    private string _title;
		///<summary>
		///Returns the Title property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public string Title 
		{
			get 
			{                     
				if (Row != null)
				{
					return (string) mmType.GetNullableDbValue(Row["Title"]);
				}
				return _title;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["Title"] = mmType.SetNullableDbValue(value);
				}
				_title = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Title"));
			}        
		}        
        
    private bool _webEnabled;
		///<summary>
		///Returns the WebEnabled property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public bool WebEnabled 
		{
			get 
			{                     
				if (Row != null)
				{
					return (bool) mmType.GetNonNullableDbValue(Row["WebEnabled"], "System.Boolean");
				}
				return _webEnabled;
			}
			set 
			{
				
				if (Row != null)
				{
					  Row["WebEnabled"] = value;
				}
				_webEnabled = value;
				OnPropertyChanged(new PropertyChangedEventArgs("WebEnabled"));
			}        
		}        

/// <summary>
///Returns the name of the Created column as a string.
/// </summary>
/// <returns>System.String</returns>
public string CreatedField
{
	get
	{
		 // These field-name properties return the literal column names so callers can address the
		 // audit columns without hard-coding strings.
		 return "Created"; 
	}
}

/// <summary>
///Returns the name of the Created By column as a string.
/// </summary>
/// <returns>System.String</returns>
public string CreatedByField
{
	get
	{
		 return "CreatedBy"; 
	}
}

/// <summary>
///Returns the name of the Edited column as a string.
/// </summary>
/// <returns>System.String</returns>
public string EditedField
{
	get
	{
		 return "Edited"; 
	}
}

/// <summary>
///Returns the name of the Edited By column as a string.
/// </summary>
/// <returns>System.String</returns>
public string EditedByField
{
	get
	{
		 return "EditedBy"; 
	}
}

		#region "Photograph" 
		/// <summary>
		/// Photograph has no DataRow column behind it; it lives only in this field and is never
		/// saved through Row.
		/// </summary>
		byte[] _photograph;

		///<summary>
		///Returns the Photograph property.
		///</summary>
		[System.ComponentModel.Bindable(true)]	
		public byte[] Photograph 
		{
			get 
			{                     
				return _photograph;
			}
			set 
			{
				// This is a reference comparison, so assigning a different array with the same
				// bytes still raises the change event, while reassigning the same array does not.
				if (_photograph != value)
				{
					_photograph = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
				}
			}        
		}

		#endregion

/// <summary>
/// Class constructor
/// </summary>
public ItemImageLinkEntity ()
        {
        }


} //End ItemImageLinkEntity Class
}
