using System.Windows;


using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF
{
    /// <summary>
    /// Window holding an exception's message and stack trace for display. Both values are kept as
    /// given, including null.
    /// </summary>
    public class mmExceptionWindow : mmBaseWindow
    {
        public string ExceptionMessage { get; set; }
        public string StackTrace { get; set; }

        public mmExceptionWindow(string message, string stackTrace)
        {
            ExceptionMessage = message;
            StackTrace = stackTrace;
        }

    }
}
