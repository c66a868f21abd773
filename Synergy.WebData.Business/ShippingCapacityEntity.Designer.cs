using System;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;

using System.ComponentModel;
namespace Synergy.WebData.Business
{
	/// <summary>
	/// ShippingCapacityEntity contains getters and setters for columns in ShippingCapacity table.
	/// </summary>
	public class ShippingCapacityEntity : ABusinessEntity
	{
		#region Local Private Members	
		private DateTime? _created;
		private string _createdBy;
		private int _deliveryBudget;
		private DateTime? _edited;
		private string _editedBy;
		private int _pickupBudget;
		private int _shippingCapacityPk;
		private DateTime? _shippingDate;
		private int _willCallBudget;

		#endregion Local Private Members
		
		#region CTor
		/// <summary>
		/// Empty CTor
		/// </summary>
		public ShippingCapacityEntity(): base() 
		{
		}
		#endregion //CTor


		#region Database Centric Public Properities



	
		/// <summary>
		/// Gets or sets the Created value for this entity.
		/// </summary>
		 [Category("Mapped Database Columns")]
			 [Description("Mapped to column Created")]
		 [MmEntityPropertyMapAttribute(SqlColumnName = "Created", SqlTargetTable = "ShippingCapacity", DataReadOnly = false, DataRequired = true, MaxLength = 8, MetaDataReadOnly = false )]
		 [XtpProperty(ModuleGroup="Entity Properties", Caption="Created", ReadOnly=false, Required=true, MaxLength=8, UpperCase=false )]
		public DateTime? Created  
		{ 
			get 
			{ 
				if (Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(Row["Created"]);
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
					Row["Created"] = mmType.SetNullableDbValue(value);
				}
				_created = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("Created")); 
			}
		}
		
		/// <summary>
		/// Gets or sets the CreatedBy value for this entity.
		/// </summary>
		 [Category("Mapped Database Columns")]
			 [Description("Mapped to column CreatedBy")]
		 [MmEntityPropertyMapAttribute(SqlColumnName = "CreatedBy", SqlTargetTable = "ShippingCapacity", DataReadOnly = false, DataRequired = true, MaxLength = 50, MetaDataReadOnly = false )]
		 [XtpProperty(ModuleGroup="Entity Properties", Caption="Created By", ReadOnly=false, Required=true, MaxLength=50, UpperCase=false )]
		public string CreatedBy  
		{ 
			get 
			{ 
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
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
					Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				}
				_createdBy = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy")); 
			}
		}
		
		/// <summary>
		/// Gets or sets the DeliveryBudget value for this entity.
		/// </summary>
		 [Category("Mapped Database Columns")]
			 [Description("Mapped to column DeliveryBudget")]
		 [MmEntityPropertyMapAttribute(SqlColumnName = "DeliveryBudget", SqlTargetTable = "ShippingCapacity", DataReadOnly = false, DataRequired = true, MaxLength = 4, MetaDataReadOnly = false )]
		 [XtpProperty(ModuleGroup="Entity Properties", Caption="Delivery Budget", ReadOnly=false, Required=true, MaxLength=4, UpperCase=false )]
		public int DeliveryBudget  
		{ 
			get 
			{ 
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["DeliveryBudget"], "System.Int32");
				}
				else
				{
					return _deliveryBudget;
				}
			} 
			set 
			{
				if (Row != null)
				{
					Row["DeliveryBudget"] = value;
				}
				_deliveryBudget = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("DeliveryBudget")); 
			}
		}
		

		/// <summary>
		/// Gets or sets the Edited value for this entity.
		/// </summary>
		 [Category("Mapped Database Columns")]
			 [Description("Mapped to column Edited")]
		 [MmEntityPropertyMapAttribute(SqlColumnName = "Edited", SqlTargetTable = "ShippingCapacity", DataReadOnly = false, DataRequired = false, MaxLength = 8, MetaDataReadOnly = false )]
		 [XtpProperty(ModuleGroup="Entity Properties", Caption="Edited", ReadOnly=false, Required=false, MaxLength=8, UpperCase=false )]
		public DateTime? Edited  
		{ 
			get 
			{ 
				if (Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
				}
				else
				{
					return _edited;
				}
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
		
		/// <summary>
		/// Gets or sets the EditedBy value for this entity.
		/// </summary>
		 [Category("Mapped Database Columns")]
			 [Description("Mapped to column EditedBy")]
		 [MmEntityPropertyMapAttribute(SqlColumnName = "EditedBy", SqlTargetTable = "ShippingCapacity", DataReadOnly = false, DataRequired = false, MaxLength = 50, MetaDataReadOnly = false )]
		 [XtpProperty(ModuleGroup="Entity Properties", Caption="Edited By", ReadOnly=false, Required=false, MaxLength=50, UpperCase=false )]
		public string EditedBy  
		{ 
			get 
			{ 
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
				}
				else
				{
					return _editedBy;
				}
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
		
		/// <summary>
		/// Gets or sets the PickupBudget value for this entity.
		/// </summary>
		 [Category("Mapped Database Columns")]
			 [Description("Mapped to column PickupBudget")]
		 [MmEntityPropertyMapAttribute(SqlColumnName = "PickupBudget", SqlTargetTable = "ShippingCapacity", DataReadOnly = false, DataRequired = true, MaxLength = 4, MetaDataReadOnly = false )]
		 [XtpProperty(ModuleGroup="Entity Properties", Caption="Pickup Budget", ReadOnly=false, Required=true, MaxLength=4, UpperCase=false )]
		public int PickupBudget  
		{ 
			get 
			{ 
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["PickupBudget"], "System.Int32");
				}
				else
				{
					return _pickupBudget;
				}
			} 
			set 
			{
				if (Row != null)
				{
					Row["PickupBudget"] = value;
				}
				_pickupBudget = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("PickupBudget")); 
			}
		}
		
		/// <summary>
		/// Gets or sets the ShippingCapacityPk value for this entity.
		/// </summary>
		 [Category("Mapped Database Columns")]
			 [Description("Mapped to column ShippingCapacityPk")]
		 [MmEntityPropertyMapAttribute(SqlColumnName = "ShippingCapacityPk", SqlTargetTable = "ShippingCapacity", DataReadOnly = false, DataRequired = true, MaxLength = 4, MetaDataReadOnly = false, IsPrimaryKey = true)]
		 [XtpProperty(ModuleGroup="Entity Properties", Caption="Shipping Capacity ID", ReadOnly=true, Required=true, MaxLength=4, UpperCase=false )]
		public int ShippingCapacityPk  
		{ 
			get 
			{ 
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["ShippingCapacityPk"], "System.Int32");
				}
				else
				{
					return _shippingCapacityPk;
				}
			} 
			set 
			{
				if (Row != null)
				{
					Row["ShippingCapacityPk"] = value;
				}
				_shippingCapacityPk = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("ShippingCapacityPk")); 
			}
		}
		
		/// <summary>
		/// Gets or sets the ShippingDate value for this entity.
		/// </summary>
		 [Category("Mapped Database Columns")]
			 [Description("Mapped to column ShippingDate")]
		 [MmEntityPropertyMapAttribute(SqlColumnName = "ShippingDate", SqlTargetTable = "ShippingCapacity", DataReadOnly = false, DataRequired = true, MaxLength = 8, MetaDataReadOnly = false )]
		 [XtpProperty(ModuleGroup="Entity Properties", Caption="Shipping Date", ReadOnly=false, Required=true, MaxLength=8, UpperCase=false )]
		public DateTime? ShippingDate  
		{ 
			get 
			{ 
				if (Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(Row["ShippingDate"]);
				}
				else
				{
					return _shippingDate;
				}
			} 
			set 
			{
				if (Row != null)
				{
					Row["ShippingDate"] = mmType.SetNullableDbValue(value);
				}
				_shippingDate = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("ShippingDate")); 
			}
		}
		
		/// <summary>
		/// Gets or sets the WillCallBudget value for this entity.
		/// </summary>
		 [Category("Mapped Database Columns")]
			 [Description("Mapped to column WillCallBudget")]
		 [MmEntityPropertyMapAttribute(SqlColumnName = "WillCallBudget", SqlTargetTable = "ShippingCapacity", DataReadOnly = false, DataRequired = true, MaxLength = 4, MetaDataReadOnly = false )]
		 [XtpProperty(ModuleGroup="Entity Properties", Caption="Will Call Budget", ReadOnly=false, Required=true, MaxLength=4, UpperCase=false )]
		public int WillCallBudget  
		{ 
			get 
			{ 
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["WillCallBudget"], "System.Int32");
				}
				else
				{
					return _willCallBudget;
				}
			} 
			set 
			{
				if (Row != null)
				{
					Row["WillCallBudget"] = value;
				}
				_willCallBudget = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("WillCallBudget")); 
			}
		}
		
		#endregion //Database Centric Public Properities
	} //end of class
}
