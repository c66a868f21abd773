/*
 * Holds recipe-equipment values in plain fields behind properties whose setters call
 * OnPropertyChanged with the property name only when the new value differs from the stored one.
 * Assigning the same value twice therefore notifies once. Fields keep their C# defaults until set.
 */
namespace Synergy.WebData.Business {
  using System;
  using Newtonsoft.Json;
  public class RecipeEquipmentView : SynergyViewBase {
    private string _packageGroup;
    private string _equipmentDescription;
    private int _equipmentPk;
    /// <summary>
    /// NumberGuests and EquipmentQuantity are int, whereas RecipeEquipmentEntity holds numguests
    /// and equqty as decimal?, so a fractional value such as 2.5 cannot be held here.
    /// </summary>
    private int _numberGuests;
    /// <summary>
    /// The field's spelling differs from its property, EquipmentQuantity, which reads and writes
    /// it.
    /// </summary>
    private int _equipmentQyantity;
    private bool _useRecipeServes;

    private string _editedBy;
    private DateTime? _edited;
    private string _createdBy;
    private DateTime _created;
    private bool _isActive;
    private int? _recipeEquipmentPk;


    public string PackageGroup {
      get { return _packageGroup; }
      set {
        // The string != operator compares content, so assigning an equal string from another
        // source raises no event.
        if(_packageGroup!= value) { 
          _packageGroup= value;
          OnPropertyChanged("PackageGroup");
        }
      }
    }

    public string EquipmentDescription {
      get { return _equipmentDescription; }
      set {
        if(_equipmentDescription!= value) { 
          _equipmentDescription= value;
          OnPropertyChanged("EquipmentDescription");
        }
      }
    }

    public int EquipmentPk {
      get { return _equipmentPk; }
      set {
        if(_equipmentPk!= value) { 
          _equipmentPk= value;
          OnPropertyChanged("EquipmentPk");
        }
      }
    }

    public int NumberGuests {
      get { return _numberGuests; }
      set {
        if(_numberGuests!= value) { 
          _numberGuests= value;
          OnPropertyChanged("NumberGuests");
        }
      }
    }

    public int EquipmentQuantity {
      get { return _equipmentQyantity; }
      set {
        if(_equipmentQyantity!= value) { 
          _equipmentQyantity= value;
          OnPropertyChanged("EquipmentQuantity");
        }
      }
    }

    public bool UseRecipeServes {
      get { return _useRecipeServes; }
      set {
        if(_useRecipeServes!= value) { 
          _useRecipeServes= value;
          OnPropertyChanged("UseRecipeServes");
        }
      }
    }


    public string EditedBy {
      get { return _editedBy; }
      set {
        if(_editedBy!= value) { 
          _editedBy= value;
          OnPropertyChanged("EditedBy");
        }
      }
    }

    public DateTime? Edited {
      get { return _edited; }
      set {
        // The comparison on DateTime? is lifted: null against null counts as equal and raises
        // nothing, while null against a date counts as a change.
        if(_edited!= value) { 
          _edited= value;
          OnPropertyChanged("Edited");
        }
      }
    }

    public string CreatedBy {
      get { return _createdBy; }
      set {
        if(_createdBy!= value) { 
          _createdBy= value;
          OnPropertyChanged("CreatedBy");
        }
      }
    }

    public DateTime Created {
      get { return _created; }
      set {
        if(_created!= value) { 
          _created= value;
          OnPropertyChanged("Created");
        }
      }
    }

    public bool IsActive {
      get { return _isActive; }
      set {
        if(_isActive!= value) { 
          _isActive= value;
          OnPropertyChanged("IsActive");
        }
      }
    }

    /// <summary>
    /// This key can hold null, unlike the entity's int recequ_pk.
    /// </summary>
    public int? RecipeEquipmentPk {
      get { return _recipeEquipmentPk; }
      set {
        if(_recipeEquipmentPk!= value) { 
          _recipeEquipmentPk= value;
          OnPropertyChanged("RecipeEquipmentPk");
        }
      }
    }
  }
}
