/*
 * Holds one event response record as a business entity whose ten properties read and write through
 * the attached DataRow when Row is set, and through private backing fields otherwise. Every setter
 * writes the backing field as well as the row and then raises PropertyChanged, so bound views are
 * notified whichever store is active. Nullable columns pass through mmType's nullable helpers,
 * while the int and bool columns are read with GetNonNullableDbValue and a type name and are
 * written to the row directly.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

		//Event Response
		//EventResponsePK int(4,0) "Event Response Primary Key"
		//FK
		//EventID int(4,0) "Event ID" FK

namespace Synergy.WebData.Business {
    //
    //EventResponseEntity
    //
    // Entity Class
    //
    public class EventResponseEntity : ABusinessEntity
    {
        #region Class-Level Private Member Variables

		/// <summary>
		/// These fields are the value store only while Row is null; once a row is attached, getters
		/// read the row and ignore them, though setters keep writing them.
		/// </summary>
		private System.Nullable<bool> _accepted; 
		private System.Nullable<System.DateTime> _created; 
		private string _createdBy; 
		private int _eventID; 
		private int _eventResponsePK; 
		private bool _hasEquipmentProtectionPlan; 
		private bool _hasModifiedRentalOrderContract; 
		private bool _hasWeatherProtectionPlan; 
		private System.Nullable<System.DateTime> _sent; 
		private System.Nullable<System.DateTime> _responded; 

        #endregion

        #region Public Properties

		public System.Nullable<bool> Accepted
		{
			get
			{
				// The row wins over _accepted when present, so a value loaded into the row is seen
				// here even though the field was never set.
				if (Row != null)
				{ 
					return (System.Nullable<bool>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Accepted"]); 
				} 
				else
				{
					return _accepted; 
				}
			}
			set
			{
				if (Row != null)
				{
					// Nullable values go through SetNullableDbValue before reaching the column
					// rather than being assigned directly, unlike the int and bool properties
					// below.
					Row["Accepted"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				}
				_accepted = value;
				// Raised on every set, even when the new value equals the old one, because no
				// comparison is made first.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Accepted"));  
			}
		}
		public System.Nullable<System.DateTime> Created
		{
			get
			{
				if (Row != null)
				{ 
					return (System.Nullable<System.DateTime>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Created"]); 
				} 
				else
				{
					return _created; 
				}
			}
			set
			{
				if (Row != null)
				{
					Row["Created"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				}
				_created = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));  
			}
		}
		public string CreatedBy
		{
			get
			{
				if (Row != null)
				{ 
					// The cast throws if the helper hands back anything other than a string or
					// null.
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CreatedBy"]); 
				} 
				else
				{
					return _createdBy; 
				}
			}
			set
			{
				if (Row != null)
				{
					Row["CreatedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				}
				_createdBy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));  
			}
		}
		public int EventID
		{
			get
			{
				if (Row != null)
				{ 
					// The type name passed here has to agree with the int cast, or the unboxing
					// fails when a row is attached.
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["EventID"], "System.Int32"); 
				} 
				else
				{
					return _eventID; 
				}
			}
			set
			{
				if (Row != null)
				{
					// Plain int and bool values are stored in the row as they are, without the
					// nullable helper.
					Row["EventID"] = value; 
				}
				_eventID = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventID"));  
			}
		}
		public int EventResponsePK
		{
			get
			{
				if (Row != null)
				{ 
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["EventResponsePK"], "System.Int32"); 
				} 
				else
				{
					return _eventResponsePK; 
				}
			}
			set
			{
				if (Row != null)
				{
					// Writing the key also changes the row column, which the update and delete
					// stored-procedure commands read through their EventResponsePK source-column
					// mapping.
					Row["EventResponsePK"] = value; 
				}
				_eventResponsePK = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventResponsePK"));  
			}
		}
		public bool HasEquipmentProtectionPlan
		{
			get
			{
				if (Row != null)
				{ 
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["HasEquipmentProtectionPlan"], "System.Boolean"); 
				} 
				else
				{
					return _hasEquipmentProtectionPlan; 
				}
			}
			set
			{
				if (Row != null)
				{
					Row["HasEquipmentProtectionPlan"] = value; 
				}
				_hasEquipmentProtectionPlan = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("HasEquipmentProtectionPlan"));  
			}
		}
		public bool HasModifiedRentalOrderContract
		{
			get
			{
				if (Row != null)
				{ 
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["HasModifiedRentalOrderContract"], "System.Boolean"); 
				} 
				else
				{
					return _hasModifiedRentalOrderContract; 
				}
			}
			set
			{
				if (Row != null)
				{
					Row["HasModifiedRentalOrderContract"] = value; 
				}
				_hasModifiedRentalOrderContract = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("HasModifiedRentalOrderContract"));  
			}
		}
		public bool HasWeatherProtectionPlan
		{
			get
			{
				if (Row != null)
				{ 
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["HasWeatherProtectionPlan"], "System.Boolean"); 
				} 
				else
				{
					return _hasWeatherProtectionPlan; 
				}
			}
			set
			{
				if (Row != null)
				{
					Row["HasWeatherProtectionPlan"] = value; 
				}
				_hasWeatherProtectionPlan = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("HasWeatherProtectionPlan"));  
			}
		}
		public System.Nullable<System.DateTime> Sent
		{
			get
			{
				if (Row != null)
				{ 
					return (System.Nullable<System.DateTime>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Sent"]); 
				} 
				else
				{
					return _sent; 
				}
			}
			set
			{
				if (Row != null)
				{
					Row["Sent"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				}
				_sent = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sent"));  
			}
		}
		public System.Nullable<System.DateTime> Responded
		{
			get
			{
				if (Row != null)
				{ 
					return (System.Nullable<System.DateTime>)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Responded"]); 
				} 
				else
				{
					return _responded; 
				}
			}
			set
			{
				if (Row != null)
				{
					Row["Responded"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); 
				}
				_responded = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Responded"));  
			}
		}
        #endregion
    }

}
