/*
 * Holds one set of report values: category, department, descriptions, window name and titles, date
 * labels and offsets, display flags and a stored procedure name. The values live only in private
 * fields, with no data row behind them. Each setter compares with the current value and calls the
 * base OnPropertyChanged with the property's name only when it differs.
 */
using System;
using System.Linq;

// ReSharper disable once ArrangeThisQualifier
namespace Synergy.WebData.Business
{
  /// <summary>
  /// WARNING!!!! This object was automatically generated from the database. 
  /// If you make any changes the changes will be lost, because this object
  /// was recreated from the metadata in the database!!!!!
  /// This file was last generated at 3/17/2014 12:00:54 PM
  /// This file should not be edited.  It is part of the data layer.
  /// </summary>
  public class ReportingInfoView : SynergyViewBase 
  {
    #region [ Private Fields ]

    /// <summary>
    /// Until set, strings are null, ints are 0 and booleans are false, so a new instance reports
    /// IsActive as false and both date offsets as 0.
    /// </summary>
    private String _category;
    private String _department;
    private String _description;
    private String _windowName;
    private Int32 _reportingInfoPk;
    private String _fromDateLabel;
    private Int32 _fromDateOffset;
    private Boolean _isActive;
    private Int32 _reportWindowPk;
    private Boolean _showAutoComplete;
    private Boolean _showFromDate;
    private Boolean _showToDate;
    private String _storedProcedure;
    private String _toDateLabel;
    private Int32 _toDateOffset;
    private String _windowSubtitle;
    private String _windowTitle;
    #endregion

    #region [ Public Properties ]

    /// <summary>
    /// This type shares the Category, Description, WindowName and ReportingInfoPk names with
    /// ReportingInfoEntity, but no code here copies values between the two types.
    /// </summary>
    public String Category
    {
      get
      {
        return _category;
      }
      set
      {
        // The string != operator compares text, so assigning an equal string held in a different
        // instance raises no notification.
        if (_category != value)
        {
          _category = value;
          // The name is a literal string, so it must be edited along with the property name or
          // bound listeners will stop seeing changes.
          OnPropertyChanged("Category");
        }
      }
    }

    public String Department
    {
      get
      {
        return _department;
      }
      set
      {
        if (_department != value)
        {
          _department = value;
          OnPropertyChanged("Department");
        }
      }
    }

    public String Description
    {
      get
      {
        return _description;
      }
      set
      {
        if (_description != value)
        {
          _description = value;
          OnPropertyChanged("Description");
        }
      }
    }

    public String WindowName
    {
      get
      {
        return _windowName;
      }
      set
      {
        if (_windowName != value)
        {
          _windowName = value;
          OnPropertyChanged("WindowName");
        }
      }
    }

    public Int32 ReportingInfoPk
    {
      get
      {
        return _reportingInfoPk;
      }
      set
      {
        if (_reportingInfoPk != value)
        {
          _reportingInfoPk = value;
          OnPropertyChanged("ReportingInfoPk");
        }
      }
    }

    public String FromDateLabel
    {
      get
      {
        return _fromDateLabel;
      }
      set
      {
        if (_fromDateLabel != value)
        {
          _fromDateLabel = value;
          OnPropertyChanged("FromDateLabel");
        }
      }
    }

    /// <summary>
    /// No range is enforced: any int, including a negative one, is stored, and assigning the
    /// current value raises nothing.
    /// </summary>
    public Int32 FromDateOffset
    {
      get
      {
        return _fromDateOffset;
      }
      set
      {
        if (_fromDateOffset != value)
        {
          _fromDateOffset = value;
          OnPropertyChanged("FromDateOffset");
        }
      }
    }

    /// <summary>
    /// Booleans raise a notification only on a real flip, so setting false on a new instance does
    /// nothing.
    /// </summary>
    public Boolean IsActive
    {
      get
      {
        return _isActive;
      }
      set
      {
        if (_isActive != value)
        {
          _isActive = value;
          OnPropertyChanged("IsActive");
        }
      }
    }

    /// <summary>
    /// ReportWindowPk is a separate key from ReportingInfoPk; both are plain ints, and no link
    /// between them is enforced here.
    /// </summary>
    public Int32 ReportWindowPk
    {
      get
      {
        return _reportWindowPk;
      }
      set
      {
        if (_reportWindowPk != value)
        {
          _reportWindowPk = value;
          OnPropertyChanged("ReportWindowPk");
        }
      }
    }

    public Boolean ShowAutoComplete
    {
      get
      {
        return _showAutoComplete;
      }
      set
      {
        if (_showAutoComplete != value)
        {
          _showAutoComplete = value;
          OnPropertyChanged("ShowAutoComplete");
        }
      }
    }

    public Boolean ShowFromDate
    {
      get
      {
        return _showFromDate;
      }
      set
      {
        if (_showFromDate != value)
        {
          _showFromDate = value;
          OnPropertyChanged("ShowFromDate");
        }
      }
    }

    public Boolean ShowToDate
    {
      get
      {
        return _showToDate;
      }
      set
      {
        if (_showToDate != value)
        {
          _showToDate = value;
          OnPropertyChanged("ShowToDate");
        }
      }
    }

    /// <summary>
    /// This is held as a plain string; nothing in this class runs or checks the named procedure.
    /// </summary>
    public String StoredProcedure
    {
      get
      {
        return _storedProcedure;
      }
      set
      {
        if (_storedProcedure != value)
        {
          _storedProcedure = value;
          OnPropertyChanged("StoredProcedure");
        }
      }
    }

    public String ToDateLabel
    {
      get
      {
        return _toDateLabel;
      }
      set
      {
        if (_toDateLabel != value)
        {
          _toDateLabel = value;
          OnPropertyChanged("ToDateLabel");
        }
      }
    }

    /// <summary>
    /// Like FromDateOffset, this has no bounds and defaults to 0.
    /// </summary>
    public Int32 ToDateOffset
    {
      get
      {
        return _toDateOffset;
      }
      set
      {
        if (_toDateOffset != value)
        {
          _toDateOffset = value;
          OnPropertyChanged("ToDateOffset");
        }
      }
    }

    public String WindowSubtitle
    {
      get
      {
        return _windowSubtitle;
      }
      set
      {
        if (_windowSubtitle != value)
        {
          _windowSubtitle = value;
          OnPropertyChanged("WindowSubtitle");
        }
      }
    }

    /// <summary>
    /// All seventeen fields follow the same compare-then-notify pattern, so a new property should
    /// copy it, including its own name string.
    /// </summary>
    public String WindowTitle
    {
      get
      {
        return _windowTitle;
      }
      set
      {
        if (_windowTitle != value)
        {
          _windowTitle = value;
          OnPropertyChanged("WindowTitle");
        }
      }
    }
    #endregion
  }
}
