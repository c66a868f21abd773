// Compile stand-in for the Telerik WPF themes. The stand-in controls take the plain WPF look, so the
// theme chosen is only kept, not applied.
namespace Telerik.Windows.Controls
{
    public class Theme
    {
    }

    public class Office_BlackTheme : Theme
    {
    }

    public static class StyleManager
    {
        public static Theme ApplicationTheme { get; set; }
    }
}
