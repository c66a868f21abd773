/*
 * Builds an error window entirely in code. An exception message appears in bold at the top, a
 * read-only, scrollable, non-wrapping stack trace fills the middle, and a single OK button closes
 * the window. The constructor also keeps both strings in public properties.
 */
using System.Windows;
using System.Windows.Controls;


using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF
{
    public class mmExceptionWindow : mmBaseWindow
    {
        public string ExceptionMessage { get; set; }
        public string StackTrace { get; set; }

        public mmExceptionWindow(string message, string stackTrace)
        {
            ExceptionMessage = message;
            StackTrace = stackTrace;

            // The message sits on top, the stack trace fills the rest, and OK closes the window.
            Title = "Application Error";
            Width = 640;
            Height = 420;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // IsDefault and IsCancel are both set, so Enter and Escape each trigger OK and close
            // the window.
            Button okButton = new Button { Content = "OK", IsDefault = true, IsCancel = true, MinWidth = 75, Margin = new Thickness(8), HorizontalAlignment = HorizontalAlignment.Right };
            okButton.Click += delegate { Close(); };
            DockPanel.SetDock(okButton, Dock.Bottom);

            TextBlock messageText = new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap, FontWeight = FontWeights.Bold, Margin = new Thickness(8) };
            DockPanel.SetDock(messageText, Dock.Top);
            // The message is shown as raised, never looked up as a message key.
            SetIsLocalizable(messageText, false);

            TextBox stackTraceText = new TextBox { Text = stackTrace, IsReadOnly = true, TextWrapping = TextWrapping.NoWrap, Margin = new Thickness(8, 0, 8, 0),
                HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };

            // DockPanel fills the remaining space with its last child by default. The trace is
            // therefore added after the docked button and message so it takes the rest of the
            // window.
            DockPanel panel = new DockPanel();
            panel.Children.Add(okButton);
            panel.Children.Add(messageText);
            panel.Children.Add(stackTraceText);
            Content = panel;
        }

    }
}
