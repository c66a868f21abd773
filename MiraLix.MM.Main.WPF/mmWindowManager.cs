/*
 * Keeps a list of open framework windows and handles window-level work through it. Add and
 * RegisterWindow subscribe a window's StateChangeHandler to StateChange, and Remove unsubscribes
 * it. OnStateChange raises StateChange, which is how CloseAllWindows reaches every registered
 * window. Show and ShowDialog set the owner, taskbar visibility and optional settings saving
 * before displaying a window, and only Show adds the window to the list. The other helpers walk
 * the logical or visual tree to find an element's window or root, or to move focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Threading;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Patterns;
using MiraLix.MM.Main.WPF.Localization;

namespace MiraLix.MM.Main.WPF
{
	public class mmWindowManager
	{
		/// <summary>
		/// Static, so it is shared by every manager instance. It is set through
		/// RegisterMainAppWindow and used as the default dialog owner.
		/// </summary>
		public static mmMainAppWindow MainAppWindow = null;
		protected mmBaseWindow LastInstantiatedWindow = null;

		#region Properties
		private List<mmBaseWindow> _windows = new List<mmBaseWindow>();
		public List<mmBaseWindow> Windows
		{
			get { return _windows; }
			set { _windows = value; }
		}

		private Window _activeWindow;
		public Window ActiveWindow
		{
			get { return _activeWindow; }
			set { _activeWindow = value; }
		}

		private bool? _convertReturnToTab = false;
		public virtual bool? ConvertReturnToTab
		{
			get { return _convertReturnToTab; }
			set { _convertReturnToTab = value;						}
		}

		private mmLocalizeWindow _localizeWindow;
		public mmLocalizeWindow LocalizeWindow
		{
			get { return _localizeWindow; }
			set { _localizeWindow = value; }
		}


		private bool _showInTaskbarDefault = false;
		public bool ShowInTaskbarDefault
		{
			get { return _showInTaskbarDefault; }
			set { _showInTaskbarDefault = value; }
		}

		#endregion


		public mmWindowManager()
		{
		}

		#region MM Methods
		/// <summary>
		/// The Contains check means a window that is already known is not subscribed again. The
		/// last-instantiated reference is updated even in that case.
		/// </summary>
		public virtual mmBaseWindow Add(mmBaseWindow window)
		{
			if (!Windows.Contains(window))
			{
				RegisterWindow(window);
				Windows.Add(window);
			}
			LastInstantiatedWindow = window;
			return window;

		}

		/// <summary>
		/// Clears the last-instantiated and active references, so the manager keeps nothing that
		/// points to the removed window.
		/// </summary>
		public virtual void Remove(mmBaseWindow window)
		{
			Windows.Remove(window);
			UnregisterWindow(window);
			if (window == LastInstantiatedWindow) LastInstantiatedWindow = null;
			if (window == ActiveWindow) ActiveWindow = null;
		}

		/// <summary>
		/// Nothing is closed directly. A Closing state change carrying forceShutdown is sent to
		/// every subscribed window handler, and each handler decides what to do.
		/// </summary>
		public virtual void CloseAllWindows(bool forceShutdown)
		{
			OnStateChange(mmWindowState.Closing, forceShutdown);
		}

		public virtual void CloseAllWindows()
		{
			CloseAllWindows(false);
		}

		public Window GetActiveWindow()
		{
			Window activeWindow = null;

			if (activeWindow == MainAppWindow)
			{


			}
			else
			{


				// If several windows report IsActive, the last one in list order is returned. If
				// none does, the result is null.
				foreach (Window window in Windows)
				{
					if (window.IsActive)
						activeWindow = window;
				}
			}

			return activeWindow;
		}


		/// <summary>
		/// Walks up the logical parents to the window and selects each enclosing TabItem that is
		/// not already selected. An element on an unselected tab inside another tab therefore has
		/// both tabs brought forward before it receives focus.
		/// </summary>
		public virtual void SetFocus(FrameworkElement element)
		{
			if (element != null)
			{
				DependencyObject parent = element.Parent;
				bool isTabItem = false;

				while (parent != null && !(parent is Window))
				{
					TabItem parentTabItem = parent as TabItem;
					if (parentTabItem != null)
					{
						if (!parentTabItem.IsSelected)
						{
							parentTabItem.IsSelected = true;
						}
						isTabItem = true;
					}

					FrameworkElement containerElement = parent as FrameworkElement;
					if (containerElement != null)
					{
						parent = containerElement.Parent;
					}
					else
					{
						// Parents that are not FrameworkElements have no Parent property, so the
						// walk continues through LogicalTreeHelper.
						parent = LogicalTreeHelper.GetParent(parent);
					}
				}

				//The next lines are required to ensure that the focus is set correctly.
				if (isTabItem)
				{
					// A newly selected tab's content may not be laid out yet. Updating the layout
					// first lets Focus reach a real control.
					Window window = mmAppWPF.WindowManager.GetElementWindow(element);
					if (window != null) window.UpdateLayout();
				}
				element.Focus();
			}
		}

		public virtual void SetFocusToFirstActiveControl(FrameworkElement container)
		{
			// Deferred at Background priority so it runs after loading and rendering. MoveFocus
			// First chooses the first focusable descendant, and Keyboard.Focus then gives keyboard
			// focus to the element the container reports as focused.
			container.Dispatcher.BeginInvoke(
			  new Action(delegate()
			  {
				  container.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
				  IInputElement element = FocusManager.GetFocusedElement(container);
				  Keyboard.Focus(element);
			  }),
			  DispatcherPriority.Background, null);
		}


		public virtual mmBaseWindow GetLastInstantiatedWindow()
		{
			return LastInstantiatedWindow;
		}

		/// <summary>
		/// The walk starts from the element's Parent. It returns null when the element is itself a
		/// Window or when no Window sits above it in the logical tree.
		/// </summary>
		public virtual Window GetElementWindow(FrameworkElement element)
		{
			DependencyObject parent = element.Parent;
			//Loop thru parent objects until we get an instance of the Window class
			//   not guaranteed to be found if element has been removed
			while (parent != null && !(parent is Window))
			{
				parent = LogicalTreeHelper.GetParent(parent);
			}
			return parent as Window;
		}

		public virtual mmBusinessWindow GetElementBusinessWindow(FrameworkElement element)
		{
			return GetElementWindow(element) as mmBusinessWindow;
		}

		/// <summary>
		/// Follows visual parents instead of logical ones. This can find a window for elements,
		/// such as template parts, that have no logical parent chain.
		/// </summary>
		public virtual Window GetElementVisualWindow(FrameworkElement element)
		{
			DependencyObject parent = element.Parent;
			//Loop thru parent objects until we get an instance of the Window class
			//   not guaranteed to be found if element has been removed
			while (parent != null && !(parent is Window))
			{
				parent = VisualTreeHelper.GetParent(parent);
			}
			return parent as Window;
		}

		public virtual mmBusinessWindow GetElementVisuaBusinesslWindow(FrameworkElement element)
		{
			return GetElementVisualWindow(element) as mmBusinessWindow;
		}

		public virtual void SecuritySetupToggle(bool securitySetup)
		{
			//Toggle security setup mode for all windows
			mmBaseWindow window;
			foreach (Window item in Windows)
			{
				window = item as mmBaseWindow;
				if (window != null)
				{
					window.SecuritySetupToggle(securitySetup);
				}
			}

			// MainAppWindow must have been registered before this is called.
			MainAppWindow.SecuritySetupToggle(securitySetup);

		}

		public virtual void SetLastInstantiatedWindow(mmBaseWindow window)
		{
			LastInstantiatedWindow = window;
		}

		public virtual void RegisterWindow(mmBaseWindow window)
		{
			// Each call adds another subscription, so a window registered twice receives every
			// state change twice.
			StateChange += window.StateChangeHandler;
			if (!Windows.Contains(window))
			{
				Windows.Add(window);
			}
		}

		protected virtual void UnregisterWindow(mmBaseWindow window)
		{
			StateChange -= window.StateChangeHandler;
			if (Windows.Contains(window))
			{
				Windows.Remove(window);
			}
		}

		public virtual void RegisterActiveWindow(Window activeWindow)
		{
			ActiveWindow = activeWindow;
		}

		public virtual void RegisterMainAppWindow(mmMainAppWindow mainAppWindow)
		{
			MainAppWindow = mainAppWindow;
		}
		#endregion


		#region Show and ShowDialog
		/// <summary>
		/// The settings manager is attached and the window is added to the list before Show.
		/// Activate then brings the window to the front.
		/// </summary>
		public virtual void Show(mmBaseWindow window, mmBaseWindow ownerWindow, bool showInTaskbar)
		{
			window.UIHelper.DisplayWaitCursor();
			if (ownerWindow != null) window.Owner = ownerWindow;
			if (mmAppWPF.SaveWindowSettings && window.AutoSaveWindowSettings)
			{
				mmWindowSettingsManager wndSettings = ((mmFactoryWPF)mmAppBase.Factory).CreateWindowSettingsManager(window);
				wndSettings.Attach();
			}
			window.ShowInTaskbar = showInTaskbar;
			Add(window);
			window.Show();
			window.Activate();
		}

		public virtual void Show(mmBaseWindow window, mmBaseWindow ownerWindow)
		{
			Show(window, ownerWindow, ShowInTaskbarDefault);
		}

		public virtual void Show(mmBaseWindow window, bool showInTaskbar)
		{
			Show(window, null, showInTaskbar);
		}

		public virtual void Show(mmBaseWindow window)
		{
			Show(window, ShowInTaskbarDefault);
		}


		/// <summary>
		/// In localize-setup mode the window opens modelessly so it can be edited, and the method
		/// returns null. Otherwise it is modal and returns the dialog result. In that case the
		/// window is not added to the list, and a null ownerWindow clears the owner.
		/// </summary>
		public virtual bool? ShowDialog(mmBaseWindow window, mmBaseWindow ownerWindow, bool showInTaskBar)
		{
			bool? result;
			window.UIHelper.DisplayWaitCursor();
			if (mmAppWPF.LocalizeSetupMode)
			{
				Show(window, ownerWindow, showInTaskBar);
				result = null;
			}
			else
			{

				if (mmAppWPF.SaveWindowSettings && window.AutoSaveWindowSettings)
				{
					mmWindowSettingsManager wndSettings = ((mmFactoryWPF)mmAppBase.Factory).CreateWindowSettingsManager(window);
					wndSettings.Attach();
				}
				window.Owner = ownerWindow;
				window.ShowInTaskbar = showInTaskBar;
				result = window.ShowDialog();
			}
			return result;
		}

		public virtual bool? ShowDialog(mmBaseWindow window, mmBaseWindow ownerWindow)
		{

			return ShowDialog(window, ownerWindow, ShowInTaskbarDefault);

		}

		public virtual bool? ShowDialog(mmBaseWindow window)
		{
			// Uses the shared MainAppWindow as the owner.
			return ShowDialog(window, MainAppWindow, ShowInTaskbarDefault);
		}

		#endregion
		#region Event Subscriptions
		public event mmWindowStateChangeDelegate StateChange;
		public virtual void OnStateChange(mmWindowState winState, object stateValue)
		{

			// Copying the event to a local first means a handler removed between the null check
			// and the call cannot cause a null invocation.
			mmWindowStateChangeDelegate handler = StateChange;
			if (handler != null)
			{
				handler(this, new mmWindowStateChangeEventArgs(winState, stateValue));
			}
		}
		#endregion

		/// <summary>
		/// Returns the top of the element's logical tree, not counting the element itself. For a
		/// button in a Grid in a Window, the result is the Window. For an element with no parent,
		/// the result is null.
		/// </summary>
		public virtual DependencyObject GetTopLevelElement(FrameworkElement element)
		{
			DependencyObject parent = element.Parent;
			DependencyObject result = parent;
			while (parent != null)
			{
				parent = LogicalTreeHelper.GetParent(parent);
				if (parent == null)
				{
					break;
				}
				else
				{
					result = parent;
				}
			}

			return result;


		}
	}
}
