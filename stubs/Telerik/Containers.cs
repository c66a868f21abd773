// Compile stand-in for the Telerik WPF window and panel bar, each the nearest WPF control. The window
// stays where it is declared: hidden until Show, hidden again by Close.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadWindow : HeaderedContentControl
    {
        public RadWindow()
        {
            Visibility = Visibility.Collapsed;
        }

        public WindowStartupLocation WindowStartupLocation { get; set; }

        public void Show()
        {
            Visibility = Visibility.Visible;
        }

        public void Close()
        {
            Visibility = Visibility.Collapsed;
        }
    }

    public class RadPanelBar : ItemsControl
    {
    }

    public class RadPanelBarItem : Expander
    {
    }
}
