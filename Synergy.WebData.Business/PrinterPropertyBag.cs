namespace Synergy.WebData.Business
{
  
  /// <summary>
  /// The Session Property Bag for the current printer.
  /// </summary>
  public class PrinterPropertyBag
  {
    #region [  Properties ]

    /// <summary>Printername as Full Path.</summary>
    public string PrinterName { get; set; }

    /// <summary>Copies.</summary>
    public  int Copies { get; set; }

    /// <summary>Portrait or Landscape.</summary>
    public string PageOrientation { get; set; }
    #endregion

  }
}
