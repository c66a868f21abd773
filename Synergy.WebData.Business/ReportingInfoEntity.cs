/*
 * Exposes the fields of a reporting-info record as properties. They read and write the entity's
 * Row when one is present and private backing fields otherwise. Every setter writes the row (if
 * any) and the field, then raises PropertyChanged without checking whether the value changed.
 * Strings and the nullable Edited go through mmType.SetNullableDbValue on write and
 * GetNullableDbValue on read. Created, IsReportWindow, MenuGroupSequence and ReportingInfoPk are
 * written as they are and read with GetNonNullableDbValue and a type name.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
  public class ReportingInfoEntity : ABusinessEntity, ICreateEdit
  {
    #region [ Private Fields ]

    /// <summary>
    /// The backing fields are read only when Row is null; once a row is present the getters ignore
    /// them, even though the setters keep writing both.
    /// </summary>
    private String _category;
    private DateTime _created;
    private String _createdBy;
    private String _description;
    private DateTime? _edited;
    private String _editedBy;
    private Boolean _isReportWindow;
    private String _longDescription;
    private String _menuGroup;
    private Int32 _menuGroupSequence;
    private Int32 _reportingInfoPk;
    private String _reportParameters;
    private String _windowName;
    #endregion


    #region [ (Public) Dependency Fields ]

    /// <summary>
    /// These return the same column names that Created, CreatedBy, Edited and EditedBy use as row
    /// indexes, so renaming a column means changing both places.
    /// </summary>
    public String CreatedField { get { return "Created"; } }

    public String CreatedByField { get { return "CreatedBy"; } }

    public String EditedField { get { return "Edited"; } }

    public String EditedByField { get { return "EditedBy"; } }

    #endregion

    #region [ (Public) Properties ]
    public String Category
    {
      get
      {
        // Row takes priority over the field. If Row becomes non-null after a value was set without
        // it, the earlier value is no longer returned. For example, Category set to "A" with no
        // row, followed by a row whose Category column holds "B", reads back as "B".
        if (this.Row != null)
        {
          return (String)mmType.GetNullableDbValue(this.Row["Category"]);
        }
        return _category;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["Category"] = mmType.SetNullableDbValue(value);
        }
        // The field is updated even when a row exists, so it mirrors the last value assigned here,
        // not changes made to the row by other code.
        _category = value;
        // This is raised on every assignment, including one that repeats the current value.
        this.OnPropertyChanged(new PropertyChangedEventArgs("Category"));
      }
    }

    public DateTime Created
    {
      get
      {
        if (this.Row != null)
        {
          // Created is non-nullable, so it is read through GetNonNullableDbValue with the type
          // name System.DateTime, whereas Edited below is DateTime? and uses GetNullableDbValue.
          return (DateTime)mmType.GetNonNullableDbValue(this.Row["Created"], "System.DateTime");
        }
        return _created;
      }
      set
      {
        if (this.Row != null)
        {
          // Non-nullable values are stored in the row directly, without SetNullableDbValue.
          this.Row["Created"] = value;
        }
        _created = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("Created"));
      }
    }

    public String CreatedBy
    {
      get
      {
        if (this.Row != null)
        {
          return (String)mmType.GetNullableDbValue(this.Row["CreatedBy"]);
        }
        return _createdBy;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["CreatedBy"] = mmType.SetNullableDbValue(value);
        }
        _createdBy = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
      }
    }

    public String Description
    {
      get
      {
        if (this.Row != null)
        {
          return (String)mmType.GetNullableDbValue(this.Row["Description"]);
        }
        return _description;
      }
      set
      {
        if (this.Row != null)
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
        if (this.Row != null)
        {
          // Edited is the only nullable value type here; the cast is to DateTime?, so a null
          // result reads back as null rather than throwing.
          return (DateTime?)mmType.GetNullableDbValue(this.Row["Edited"]);
        }
        return _edited;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["Edited"] = mmType.SetNullableDbValue(value);
        }
        _edited = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
      }
    }

    public String EditedBy
    {
      get
      {
        if (this.Row != null)
        {
          return (String)mmType.GetNullableDbValue(this.Row["EditedBy"]);
        }
        return _editedBy;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["EditedBy"] = mmType.SetNullableDbValue(value);
        }
        _editedBy = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
      }
    }

    public Boolean IsReportWindow
    {
      get
      {
        if (this.Row != null)
        {
          // This follows the same non-nullable pattern as Created, with System.Boolean as the type
          // name.
          return (Boolean)mmType.GetNonNullableDbValue(this.Row["IsReportWindow"], "System.Boolean");
        }
        return _isReportWindow;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["IsReportWindow"] = value;
        }
        _isReportWindow = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("IsReportWindow"));
      }
    }

    public String LongDescription
    {
      get
      {
        if (this.Row != null)
        {
          return (String)mmType.GetNullableDbValue(this.Row["LongDescription"]);
        }
        return _longDescription;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["LongDescription"] = mmType.SetNullableDbValue(value);
        }
        _longDescription = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("LongDescription"));
      }
    }

    public String MenuGroup
    {
      get
      {
        if (this.Row != null)
        {
          return (String)mmType.GetNullableDbValue(this.Row["MenuGroup"]);
        }
        return _menuGroup;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["MenuGroup"] = mmType.SetNullableDbValue(value);
        }
        _menuGroup = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("MenuGroup"));
      }
    }

    public Int32 MenuGroupSequence
    {
      get
      {
        if (this.Row != null)
        {
          // MenuGroupSequence and ReportingInfoPk follow the same pattern with System.Int32; with
          // no row they read 0 until set.
          return (Int32)mmType.GetNonNullableDbValue(this.Row["MenuGroupSequence"], "System.Int32");
        }
        return _menuGroupSequence;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["MenuGroupSequence"] = value;
        }
        _menuGroupSequence = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("MenuGroupSequence"));
      }
    }

    public Int32 ReportingInfoPk
    {
      get
      {
        if (this.Row != null)
        {
          return (Int32)mmType.GetNonNullableDbValue(this.Row["ReportingInfoPk"], "System.Int32");
        }
        return _reportingInfoPk;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["ReportingInfoPk"] = value;
        }
        _reportingInfoPk = value;
        // Property names are passed here as literals, so renaming a property without changing its
        // string leaves listeners watching the old name.
        this.OnPropertyChanged(new PropertyChangedEventArgs("ReportingInfoPk"));
      }
    }

    public String ReportParameters
    {
      get
      {
        if (this.Row != null)
        {
          return (String)mmType.GetNullableDbValue(this.Row["ReportParameters"]);
        }
        return _reportParameters;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["ReportParameters"] = mmType.SetNullableDbValue(value);
        }
        _reportParameters = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("ReportParameters"));
      }
    }

    public String WindowName
    {
      get
      {
        if (this.Row != null)
        {
          return (String)mmType.GetNullableDbValue(this.Row["WindowName"]);
        }
        return _windowName;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["WindowName"] = mmType.SetNullableDbValue(value);
        }
        _windowName = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("WindowName"));
      }
    }
    #endregion
  }
}
