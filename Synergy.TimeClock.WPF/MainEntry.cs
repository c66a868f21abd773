using System;
using System.Windows;
using System.Windows.Threading;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using ApplicationServices = Microsoft.VisualBasic.ApplicationServices;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.WPF;

namespace Synergy.TimeClock.WPF
{
    public class MainEntry
    {
        #region Custom Settings

        private static bool IsSingleInstance = false;

        private static bool ShowWindowsInTaskbarDefault = false;
        
        #endregion Custom Settings

        //App must be static
        private static mmAppWPF _app;
        private static StaffTimeClockWindow mainWindow;
        
        public static mmAppWPF App
        {
            get { return _app; }
            set { _app = value; }
        }

        /// <summary>
        /// WPF requires the UI thread to be single-threaded apartment, so this attribute must stay
        /// on Main.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            //This would typically be done in a MMApplication.xaml.cs partial class file, but that would cause a compile error if-and-when neither Telerik WPF controls and/or MM2013.WPF.dll is being used. So, since this way is OK as well and still keeps the AppBase.cs unaffected and common, we'll go with this approach.
            App = new AppWPF();

            // Set before any window is created so new windows pick up this taskbar default.
            mmAppWPF.WindowManager.ShowInTaskbarDefault = ShowWindowsInTaskbarDefault;

            bool? appInitialized = true;

            if (appInitialized == true)
            {
                // Loading the App resources first lets the main window's XAML resolve
                // application-level resources when it is constructed.
                App app = new App();
                app.InitializeComponent();
                mainWindow = new StaffTimeClockWindow();

                mmApplicationWrapper wrapper = new mmApplicationWrapper(app, mainWindow, IsSingleInstance);

                wrapper.Application.DispatcherUnhandledException += delegate(object sender, DispatcherUnhandledExceptionEventArgs e)
                {
                    mmAppBase.Log.WriteException(e.Exception);

                    mmExceptionWindow window = new mmExceptionWindow(e.Exception.Message,e.Exception.StackTrace);

                    window.ShowDialog();
                };

                // Brings the already-running window forward when a later launch is handed to this
                // instance.
                wrapper.StartupNextInstance += delegate(object sender, ApplicationServices.StartupNextInstanceEventArgs e)
                {
                    // Activate alone does not restore a minimized window, so restore it first.
                    if (mainWindow.WindowState == WindowState.Minimized)
                    {
                        mainWindow.WindowState = WindowState.Normal;
                    }

                    mainWindow.Activate();
                };

                wrapper.Run(args);
            }
        }
    }
}
