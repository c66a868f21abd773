/*
 * A base window that registers itself with the window manager as the main application window, but
 * only while mmAppBase.IsRunning is true.
 */
using System.Windows;
using System.Windows.Controls;
using MiraLix.MM.Main.WPF;

namespace MiraLix.MM.Main.WPF
{
    public class mmMainAppWindow : mmBaseWindow
    {
        public mmMainAppWindow() : base()
        {
            if (mmAppBase.IsRunning)
            {
                mmAppWPF.WindowManager.RegisterMainAppWindow(this);
            }
        }
    }
}
