/*
 * Wraps one CustomerDefaults row so it can be used either bound to a DataRow or detached. Each
 * property setter writes into Row when one is attached, always stores the value in a private
 * field, and raises PropertyChanged with the property name. Each getter reads Row when it is
 * attached and otherwise reads the field. The fields therefore hold the last value set through the
 * property. While a row is attached the fields are not read, so changes made directly to the row
 * show up through the getters but never reach the fields.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data entity object that inherits from ABusinessEntity and 
	/// encapsulates a DataRow of the CustomerDefaults database table.
	/// </summary>
	public class CustomerDefaultEntity : ABusinessEntity
	{
		// ---- entity member variables --------
		private DateTime _created = new DateTime(0);    
		/// <summary>
		/// Reference-type and Nullable fields start as null; the int fields start at 0.
		/// </summary>
		private string _createdBy = null;    
		private int _customerDefaultsPk = 0;    
		private int _customerFk = 0;    
		private string _defaultEventTypeCode = null;    
		/// <summary>
		/// Nullable keeps "no value" apart from 0. ApplyDefaults relies on this: a null weekday
		/// skips that date, and a null room key leaves the event's room unchanged.
		/// </summary>
		private Nullable<int> _defaultRoomPk = null;    
		private Nullable<int> _deliveryDayOfWeek = null;    
		private string _deliveryEndTime = null;    
		private string _deliveryStartTime = null;    
		private Nullable<DateTime> _edited = null;    
		private string _editedBy = null;    
		private Nullable<int> _pickupDayOfWeek = null;    
		private string _pickupEndTime = null;    
		private string _pickupStartTime = null;    
		// -------------------------------------


		// ------- public properties -----------

		public DateTime Created
		{       
			// Created is written to the row as given, without the SetNullableDbValue step used by
			// the nullable properties.
			set       
			{        
				if (Row != null)         
					Row["Created"] = value;       
				_created = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));        
			}       
			get       
			{           
				// Non-nullable properties read through GetNonNullableDbValue, passing the expected
				// type name, and cast the result; nullable properties use GetNullableDbValue
				// instead.
				if (Row != null)           
					return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
				return _created;        
			}       
		}    
		// -------------------------------------

		public string CreatedBy
		{       
			set       
			{        
				if (Row != null)         
					Row["CreatedBy"] = mmType.SetNullableDbValue(value);       
				_createdBy = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));        
			}       
			get       
			{           
				// Reads from the row rather than from _createdBy, so a value changed directly in
				// the row is returned here.
				if (Row != null)           
					return (String)mmType.GetNullableDbValue(Row["CreatedBy"]);
				return _createdBy;        
			}       
		}    
		// -------------------------------------

		public int CustomerDefaultsPk
		{       
			// On a bound entity, changing the key changes the CustomerDefaultsPk column that the
			// update and delete commands send.
			set       
			{        
				if (Row != null)         
					Row["CustomerDefaultsPk"] = value;       
				_customerDefaultsPk = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerDefaultsPk"));        
			}       
			get       
			{           
				if (Row != null)           
					return (int)mmType.GetNonNullableDbValue(Row["CustomerDefaultsPk"], "System.Int32");
				return _customerDefaultsPk;        
			}       
		}    
		// -------------------------------------

		public int CustomerFk
		{       
			// CustomerDefault sets this to 0 for new rows, and GetByCustomerPk looks rows up by
			// the customer key.
			set       
			{        
				if (Row != null)         
					Row["CustomerFk"] = value;       
				_customerFk = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerFk"));        
			}       
			get       
			{           
				if (Row != null)           
					return (int)mmType.GetNonNullableDbValue(Row["CustomerFk"], "System.Int32");
				return _customerFk;        
			}       
		}    
		// -------------------------------------

		public string DefaultEventTypeCode
		{       
			// ApplyDefaults copies this to the event's evt_code only when it is not empty.
			set       
			{        
				if (Row != null)         
					Row["DefaultEventTypeCode"] = mmType.SetNullableDbValue(value);       
				_defaultEventTypeCode = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DefaultEventTypeCode"));        
			}       
			get       
			{           
				if (Row != null)           
					return (String)mmType.GetNullableDbValue(Row["DefaultEventTypeCode"]);
				return _defaultEventTypeCode;        
			}       
		}    
		// -------------------------------------

		public Nullable<int> DefaultRoomPk
		{       
			// ApplyDefaults copies this to the event's roomFK only when it holds a value above 0.
			set       
			{        
				if (Row != null)         
					Row["DefaultRoomPk"] = mmType.SetNullableDbValue(value);       
				_defaultRoomPk = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DefaultRoomPk"));        
			}       
			get       
			{           
				if (Row != null)           
					return (Nullable<int>)mmType.GetNullableDbValue(Row["DefaultRoomPk"]);
				return _defaultRoomPk;        
			}       
		}    
		// -------------------------------------

		public Nullable<int> DeliveryDayOfWeek
		{       
			// Uses DayOfWeek numbering, Sunday 0 to Saturday 6, because ApplyDefaults compares it
			// with (int)DayOfWeek. When it is null, no delivery date is computed.
			set       
			{        
				if (Row != null)         
					Row["DeliveryDayOfWeek"] = mmType.SetNullableDbValue(value);       
				_deliveryDayOfWeek = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DeliveryDayOfWeek"));        
			}       
			get       
			{           
				if (Row != null)           
					return (Nullable<int>)mmType.GetNullableDbValue(Row["DeliveryDayOfWeek"]);
				return _deliveryDayOfWeek;        
			}       
		}    
		// -------------------------------------

		public string DeliveryEndTime
		{       
			// The delivery end and start times are strings copied unchanged to the event's
			// equipdeliv and equipleave; they are not parsed anywhere shown.
			set       
			{        
				if (Row != null)         
					Row["DeliveryEndTime"] = mmType.SetNullableDbValue(value);       
				_deliveryEndTime = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DeliveryEndTime"));        
			}       
			get       
			{           
				if (Row != null)           
					return (String)mmType.GetNullableDbValue(Row["DeliveryEndTime"]);
				return _deliveryEndTime;        
			}       
		}    
		// -------------------------------------

		public string DeliveryStartTime
		{       
			set       
			{        
				if (Row != null)         
					Row["DeliveryStartTime"] = mmType.SetNullableDbValue(value);       
				_deliveryStartTime = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DeliveryStartTime"));        
			}       
			get       
			{           
				if (Row != null)           
					return (String)mmType.GetNullableDbValue(Row["DeliveryStartTime"]);
				return _deliveryStartTime;        
			}       
		}    
		// -------------------------------------

		public Nullable<DateTime> Edited
		{       
			// Edited stays null until it is set, unlike Created, which CustomerDefault fills with
			// the current time on new rows.
			set       
			{        
				if (Row != null)         
					Row["Edited"] = mmType.SetNullableDbValue(value);       
				_edited = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Edited"));        
			}       
			get       
			{           
				if (Row != null)           
					return (Nullable<DateTime>)mmType.GetNullableDbValue(Row["Edited"]);
				return _edited;        
			}       
		}    
		// -------------------------------------

		public string EditedBy
		{       
			set       
			{        
				if (Row != null)         
					Row["EditedBy"] = mmType.SetNullableDbValue(value);       
				_editedBy = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));        
			}       
			get       
			{           
				if (Row != null)           
					return (String)mmType.GetNullableDbValue(Row["EditedBy"]);
				return _editedBy;        
			}       
		}    
		// -------------------------------------

		public Nullable<int> PickupDayOfWeek
		{       
			// Uses the same numbering as DeliveryDayOfWeek; ApplyDefaults places the pickup on
			// this weekday, 1 to 7 days after the event.
			set       
			{        
				if (Row != null)         
					Row["PickupDayOfWeek"] = mmType.SetNullableDbValue(value);       
				_pickupDayOfWeek = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PickupDayOfWeek"));        
			}       
			get       
			{           
				if (Row != null)           
					return (Nullable<int>)mmType.GetNullableDbValue(Row["PickupDayOfWeek"]);
				return _pickupDayOfWeek;        
			}       
		}    
		// -------------------------------------

		public string PickupEndTime
		{       
			// The pickup end and start times go to the event's picktotime and pickfrtime, and only
			// when set_worktm is false.
			set       
			{        
				if (Row != null)         
					Row["PickupEndTime"] = mmType.SetNullableDbValue(value);       
				_pickupEndTime = value;        
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PickupEndTime"));        
			}       
			get       
			{           
				if (Row != null)           
					return (String)mmType.GetNullableDbValue(Row["PickupEndTime"]);
				return _pickupEndTime;        
			}       
		}    
		// -------------------------------------

		public string PickupStartTime
		{       
			set       
			{        
				if (Row != null)         
					Row["PickupStartTime"] = mmType.SetNullableDbValue(value);       
				_pickupStartTime = value;        
				// As with every property here, PropertyChanged fires even when the new value
				// equals the old one, because the setter does no comparison.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PickupStartTime"));        
			}       
			get       
			{           
				if (Row != null)           
					return (String)mmType.GetNullableDbValue(Row["PickupStartTime"]);
				return _pickupStartTime;        
			}       
		}    
		// -------------------------------------


		
	}
}
