using System;
using System.Windows;
using MiraLix.MM.Main.Patterns;

namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// WPF application object with static window, message box and setup-mode settings. Its factory
	/// is always a mmFactoryWPF.
	/// </summary>
	public class mmAppWPF : mmAppBase
	{
		/// <summary>
		/// Off by default, so window placement is persisted only when this is turned on.
		/// </summary>
		private static bool _saveWindowSettings = false;
		private static bool _securitySetupMode = false;
		private static bool _localizeSetupMode = false;
		private static mmWindowManager _windowManager;
		private static mmMessageBox _messagebox;
		
		/// <summary>Determines whether or not to store the size and position 
		/// of the window to the window setting table.</summary>
		public static bool SaveWindowSettings
		{
			get{return _saveWindowSettings;}
			set{_saveWindowSettings = value;}
		}
		
		/// Specifies whether or not to show text identification on controls subscribed to the
		/// LocalizeForm method
		public static bool LocalizeSetupMode
		{
			get{return _localizeSetupMode;}
			set{_localizeSetupMode = value;}
		}
		
		/// <summary>Central window control object.</summary>
		public static mmWindowManager WindowManager
		{
			get
			{
				if(_windowManager == null)
					_windowManager = WPFFactory.CreateWindowManager();
				return _windowManager;
			}
			set{_windowManager = value;}
		}
		
		/// <summary>Provides access to create object using Application.Factory.  
		/// Primarily used to cast Application.Factory to a WPF flavor.</summary>
		/// <value>mmFactoryWPF</value>
		public static mmFactoryWPF WPFFactory
		{
			get{return (mmFactoryWPF) Factory;}
		}

		/// <summary>Determines whether or not the application is in security setup mode.</summary>
		public static bool SecuritySetupMode
		{
			get{return _securitySetupMode;}
			// Every set is passed to the window manager, even when the value is unchanged.
			set
			{
				_securitySetupMode = value;
				WindowManager.SecuritySetupToggle(value);
			}
		}

		/// <summary>Object managing status messages in the MessageBox.</summary>
		public static mmMessageBox MessageBox
		{
			get
			{
				if(_messagebox == null)
				{
					mmFactoryWPF factory = (mmFactoryWPF) Factory;
					_messagebox = factory.CreateMessageBox();
				}
				return _messagebox;
			}
			set{_messagebox = value;}
		}

		public mmAppWPF() : base()
		{
		}
		/// <summary>
		/// Makes the casts of Factory to mmFactoryWPF elsewhere valid.
		/// </summary>
		public override mmFactory CreateFactory()
		{
			return new mmFactoryWPF();
		}
	}
}
