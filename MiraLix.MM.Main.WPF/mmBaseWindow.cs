using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// Base of the framework's windows. It localizes itself and sets focus when loaded, leaves the
	/// window manager when closed, and hands helper work to UIHelper, which is created lazily by the
	/// virtual CreateUIHelper. It also owns the attached properties the helpers read on elements.
	/// </summary>
	public class mmBaseWindow : Window, ImmContainer
	{
		#region Attached properties
		public static readonly DependencyProperty ControlIDProperty = DependencyProperty.RegisterAttached("ControlID", typeof(Guid), typeof(mmBaseWindow), new FrameworkPropertyMetadata(Guid.Empty, FrameworkPropertyMetadataOptions.AffectsRender, OnControlIDChanged));
		public static readonly DependencyProperty OriginalTextProperty = DependencyProperty.RegisterAttached("OriginalText", typeof(string), typeof(mmBaseWindow));
		public static readonly DependencyProperty OriginalToolTipTextProperty = DependencyProperty.RegisterAttached("OriginalToolTipText", typeof(string), typeof(mmBaseWindow));
		/// <summary>
		/// True by default: an element shows broken rules unless it opts out.
		/// </summary>
		public static readonly DependencyProperty DisplayBrokenRulesProperty = DependencyProperty.RegisterAttached("DisplayBrokenRules", typeof(bool), typeof(mmBaseWindow), new FrameworkPropertyMetadata(true));
		/// <summary>
		/// True by default: an element is translated unless it opts out.
		/// </summary>
		public static readonly DependencyProperty IsLocalizableProperty = DependencyProperty.RegisterAttached("IsLocalizable", typeof(bool), typeof(mmBaseWindow), new FrameworkPropertyMetadata(true));

		public static Guid GetControlID(DependencyObject element)
		{
			return (Guid)element.GetValue(ControlIDProperty);
		}

		public static string GetOriginalText(DependencyObject element)
		{
			return (string)element.GetValue(OriginalTextProperty);
		}

		public static void SetOriginalText(DependencyObject element, string value)
		{
			element.SetValue(OriginalTextProperty, value);
		}

		public static string GetOriginalToolTipText(DependencyObject element)
		{
			return (string)element.GetValue(OriginalToolTipTextProperty);
		}

		public static void SetOriginalToolTipText(DependencyObject element, string value)
		{
			element.SetValue(OriginalToolTipTextProperty, value);
		}

		public static bool GetDisplayBrokenRules(DependencyObject element)
		{
			return (bool)element.GetValue(DisplayBrokenRulesProperty);
		}

		public static bool GetIsLocalizable(DependencyObject element)
		{
			return (bool)element.GetValue(IsLocalizableProperty);
		}

		public static void SetIsLocalizable(DependencyObject element, bool value)
		{
			element.SetValue(IsLocalizableProperty, value);
		}

		protected static void OnControlIDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			mmUIHelper.OnControlIDChanged(d, e);
		}
		#endregion

		#region Properties
		private mmUIHelper _UIHelper;
		public virtual mmUIHelper UIHelper
		{
			get
			{
				if (_UIHelper == null)
				{
					_UIHelper = CreateUIHelper();
				}
				return _UIHelper;
			}
			set { _UIHelper = value; }
		}

		/// <summary>
		/// Shares the CurrentLanguage property that mmBasePage registers with this class as owner.
		/// </summary>
		[Browsable(false)]
		public object CurrentLanguage
		{
			get { return GetValue(mmBasePage.CurrentLanguageProperty); }
			set { SetValue(mmBasePage.CurrentLanguageProperty, value); }
		}

		/// <summary>
		/// The window manager saves this window's placement only when this and
		/// mmAppWPF.SaveWindowSettings are both true.
		/// </summary>
		[Category("Behavior"), DefaultValue(true)]
		public bool AutoSaveWindowSettings { get; set; } = true;

		[Category("Behavior"), Description("Specifies if focus should be set to first active control on Window Load")]
		public bool FocusFirstActiveControlOnLoad { get; set; }

		[DefaultValue(null)]
		public FrameworkElement FocusOnLoadElement { get; set; }

		/// <summary>
		/// The title without the text last appended by AppendTextToTitle.
		/// </summary>
		private string _titleBase;
		private string _originalTitle;
		#endregion

		#region Constructors
		public mmBaseWindow()
		{
			Loaded += Window_Loaded;
			Closed += Window_Closed;
		}
		#endregion

		#region Event Handling
		/// <summary>
		/// Clears the wait cursor the window manager sets before showing a window, localizes, then
		/// sets focus. If both focus options are set, the first-control focus is queued and wins.
		/// </summary>
		protected virtual void Window_Loaded(object sender, RoutedEventArgs e)
		{
			if (mmAppBase.IsRunning)
			{
				UIHelper.DisplayDefaultCursor();
			}
			Localize();

			if (FocusOnLoadElement != null)
			{
				mmAppWPF.WindowManager.SetFocus(FocusOnLoadElement);
			}
			if (FocusFirstActiveControlOnLoad)
			{
				mmAppWPF.WindowManager.SetFocusToFirstActiveControl(this);
			}
		}

		/// <summary>
		/// A closed window leaves the window manager, so it no longer receives state changes.
		/// </summary>
		protected virtual void Window_Closed(object sender, EventArgs e)
		{
			if (mmAppBase.IsRunning)
			{
				mmAppWPF.WindowManager.Remove(this);
			}
		}
		#endregion

		#region ImmContainer Implementation
		public virtual void AddSecuritySetupEffect(FrameworkElement element)
		{
			UIHelper.AddSecuritySetupEffect(element);
		}

		/// <summary>
		/// Replaces the text appended last, so repeated calls do not pile up on the title.
		/// </summary>
		public virtual void AppendTextToTitle(string text)
		{
			if (_titleBase == null)
			{
				_titleBase = Title;
			}
			Title = _titleBase + text;
		}

		public virtual mmUIHelper CreateUIHelper()
		{
			return mmAppWPF.WPFFactory.CreateUIHelper();
		}

		public virtual void DisplayDefaultCursor()
		{
			UIHelper.DisplayDefaultCursor(this);
		}

		public virtual void DisplayWaitCursor()
		{
			UIHelper.DisplayWaitCursor(this);
		}

		public virtual mmBusinessEntity GetItemsControlCurrentEntity(ItemsControl itemsControl)
		{
			return UIHelper.GetItemsControlCurrentEntity(itemsControl);
		}

		public virtual string GetMessage(string message, string defaultMessage)
		{
			return UIHelper.GetMessage(this, message, defaultMessage);
		}

		public virtual string GetMessage(string message)
		{
			// The key doubles as its own default text.
			return GetMessage(message, message);
		}

		public virtual void Localize()
		{
			if (mmAppBase.IsRunning && mmAppBase.Localize)
			{
				LocalizeElement(this);

				// The untranslated title is stored before it is replaced below.
				if (_originalTitle == null)
				{
					_originalTitle = Title;
				}
				SetOriginalText(this, _originalTitle);

				Title = mmAppBase.MessageMgr.GetMessage(_originalTitle, CurrentLanguage);
			}
		}

		public virtual void Localize(object languagePK)
		{
			// Set first because Localize reads CurrentLanguage.
			CurrentLanguage = languagePK;
			Localize();
		}

		public virtual void LocalizeElement(DependencyObject element)
		{
			UIHelper.LocalizeElement(CurrentLanguage, element);
		}

		public virtual void SecuritySetupToggle(bool setupMode)
		{
			UIHelper.SecuritySetupToggle(this, setupMode);
		}

		/// <summary>
		/// The window manager's CloseAllWindows raises Closing; the window closes itself.
		/// </summary>
		public virtual void StateChangeHandler(object sender, mmWindowStateChangeEventArgs e)
		{
			UIHelper.StateChangeHandler(sender, e);
			if (e.State == mmWindowState.Closing)
			{
				Close();
			}
		}
		#endregion
	}
}
