using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using MiraLix.MM.Main;
using MiraLix.MM.Main.WPF;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF
{
  /// <summary>
  /// Extends mmUserControl with specific ItemsControl functionality
  /// </summary>
  public class mmItemsUserControl : mmUserControl
  {
    #region Dependency Properties
    /// <summary>
    /// Registered with no metadata, so the default is null and no change callback runs.
    /// </summary>
    public static readonly DependencyProperty ItemsSourceProperty =
      DependencyProperty.Register("ItemsSource", typeof(object), typeof(mmItemsUserControl));
    #endregion

    #region Default Properties
    /// <summary>
    /// Managage the ItemsSource property for this control.
    /// </summary>
    public object ItemsSource
    {
      get
      {
        return GetValue(ItemsSourceProperty);
      }
      set
      {
        SetValue(ItemsSourceProperty, value);
      }
    }
    #endregion
  }

}
