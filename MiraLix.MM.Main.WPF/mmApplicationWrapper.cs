/*
 * Hosts a WPF Application inside the Visual Basic application model, which supplies the optional
 * single-instance behaviour, and runs the given main window from that model's startup hook.
 */
using System.Windows;
using Microsoft.VisualBasic.ApplicationServices;

namespace MiraLix.MM.Main.WPF
{
	public class mmApplicationWrapper : WindowsFormsApplicationBase
	{
		private Application _application;
		public Application Application
		{
			get { return _application; }
			set { _application = value; }
		}

		private Window mainWindow;
		public mmApplicationWrapper(Application application, Window mainWindow, bool isSingleInstance)
		{
			// Set before startup, since the application model reads this flag when Run begins.
			IsSingleInstance = isSingleInstance;

			this.mainWindow = mainWindow;
			Application = application;
		}

		public mmApplicationWrapper(Application application, Window mainWindow)
			: this(application, mainWindow, false)
		{
		}

		protected override bool OnStartup(Microsoft.VisualBasic.ApplicationServices.StartupEventArgs eventArgs)
		{
			base.OnStartup(eventArgs);
			// Blocks until the WPF application shuts down.
			Application.Run(mainWindow);
			// Returning false ends the Visual Basic startup sequence, so it does not go on to run
			// a Windows Forms main form or message loop of its own once WPF has finished.
			return false;
		}
	}

}
