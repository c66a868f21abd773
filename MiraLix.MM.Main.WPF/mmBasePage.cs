/*
 * Base page that passes its cursor, message-lookup, localization and security-setup work to an
 * mmUIHelper, which is created on first use. When the page loads it localizes itself first and
 * then applies the optional focus settings. Localization happens only while the application is
 * running with localization turned on. It translates the child elements and the page title into
 * CurrentLanguage.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF
{
	public class mmBasePage : Page, ImmContainer
	{
		/// <summary>
		/// Attached property with an empty Guid default; each change goes to
		/// mmUIHelper.OnControlIDChanged, and AffectsRender causes a re-render.
		/// </summary>
		public static readonly DependencyProperty ControlIDProperty = DependencyProperty.RegisterAttached("ControlID", typeof(Guid), typeof(mmBasePage), new FrameworkPropertyMetadata(Guid.Empty, FrameworkPropertyMetadataOptions.AffectsRender, OnControlIDChanged));
		public static readonly DependencyProperty CurrentLanguageProperty = DependencyProperty.Register("CurrentLanguage", typeof(object), typeof(mmBaseWindow));
		private mmUIHelper _UIHelper;
		private string _originalTitle;
		/// <summary>
		/// Created lazily through the overridable CreateUIHelper, so a subclass can supply its own
		/// helper, either there or through the setter, before first use.
		/// </summary>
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

		[Browsable(false)]
		public object CurrentLanguage
		{
			get
			{
				return GetValue(CurrentLanguageProperty);
			}
			set
			{
				SetValue(CurrentLanguageProperty, value);
			}
		}

		#region FocusFirstActiveControlOnLoad / FocusOnLoadElement Properties
		#region FocusFirstActiveControlOnLoad fields
		private bool _focusFirstActiveControlOnLoad = false;
		#endregion

		#region FocusFirstActiveControlOnLoad Properties
		/// <summary>
		/// Specifies if focus should be set to first active control on Window Load
		/// </summary>
		[Category("Behavior"), Description("Specifies if focus should be set to first active control on Window Load")]
		public bool FocusFirstActiveControlOnLoad
		{
			get { return _focusFirstActiveControlOnLoad; }
			set { _focusFirstActiveControlOnLoad = value; }
		}
		#endregion

		#region FocusOnLoadElement fields
		private FrameworkElement _focusOnLoadElement = null;
		#endregion 

		#region FocusOnLoadElement Properties
		[DefaultValue(null)]
		public FrameworkElement FocusOnLoadElement
		{
			get { return _focusOnLoadElement; }
			set { _focusOnLoadElement = value; }
		}
		#endregion 
		#endregion 
		#region Constructors
		public mmBasePage()
		{
			// Setup is tied to Loaded rather than the constructor, so elements and
			// FocusOnLoadElement are in place when it runs.
			Loaded += Page_Loaded;
		}
		#endregion 
		#region Event Handling 
		/// <summary>
		/// Localization runs before focus is set. When both focus options are on, the named element
		/// gets focus first. The first-control request is dispatched at Background priority, so it
		/// runs later and wins.
		/// </summary>
		protected virtual void Page_Loaded(object sender, RoutedEventArgs e)
		{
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
		#endregion

		#region ImmContainer Implementsation
		public virtual void AddSecuritySetupEffect(FrameworkElement element)
		{
			UIHelper.AddSecuritySetupEffect(element);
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

		/// <summary>
		/// Uses the message key as its own fallback text.
		/// </summary>
		public virtual string GetMessage(string message)
		{
			return GetMessage(message, message);
		}


		public virtual void Localize()
		{
			if (mmAppBase.IsRunning && mmAppBase.Localize)
			{
				LocalizeElement(this);

				// The title is captured only once, on the first localization. Later calls
				// therefore translate from the original key rather than from text that was already
				// translated. For example, a page titled "Customers" is switched to another
				// language and back, and each lookup still starts from "Customers".
				if (_originalTitle == null)
				{
					_originalTitle = Title;
				}
				mmBaseWindow.SetOriginalText(this, _originalTitle);

				Title = mmAppBase.MessageMgr.GetMessage(_originalTitle, CurrentLanguage);
			}
		}

		/// <summary>
		/// Stores the language first, because Localize reads CurrentLanguage.
		/// </summary>
		public virtual void Localize(object languagePK)
		{
			CurrentLanguage = languagePK;
			Localize();
		}

		public virtual void LocalizeElement(DependencyObject element)
		{
			UIHelper.LocalizeElement(CurrentLanguage, element);
		}
		#region Dependency Property Managers
		protected static void OnControlIDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			mmUIHelper.OnControlIDChanged(d, e);
		}
		#endregion

		public virtual void SecuritySetupToggle(bool setupMode)
		{
			UIHelper.SecuritySetupToggle(this, setupMode);
		}

		public virtual void StateChangeHandler(object sender, mmWindowStateChangeEventArgs e)
		{
			UIHelper.StateChangeHandler(sender, e);
		}

		#endregion

	}
}
