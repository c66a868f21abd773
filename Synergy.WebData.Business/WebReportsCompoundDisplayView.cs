/*
 * Holds one display row for a compound report entry, which
 * WebReportsCompound.GetWebReportsCompoundDisplayViews fills from the columns of the
 * SelectForDisplay procedure. Each property raises change notification through OnPropertyChanged
 * only when its value actually changes.
 */
namespace Synergy.WebData.Business
{
  /// <summary>
  /// WebReportsCompoundDisplayView
  /// </summary>
  public class WebReportsCompoundDisplayView : SynergyViewBase
  {
    /// <summary>
    /// These are plain backing fields. Unlike the entity class, this view has no DataRow behind it,
    /// so these fields are its only storage.
    /// </summary>
    private int _webReportsCompoundPk;
    private int _masterReportPk;
    private int _webReportsPk;
    private string _reportName;
    private int _copies;
    private int _sequence;

    /// <summary>
    /// WebReportsCompoundPk
    /// </summary>
    public int WebReportsCompoundPk
    {
      get { return _webReportsCompoundPk; }
      set
      {
        // Skipping equal values keeps bound listeners from being notified of an assignment that
        // changes nothing, for example setting 5 when the field already holds 5.
        if (_webReportsCompoundPk != value)
        {
          _webReportsCompoundPk = value;
          OnPropertyChanged("WebReportsCompoundPk");
        }
      }
    }

    /// <summary>
    /// MasterReportPk
    /// </summary>
    public int MasterReportPk
    {
      get { return _masterReportPk; }
      set
      {
        if (_masterReportPk != value)
        {
          _masterReportPk = value;
          OnPropertyChanged("MasterReportPk");
        }
      }
    }

    /// <summary>
    /// WebReportsPk
    /// </summary>
    public int WebReportsPk
    {
      get { return _webReportsPk; }
      set
      {
        if (_webReportsPk != value)
        {
          _webReportsPk = value;
          OnPropertyChanged("WebReportsPk");
        }
      }
    }

    /// <summary>
    /// ReportName
    /// </summary>
    public string ReportName
    {
      get { return _reportName; }
      set
      {
        // String inequality compares content, so assigning an equal but distinct string raises no
        // notification.
        if (_reportName != value)
        {
          _reportName = value;
          OnPropertyChanged("ReportName");
        }
      }
    }

    /// <summary>
    /// Copies
    /// </summary>
    public int Copies
    {
      get { return _copies; }
      set
      {
        if (_copies != value)
        {
          _copies = value;
          OnPropertyChanged("Copies");
        }
      }
    }

    /// <summary>
    /// Sequence
    /// </summary>
    public int Sequence
    {
      get { return _sequence; }
      set
      {
        if (_sequence != value)
        {
          _sequence = value;
          OnPropertyChanged("Sequence");
        }
      }
    }
  }
}
