/*
 * Wraps one organization record whose values live in a bound data row when one is attached, and in
 * private fields otherwise. Each getter reads the Row column when Row is set and falls back to the
 * field when it is null. Each setter writes the column when Row is set, always writes the field as
 * well, and then raises PropertyChanged without checking whether the value changed. Nullable
 * columns go through mmType's nullable get and set helpers, while non-nullable ones are read with
 * a target type name and written as the raw value. The *Field properties return the audit column
 * names as strings.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
  #region OrganizationEntity
  /// <summary>
  /// Marked Serializable; the private fields below carry the values whenever no Row is attached.
  /// </summary>
  [Serializable]
  public class OrganizationEntity : ABusinessEntity, ICreateEdit
  {
    #region Private Declarations
    /// <summary>
    /// Used only while Row is null. Once a row is attached the getters ignore these fields, though
    /// setters keep writing them, so direct edits to the row leave them stale.
    /// </summary>
    private DateTime _created;
    private string _createdBy;
    private DateTime? _edited;
    private string _editedBy;
    private bool _isActive;
    private string _name;
    private int _organizationPk;
    private string _type;
    #endregion

    // Field Name Properties
    public string CreatedField
    {
      // This string matches the column key that Created reads and writes below, so the two must
      // change together; the same holds for the other *Field properties.
      get { return "Created"; }
    }

    public string CreatedByField
    {
      get { return "CreatedBy"; }
    }

    public string EditedField
    {
      get { return "Edited"; }
    }

    public string EditedByField
    {
      get { return "EditedBy"; }
    }

    #region Public Properties
    public DateTime Created
    {
      get
      {
        if (Row != null)
        {
          // "System.DateTime" names the type the result is cast to; the two must agree or the cast
          // fails at run time.
          return (DateTime)mmType.GetNonNullableDbValue(Row["Created"],
                                                      "System.DateTime");
        }
        return _created;
      }
      set
      {
        if (Row != null)
        {
          // Non-nullable columns are stored as the raw value, without going through
          // SetNullableDbValue.
          Row["Created"] = value;
        }
        _created = value;
        // Raised on every assignment, including a repeat of the same value.
        OnPropertyChanged(new PropertyChangedEventArgs("Created"));
      }
    }
    public string CreatedBy
    {
      get
      {
        if (Row != null)
        {
          return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
        }
        return _createdBy;
      }
      set
      {
        if (Row != null)
        {
          // Nullable string columns pass the value through SetNullableDbValue instead of assigning
          // it raw, unlike Created and IsActive.
          Row["CreatedBy"] = mmType.SetNullableDbValue(value);
        }
        _createdBy = value;
        OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
      }
    }
    public DateTime? Edited
    {
      get
      {
        if (Row != null)
        {
          // Edited is DateTime?, so unlike Created it uses the nullable helpers for both read and
          // write.
          return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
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
    public string EditedBy
    {
      get
      {
        if (Row != null)
        {
          return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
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
    public bool IsActive
    {
      get
      {
        if (Row != null)
        {
          return (bool)mmType.GetNonNullableDbValue(Row["IsActive"],
                                                      "System.Boolean");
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
    public string Name
    {
      get
      {
        if (Row != null)
        {
          return (string)mmType.GetNullableDbValue(Row["Name"]);
        }
        return _name;
      }
      set
      {
        if (Row != null)
        {
          Row["Name"] = mmType.SetNullableDbValue(value);
        }
        _name = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Name"));
      }
    }
    public int OrganizationPk
    {
      get
      {
        if (Row != null)
        {
          // The key is read as System.Int32. With no row attached it is whatever was last set, 0
          // by default.
          return (int)mmType.GetNonNullableDbValue(Row["OrganizationPk"],
                                                      "System.Int32");
        }
        return _organizationPk;
      }
      set
      {
        if (Row != null)
        {
          Row["OrganizationPk"] = value;
        }
        _organizationPk = value;
        OnPropertyChanged(new PropertyChangedEventArgs("OrganizationPk"));
      }
    }
    public string Type
    {
      get
      {
        if (Row != null)
        {
          return (string)mmType.GetNullableDbValue(Row["Type"]);
        }
        return _type;
      }
      set
      {
        if (Row != null)
        {
          Row["Type"] = mmType.SetNullableDbValue(value);
        }
        _type = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Type"));
      }
    }
    #endregion
  }
  #endregion
}
