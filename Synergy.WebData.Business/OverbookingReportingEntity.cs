/*
 * Wraps one OverbookingReporting record whose values live in a bound data row when one is
 * attached, and in private fields otherwise. Every getter reads the same-named Row column when Row
 * is set, and the matching field only when it is null. Every setter writes the column when Row is
 * set, always writes the field too, and raises PropertyChanged each time without checking for a
 * change. Integer and boolean columns are read with a target type name and stored raw. Description
 * is the one column read and written through the nullable helpers. The column names match the
 * source columns that the data access commands bind to.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
  #region OverbookingReportingEntity
  /// <summary>
  /// Marked Serializable; only the fields below hold values when no row is attached.
  /// </summary>
  [Serializable]
  public class OverbookingReportingEntity : ABusinessEntity
  {
    #region Private Declarations
    /// <summary>
    /// These go stale whenever the attached row is edited directly, since getters read the row and
    /// only setters update the fields.
    /// </summary>
    private int _available;
    private int _confirmed;
    private bool _consumable;
    private string _description;
    private int _equipmentPk;
    private int _eventId;
    private int _inventory;
    private int _overbookingReportingPk;
    private int _pending;
    private bool _purchasable;
    private int _required;
    private int _short;
    private bool _subRental;
    private bool _tracked;
    #endregion


    #region Public Properties
    public int Available
    {
      get
      {
        if (Row != null)
        {
          // "System.Int32" must agree with the (int) cast on the result, or the cast fails at run
          // time.
          return (int)mmType.GetNonNullableDbValue(Row["Available"], 
                                                      "System.Int32");
        }
        return _available;
      }
      set
      {
        if (Row != null)
        {
          // Written raw, so this column has no null path; the same holds for every int and bool
          // column here.
          Row["Available"] = value;
        }
        _available = value;
        // Raised even when the same value is assigned again, so listeners can receive repeat
        // notices.
        OnPropertyChanged(new PropertyChangedEventArgs("Available"));
      }
    }
    public int Confirmed
    {
      get
      {
        if (Row != null)
        {
          return (int)mmType.GetNonNullableDbValue(Row["Confirmed"], 
                                                      "System.Int32");
        }
        return _confirmed;
      }
      set
      {
        if (Row != null)
        {
          Row["Confirmed"] = value;
        }
        _confirmed = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Confirmed"));
      }
    }
    public bool Consumable
    {
      get
      {
        if (Row != null)
        {
          // Boolean columns pass "System.Boolean" to match the (bool) cast.
          return (bool)mmType.GetNonNullableDbValue(Row["Consumable"], 
                                                      "System.Boolean");
        }
        return _consumable;
      }
      set
      {
        if (Row != null)
        {
          Row["Consumable"] = value;
        }
        _consumable = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Consumable"));
      }
    }
    public string Description
    {
      get
      {
        if (Row != null)
        {
          // Read with GetNullableDbValue and no type name, unlike every other column in this
          // class.
          return (string)mmType.GetNullableDbValue(Row["Description"]);
        }
        return _description;
      }
      set
      {
        if (Row != null)
        {
          // Written through SetNullableDbValue, so null handling is left to that helper.
          // HookSetDefaultValues in OverbookingReporting starts the column at an empty string.
          Row["Description"] = mmType.SetNullableDbValue(value);
        }
        _description = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Description"));
      }
    }
    public int EquipmentPk
    {
      get
      {
        if (Row != null)
        {
          // Stored as a plain int key; HookSetDefaultValues gives it 0.
          return (int)mmType.GetNonNullableDbValue(Row["EquipmentPk"], 
                                                      "System.Int32");
        }
        return _equipmentPk;
      }
      set
      {
        if (Row != null)
        {
          Row["EquipmentPk"] = value;
        }
        _equipmentPk = value;
        OnPropertyChanged(new PropertyChangedEventArgs("EquipmentPk"));
      }
    }
    public int EventId
    {
      get
      {
        if (Row != null)
        {
          // EventId is the column that OverbookingReporting.DeleteForEvent filters on when
          // removing rows in bulk.
          return (int)mmType.GetNonNullableDbValue(Row["EventId"], 
                                                      "System.Int32");
        }
        return _eventId;
      }
      set
      {
        if (Row != null)
        {
          Row["EventId"] = value;
        }
        _eventId = value;
        OnPropertyChanged(new PropertyChangedEventArgs("EventId"));
      }
    }
    public int Inventory
    {
      get
      {
        if (Row != null)
        {
          return (int)mmType.GetNonNullableDbValue(Row["Inventory"], 
                                                      "System.Int32");
        }
        return _inventory;
      }
      set
      {
        if (Row != null)
        {
          Row["Inventory"] = value;
        }
        _inventory = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Inventory"));
      }
    }
    public int OverbookingReportingPk
    {
      get
      {
        if (Row != null)
        {
          // The insert command sends no value for this column, so a value set here before insert
          // is not passed on. Update, delete and select-by-key all bind to it.
          return (int)mmType.GetNonNullableDbValue(Row["OverbookingReportingPk"], 
                                                      "System.Int32");
        }
        return _overbookingReportingPk;
      }
      set
      {
        if (Row != null)
        {
          Row["OverbookingReportingPk"] = value;
        }
        _overbookingReportingPk = value;
        OnPropertyChanged(new PropertyChangedEventArgs("OverbookingReportingPk"));
      }
    }
    public int Pending
    {
      get
      {
        if (Row != null)
        {
          // Pending is stored as given, like Available, Confirmed and Inventory; nothing here
          // checks its range or sign.
          return (int)mmType.GetNonNullableDbValue(Row["Pending"], 
                                                      "System.Int32");
        }
        return _pending;
      }
      set
      {
        if (Row != null)
        {
          Row["Pending"] = value;
        }
        _pending = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Pending"));
      }
    }
    public bool Purchasable
    {
      get
      {
        if (Row != null)
        {
          return (bool)mmType.GetNonNullableDbValue(Row["Purchasable"], 
                                                      "System.Boolean");
        }
        return _purchasable;
      }
      set
      {
        if (Row != null)
        {
          Row["Purchasable"] = value;
        }
        _purchasable = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Purchasable"));
      }
    }
    public int Required
    {
      get
      {
        if (Row != null)
        {
          // Required is stored as given; no code in this class relates it to the other counts.
          return (int)mmType.GetNonNullableDbValue(Row["Required"], 
                                                      "System.Int32");
        }
        return _required;
      }
      set
      {
        if (Row != null)
        {
          Row["Required"] = value;
        }
        _required = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Required"));
      }
    }
    public int Short
    {
      get
      {
        if (Row != null)
        {
          // Short is a plain int column; nothing in this class derives it from Required or
          // Available.
          return (int)mmType.GetNonNullableDbValue(Row["Short"], 
                                                      "System.Int32");
        }
        return _short;
      }
      set
      {
        if (Row != null)
        {
          Row["Short"] = value;
        }
        _short = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Short"));
      }
    }
    public bool SubRental
    {
      get
      {
        if (Row != null)
        {
          // SubRental follows the same boolean read path as Consumable and Purchasable.
          return (bool)mmType.GetNonNullableDbValue(Row["SubRental"], 
                                                      "System.Boolean");
        }
        return _subRental;
      }
      set
      {
        if (Row != null)
        {
          Row["SubRental"] = value;
        }
        _subRental = value;
        OnPropertyChanged(new PropertyChangedEventArgs("SubRental"));
      }
    }
    public bool Tracked
    {
      get
      {
        if (Row != null)
        {
          // Tracked is the last boolean column and follows the same read and write pattern as the
          // others.
          return (bool)mmType.GetNonNullableDbValue(Row["Tracked"], 
                                                      "System.Boolean");
        }
        return _tracked;
      }
      set
      {
        if (Row != null)
        {
          Row["Tracked"] = value;
        }
        _tracked = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Tracked"));
      }
    }
    #endregion
  }
  #endregion
}
