using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Security;

namespace MiraLix.MM.Main.WPF
{	
	/// <summary>
	/// Saves the Window's state when it is closing and loads the saved state when it appears.
	/// </summary>
	public class mmWindowSettingsManager
	{
		#region Attached properties
		/// <summary>
		/// Setting Save to true on a Window creates a settings manager for it. Setting it to false
		/// later does not detach that manager.
		/// </summary>
		public static readonly DependencyProperty SaveProperty =
			DependencyProperty.RegisterAttached("Save", typeof(bool), typeof(mmWindowSettingsManager), 
				new FrameworkPropertyMetadata(new PropertyChangedCallback(OnSaveInvalidated)));
		#endregion

		#region Constant members
		/// <summary>
		/// These values match the showCmd codes of the Win32 WINDOWPLACEMENT structure.
		/// </summary>
		private const int WP_HIDE			= 0;
		private const int WP_NORMAL			= 1;
		private const int WP_MINIMIZED		= 2;
		private const int WP_MAXIMIZED		= 3;
		#endregion

		#region Private Members
		private ImmWindowSetting _setting;
		private Window ownerWindow;
		#endregion

		#region Properties
		/// <summary>
		/// Created lazily through the factory on first access, so the factory must be a
		/// mmFactoryWPF by then.
		/// </summary>
		public ImmWindowSetting Setting
		{
			get
			{
				if(_setting == null)
					_setting = ((mmFactoryWPF) mmAppBase.Factory).CreateWindowSettingsObject();

				return _setting;
			}		
			set{_setting = value;}
		}
		protected Window OwnerWindow
		{
			get{return ownerWindow;}
			set{ownerWindow = value;}
		}
		#endregion
		
		#region Constructor
		public mmWindowSettingsManager(Window window)
		{
			OwnerWindow = window;
		}
		#endregion

		#region Attached Proerty Methods
		public static void SetSave(DependencyObject dependencyObject, bool enabled)
		{
			dependencyObject.SetValue(SaveProperty, enabled);
		}
		#endregion

		#region Dependency Property Methods
		private static void OnSaveInvalidated(DependencyObject dependencyObject, 
			DependencyPropertyChangedEventArgs e)
		{
			Window window = dependencyObject as Window;
			// Non-window targets and false values are ignored.
			if(window == null || !(bool)e.NewValue)
				return;
			
			mmWindowSettingsManager mgr = 
				((mmFactoryWPF) mmAppBase.Factory).CreateWindowSettingsManager(window);
			mgr.Attach();
		}
		#endregion

		#region MM Methods
		/// <summary>
		/// Loads the window state based on saved settings in the database
		/// </summary>
		public virtual void LoadWindowState()
		{	
			ImmWindowSettingEntity owe = GetOwnerWindowSettingEntity();
			if(owe == null)
				return;

			ApplyWindowSettings(owe);
		}
		/// <summary>
		/// Applies the specified settings to the window
		/// </summary>
		protected virtual void ApplyWindowSettings(ImmWindowSettingEntity settingsEntity)
		{				
			if(settingsEntity != null) 
			{
				try
				{
					// length must be the marshaled struct size, or SetWindowPlacement fails.
					// Stored flags are cleared rather than replayed.
					WINDOWPLACEMENT wp = ToWindowPlacement(settingsEntity);
					wp.length = Marshal.SizeOf(typeof(WINDOWPLACEMENT));
					wp.flags = 0;
					// A window saved while minimized is restored as normal, so it never reopens
					// minimized.
					wp.showCmd = wp.showCmd == WP_MINIMIZED ? WP_NORMAL : wp.showCmd;
					// The handle exists only after SourceInitialized, which is why loading is
					// hooked to that event.
					IntPtr hwnd = new WindowInteropHelper(OwnerWindow).Handle;
					SetWindowPlacement(hwnd, ref wp);
				}
				catch(Exception ex)
				{	
					// A corrupt or unreadable stored placement is logged, and the window keeps its
					// default placement.
					mmAppBase.Log.WriteException(ex);
				}
			}
		}
		/// <summary>
		/// Retrieves the current window settings for the associated window from the database
		/// </summary>
		protected virtual ImmWindowSettingEntity GetOwnerWindowSettingEntity()
		{
			// Prefers the setting for this user on this computer, then falls back to the user's
			// setting from any computer.
			ImmWindowSettingEntity owe = Setting.GetIWindowSettingEntity(
					OwnerWindow.GetType().FullName, mmAppBase.UserMgr.UserPK, mmAppBase.ComputerPK);
			if (owe == null)
				owe = Setting.GetIWindowSettingEntity(
					OwnerWindow.GetType().FullName, mmAppBase.UserMgr.UserPK);
			return owe;
		}
		/// <summary>
		/// Stores the current state of the Window to an mmWindowBusinessObject object
		/// </summary>
		protected virtual void SaveWindowState()
		{
			WINDOWPLACEMENT wp;
			IntPtr hwnd = new WindowInteropHelper(OwnerWindow).Handle;
			GetWindowPlacement(hwnd, out wp);
			
			// Reuses the entity loaded earlier when there is one, so the same record is updated
			// instead of a duplicate being added.
			ImmWindowSettingEntity owe = Setting.WindowSettingEntity;
			if(owe == null)
				owe = Setting.NewIWindowSettingEntity();

			ToWindowSettingEntity(wp, ref owe);
			owe.WindowFullName = OwnerWindow.GetType().FullName;
			// A subclass can return false to skip saving.
			if(HookPreSaveWindowState(owe))
			{
				Setting.SaveEntity(owe as mmBusinessEntity);
				HookPostSaveWindowState(owe);
			}
		}
		/// <summary>
		/// Inherited classes can perform operations (setting additional properties) before 
		/// the window settings Entity is saved.
		/// </summary>
		protected virtual bool HookPreSaveWindowState(ImmWindowSettingEntity settingEntity)
		{
			return true; 
		}
		/// Inherited classes can perform operations (setting additional properties) once 
		/// the window settings business object is saved
		protected virtual void HookPostSaveWindowState(ImmWindowSettingEntity settingEntity)
		{
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Converts the given business entity to a WINDOW_PLACEMENT structure
		/// </summary>
		private static WINDOWPLACEMENT ToWindowPlacement(ImmWindowSettingEntity entity)
		{			
			// Stored positions are serialized strings, and each one is deserialized back into its
			// POINT or RECT.
			return new WINDOWPLACEMENT {
				length = entity.Length,
				flags = entity.Flags,
				showCmd = entity.WindowState,
				maxPosition = (POINT) mmUtils.DeSerializeObject(entity.MaxPosition, typeof(POINT)),
				minPosition = (POINT) mmUtils.DeSerializeObject(entity.MinPosition, typeof(POINT)),
				normalPosition = (RECT) mmUtils.DeSerializeObject(entity.NormalPosition, typeof(RECT))
			};
		}
		/// <summary>
		///	Loads a WINDOW_PLACEMENT structure to the given business entity
		/// </summary>
		private static void ToWindowSettingEntity(WINDOWPLACEMENT wp, 
			ref ImmWindowSettingEntity entity)
		{
			entity.Length	= wp.length;		
			entity.Flags	= wp.flags;			
			entity.WindowState	= wp.showCmd;
			string serializedPoint;
			mmUtils.SerializeObject(wp.maxPosition, out serializedPoint);
			entity.MaxPosition		= serializedPoint;
			mmUtils.SerializeObject(wp.minPosition, out serializedPoint);
			entity.MinPosition		= serializedPoint;
			mmUtils.SerializeObject(wp.normalPosition, out serializedPoint);
			entity.NormalPosition	= serializedPoint;
		}
		#endregion
		
		#region Window Management
		/// <summary>
		/// Attach to window events
		/// </summary>
		public virtual void Attach()
		{					
			// Check that window is not null
			if (OwnerWindow == null)
				return;

			// Closing saves the placement and unhooks both handlers; SourceInitialized applies the
			// saved placement.
			OwnerWindow.Closing += new CancelEventHandler(WindowClosing);
			OwnerWindow.SourceInitialized += new EventHandler(WindowSourceInitialized);
		}
		/// <summary>
		/// Detach from window events
		/// </summary>
		public virtual void Detach()
		{
			// Check that window is not null
			if (OwnerWindow == null)
				return;

			// We're being detached so save window state
			SaveWindowState();
			OwnerWindow.Closing -= new CancelEventHandler(WindowClosing);
			OwnerWindow.SourceInitialized -= new EventHandler(WindowSourceInitialized);
			// Clearing the owner makes a later Attach or Detach do nothing.
			OwnerWindow = null;
		}
		/// <summary>
		/// Load the window state only after loading is complete
		/// </summary>
		protected virtual void WindowSourceInitialized(object sender, EventArgs e)
		{
			LoadWindowState();
		}
		/// <summary>
		/// Saves the window state when closing and detaches events
		/// </summary>
		protected virtual void WindowClosing(object sender, CancelEventArgs e)
		{
			SaveWindowState();
			// Unhooks inside the handler, so the state is saved only once even if closing is
			// cancelled. OwnerWindow becomes null afterwards.
			OwnerWindow.Closing -= new CancelEventHandler(WindowClosing);
			OwnerWindow.SourceInitialized -= new EventHandler(WindowSourceInitialized);
			OwnerWindow = null;
		}
		#endregion

		#region DLL Imports
		/// <summary>
		/// Sets the specified window settings to the given window.
		/// </summary>
		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		static extern bool SetWindowPlacement(IntPtr hWnd, [In] ref WINDOWPLACEMENT lpwndpl);
		/// <summary>
		/// Retrieves window settings of the specified window.
		/// </summary>
		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		static extern bool GetWindowPlacement(IntPtr hWnd, out WINDOWPLACEMENT lpwndpl);
		#endregion
	}
}
