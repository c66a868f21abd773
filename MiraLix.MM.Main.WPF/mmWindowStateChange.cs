/*
 * Window state change kinds (closing, security setup, localize, localize setup) and the handler
 * signature for their events.
 */
using System.Windows;

namespace MiraLix.MM.Main.WPF
{
    public enum mmWindowState
    {
        Closing = 1,
        SecuritySetup = 2,
        Localize = 3,
        LocalizeSetup = 4
    }

    public delegate void mmWindowStateChangeDelegate(object sender, mmWindowStateChangeEventArgs e);
}
