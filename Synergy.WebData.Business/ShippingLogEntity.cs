/*
 * Wraps one shipping log record so its values can be read and written either through a bound data
 * row or, when no row is attached, through private fields. Every property getter checks the
 * inherited Row first and reads the column of the same name from it, falling back to its backing
 * field only when Row is null. Every setter writes the row (if present), then the field, then
 * raises PropertyChanged, so the field always holds the last value assigned through the property.
 * String and nullable date columns pass through the mmType nullable helpers; integer, boolean and
 * non-nullable date columns are read with a type name and written unchanged. The email setter
 * alone transforms its input before storing it.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{    
	/// <summary>
	/// Encapsulates a ShippingLog object.
	/// </summary>
	[Serializable]
	public class ShippingLogEntity : ABusinessEntity
	{	
		/// <summary>
		/// Backing values used only while Row is null; until assigned they hold the language
		/// defaults (null strings, zero integers, false, and DateTime.MinValue for the non-nullable
		/// date). Once a row is attached, getters ignore these fields, so they go stale if the
		/// row's columns are changed directly rather than through the setters.
		/// </summary>
		private System.String _createdBy;
		private System.DateTime _createdOn;
		private System.String _customerContact;
		private System.String _customerName;
		private System.String _customerPhone;
		private System.String _destinationPhone;
		/// <summary>
		/// The only nullable value-type field; its property uses the nullable helpers, unlike the
		/// other dates and numbers.
		/// </summary>
		private System.DateTime? _edited;
		private System.String _editedBy;
		private System.Int32 _eventId;
		private System.String _eventName;
		private System.Boolean _isNotify;
		private System.String _shipAddress1;
		private System.String _shipAddress2;
		private System.String _shipAddress3;
		private System.String _shipCity;
		private System.String _shipCountry;
		/// <summary>
		/// Field casing differs from the property and column name ShippingLogPK; the row lookup
		/// depends on the column string, not on this field name.
		/// </summary>
		private System.Int32 _shippingLogPk;
		private System.String _shipPostalCode;
		private System.String _shipState;
		private System.String _shipVia;
		private System.String _customerEmail;
		
		
		/// <summary>
		/// Represents the accessor for the CreatedBy property.
		/// </summary>
		public System.String CreatedBy
		{
			get
			{
				// Row takes precedence over _createdBy; the column name string must match the
				// row's schema exactly, since renaming the property alone does not change which
				// column is read.
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CreatedBy"]);
				return _createdBy;
			}
			set
			{
				// The row is updated before the field and the event, so any PropertyChanged
				// handler that reads CreatedBy back sees the new value whether or not a row is
				// attached.
				if (Row != null) 
					Row["CreatedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_createdBy = value;
				// Raised on every assignment, including one that repeats the current value,
				// because the setter performs no equality check.
				OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the CreatedOn property.
		/// </summary>
		public System.DateTime CreatedOn
		{
			get
			{
				// The expected type name is passed with the column, and the object returned is
				// unboxed with a DateTime cast, which throws InvalidCastException if it is not
				// exactly a boxed DateTime.
				if (Row != null) return (System.DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["CreatedOn"], "System.DateTime");
				return _createdOn;
			}
			set
			{
				// Value-type properties write straight to the column without SetNullableDbValue,
				// since a DateTime value can never be null.
				if (Row != null) 
					Row["CreatedOn"] = value;
				_createdOn = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CreatedOn"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the CustomerContact property.
		/// </summary>
		public System.String CustomerContact
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CustomerContact"]);
				return _customerContact;
			}
			set
			{
				if (Row != null) 
					Row["CustomerContact"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_customerContact = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CustomerContact"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the CustomerName property.
		/// </summary>
		public System.String CustomerName
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CustomerName"]);
				return _customerName;
			}
			set
			{
				if (Row != null) 
					Row["CustomerName"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_customerName = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CustomerName"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the CustomerPhone property.
		/// </summary>
		public System.String CustomerPhone
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CustomerPhone"]);
				return _customerPhone;
			}
			set
			{
				if (Row != null) 
					Row["CustomerPhone"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_customerPhone = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CustomerPhone"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the DestinationPhone property.
		/// </summary>
		public System.String DestinationPhone
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["DestinationPhone"]);
				return _destinationPhone;
			}
			set
			{
				if (Row != null) 
					Row["DestinationPhone"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_destinationPhone = value;
				OnPropertyChanged(new PropertyChangedEventArgs("DestinationPhone"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the Edited property.
		/// </summary>
		public System.DateTime? Edited
		{
			get
			{
				// Casting to DateTime? accepts either null or a boxed DateTime, so this line
				// succeeds whichever of the two the helper returns, unlike the non-nullable casts.
				if (Row != null) return (System.DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Edited"]);
				return _edited;
			}
			set
			{
				// Unlike CreatedOn, this goes through SetNullableDbValue because the assigned
				// value may be null.
				if (Row != null) 
					Row["Edited"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_edited = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the EditedBy property.
		/// </summary>
		public System.String EditedBy
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EditedBy"]);
				return _editedBy;
			}
			set
			{
				if (Row != null) 
					Row["EditedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_editedBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the EventId property.
		/// </summary>
		public System.Int32 EventId
		{
			get
			{
				// Same pattern as CreatedOn with System.Int32: the unboxing cast requires a boxed
				// Int32 exactly, so a helper result of another numeric type such as Int64 would
				// throw.
				if (Row != null) return (System.Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["EventId"], "System.Int32");
				return _eventId;
			}
			set
			{
				if (Row != null) 
					Row["EventId"] = value;
				_eventId = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EventId"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the EventName property.
		/// </summary>
		public System.String EventName
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EventName"]);
				return _eventName;
			}
			set
			{
				if (Row != null) 
					Row["EventName"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_eventName = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EventName"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the IsNotify property.
		/// </summary>
		public System.Boolean IsNotify
		{
			get
			{
				// Read as a non-nullable Boolean; with no row attached, an entity whose IsNotify
				// was never set reports false from _isNotify.
				if (Row != null) return (System.Boolean)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsNotify"], "System.Boolean");
				return _isNotify;
			}
			set
			{
				if (Row != null) 
					Row["IsNotify"] = value;
				_isNotify = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsNotify"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the ShipAddress1 property.
		/// </summary>
		public System.String ShipAddress1
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ShipAddress1"]);
				return _shipAddress1;
			}
			set
			{
				if (Row != null) 
					Row["ShipAddress1"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shipAddress1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShipAddress1"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the ShipAddress2 property.
		/// </summary>
		public System.String ShipAddress2
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ShipAddress2"]);
				return _shipAddress2;
			}
			set
			{
				if (Row != null) 
					Row["ShipAddress2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shipAddress2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShipAddress2"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the ShipAddress3 property.
		/// </summary>
		public System.String ShipAddress3
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ShipAddress3"]);
				return _shipAddress3;
			}
			set
			{
				if (Row != null) 
					Row["ShipAddress3"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shipAddress3 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShipAddress3"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the ShipCity property.
		/// </summary>
		public System.String ShipCity
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ShipCity"]);
				return _shipCity;
			}
			set
			{
				if (Row != null) 
					Row["ShipCity"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shipCity = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShipCity"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the ShipCountry property.
		/// </summary>
		public System.String ShipCountry
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ShipCountry"]);
				return _shipCountry;
			}
			set
			{
				if (Row != null) 
					Row["ShipCountry"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shipCountry = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShipCountry"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the ShippingLogPK property.
		/// </summary>
		public System.Int32 ShippingLogPK
		{
			get
			{
				// The key is read like any other non-nullable integer; with no row attached it
				// reports 0 until assigned.
				if (Row != null) return (System.Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ShippingLogPK"], "System.Int32");
				return _shippingLogPk;
			}
			set
			{
				// Assigning the key writes the column directly; nothing here checks its value for
				// zero or duplicates.
				if (Row != null) 
					Row["ShippingLogPK"] = value;
				_shippingLogPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShippingLogPK"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the ShipPostalCode property.
		/// </summary>
		public System.String ShipPostalCode
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ShipPostalCode"]);
				return _shipPostalCode;
			}
			set
			{
				if (Row != null) 
					Row["ShipPostalCode"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shipPostalCode = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShipPostalCode"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the ShipState property.
		/// </summary>
		public System.String ShipState
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ShipState"]);
				return _shipState;
			}
			set
			{
				if (Row != null) 
					Row["ShipState"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shipState = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShipState"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the ShipVia property.
		/// </summary>
		public System.String ShipVia
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ShipVia"]);
				return _shipVia;
			}
			set
			{
				if (Row != null) 
					Row["ShipVia"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_shipVia = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShipVia"));
			}
		}
		
		/// <summary>
		/// Represents the accessor for the CustomerEmail property.
		/// </summary>
		public System.String CustomerEmail
		{
			get
			{
				if (Row != null) return (System.String)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CustomerEmail"]);
				return _customerEmail;
			}
			set
			{
				// CustomerEmail is the only property that transforms its input: the cleaned
				// string, not value, is what reaches the row and the field, so reading the
				// property back may not return exactly what was assigned.
				string strValue = Utility.CleanEmailAddresses(value);
				if (Row != null) 
					Row["CustomerEmail"] = MiraLix.MM.Main.mmType.SetNullableDbValue(strValue);
				// Storing strValue rather than value keeps the field and the row identical, so the
				// getter returns the same cleaned text whether or not Row is attached.
				_customerEmail = strValue;
				OnPropertyChanged(new PropertyChangedEventArgs("CustomerEmail"));
			}
		}
	}
}
