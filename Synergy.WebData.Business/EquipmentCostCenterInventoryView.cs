/*
 * Bindable view of one equipment item's inventory at a cost center. It holds the storage position
 * (location, row, rack, bin), the stock count and reorder level, whether inventory is required,
 * descriptive and alternate text, a group, and creation and edit stamps. Each setter stores the
 * value and raises a change notification through the base class only when the new value differs
 * from the stored one. Nothing in this class fills, validates or relates these values; it only
 * carries them to bound listeners.
 */
using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class EquipmentCostCenterInventoryView : SynergyViewBase
    {        
        private String _bin;
        private String _costCenter;
        /// <summary>
        /// Created and Edited are nullable, so a view with no audit timestamps keeps them null
        /// rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _created;
        private String _createdBy;
        private DateTime? _edited;
        private String _editedBy;
        /// <summary>
        /// Numeric and boolean fields default to 0 and false, so an unset view reads as zero stock,
        /// zero reorder level and inventory not required.
        /// </summary>
        private Int32 _inventory;
        private Int32 _equipmentPk;
        private String _location;
        private String _rack;
        private Int32 _reorderLevel;
        private Boolean _requireInventory;
        private String _row;
        private String _altDescription;
        private String _altText;
        private String _description;
        private String _name;

        /// <summary>
        /// Declared apart from the other fields but follows the same setter pattern.
        /// </summary>
        private String _group;
                
        public String Bin
        {
        	get { return _bin; }
        	set
        	{
        		if(_bin != value)
        		{
        			_bin = value;
        			OnPropertyChanged("Bin");
        		}
        	}
        }
        
        public String CostCenter
        {
        	get { return _costCenter; }
        	set
        	{
        		if(_costCenter != value)
        		{
        			_costCenter = value;
        			OnPropertyChanged("CostCenter");
        		}
        	}
        }
        
        public DateTime? Created
        {
        	get { return _created; }
        	set
        	{
        		// Lifted inequality on DateTime? treats two nulls as equal, and null versus any
        		// date as a change.
        		if(_created != value)
        		{
        			_created = value;
        			OnPropertyChanged("Created");
        		}
        	}
        }
        
        public String CreatedBy
        {
        	get { return _createdBy; }
        	set
        	{
        		if(_createdBy != value)
        		{
        			_createdBy = value;
        			OnPropertyChanged("CreatedBy");
        		}
        	}
        }
        
        public DateTime? Edited
        {
        	get { return _edited; }
        	set
        	{
        		if(_edited != value)
        		{
        			_edited = value;
        			OnPropertyChanged("Edited");
        		}
        	}
        }
        
        public String EditedBy
        {
        	get { return _editedBy; }
        	set
        	{
        		if(_editedBy != value)
        		{
        			_editedBy = value;
        			OnPropertyChanged("EditedBy");
        		}
        	}
        }
        
        public Int32 Inventory
        {
        	get { return _inventory; }
        	set
        	{
        		// Value comparison on int, so setting 5 over 5 raises nothing, while 5 to 0
        		// notifies.
        		if(_inventory != value)
        		{
        			_inventory = value;
        			OnPropertyChanged("Inventory");
        		}
        	}
        }
        
        public Int32 EquipmentPk
        {
        	get { return _equipmentPk; }
        	set
        	{
        		if(_equipmentPk != value)
        		{
        			_equipmentPk = value;
        			OnPropertyChanged("EquipmentPk");
        		}
        	}
        }
        
        public String Location { 
        get { return _location; }
        	set
        	{
        		if(_location != value)
        		{
        			_location  = value;
        			OnPropertyChanged("Location");
        		}
        	}
        }
        
        public String Rack { 
        get { return _rack; }
        	set
        	{
        		if(_rack != value)
        		{
        			_rack  = value;
        			OnPropertyChanged("Rack");
        		}
        	}
        }
        
        /// <summary>
        /// Nothing here compares ReorderLevel with Inventory; any reorder check is left to callers.
        /// </summary>
        public Int32 ReorderLevel { 
        get { return _reorderLevel; }
        	set
        	{
        		if(_reorderLevel != value)
        		{
        			_reorderLevel  = value;
        			OnPropertyChanged("ReorderLevel");
        		}
        	}
        }
        
        public Boolean RequireInventory {
        get { return _requireInventory; }
        	set
        	{
        		// Toggling from false to true notifies, while repeating the same bool value does
        		// not.
        		if(_requireInventory != value)
        		{
        			_requireInventory  = value;
        			OnPropertyChanged("RequireInventory");
        		}
        	}
        }
        
        /// <summary>
        /// Row is a text storage position like Rack and Bin, not a data row.
        /// </summary>
        public String Row { 
        get { return _row; }
        	set
        	{
        		if(_row != value)
        		{
        			_row  = value;
        			OnPropertyChanged("Row");
        		}
        	}
        }
        
        public String AltDescription{
        	get { return _altDescription; }
        	set
        	{
        		if(_altDescription != value)
        		{
        			_altDescription = value;
        			OnPropertyChanged("AltDescription");
        		}
        	}
        }
        
        public String AltText{
        	get { return _altText; }
        	set
        	{
        		if(_altText != value)
        		{
        			_altText = value;
        			OnPropertyChanged("AltText");
        		}
        	}
        }
        
        public String Description{
        	get { return _description; }
        	set
        	{
        		if(_description != value)
        		{
        			_description = value;
        			OnPropertyChanged("Description");
        		}
        	}
        }
        
        public String Name{
        	get { return _name; }
        	set
        	{
        		if(_name != value)
        		{
        			_name = value;
        			OnPropertyChanged("Name");
        		}
        	}
        }
        
        public String Group{
        	get { return _group; }
        	set
        	{
        		// Same value check as the other string setters: null to null is no change, while
        		// null to an empty string counts as one.
        		if(_group != value)
        		{
        			_group = value;
        			OnPropertyChanged("Group");
        		}
        	}
        }
    }
}
