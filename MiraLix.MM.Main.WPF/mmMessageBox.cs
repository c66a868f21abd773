/*
 * Wraps the WPF MessageBox behind a chain of Show overloads. Each overload fills in defaults and
 * forwards to the next, and all of them end in the overload that takes an owner and every
 * argument. That final overload translates the text and caption when localization is on, using the
 * owner's language if the owner is an mmBaseWindow. It then removes trailing line breaks and shows
 * the box, attached to the owner if one was given. Overloads without an owner pick a default
 * button from the button set. Overloads with an owner pass MessageBoxResult.None instead.
 */
using System;
using System.Windows;

namespace MiraLix.MM.Main.WPF
{
	public class mmMessageBox
	{
		private object _currentLanguage;
		protected object CurrentLanguage
		{
			get
			{
				// Taken from the language manager on first read and cached after that, unless it
				// is set explicitly.
				if (_currentLanguage == null) _currentLanguage = mmAppBase.LanguageMgr.CurrentLanguage;
				return _currentLanguage;
			}
			set { _currentLanguage = value; }
		}

		private string _defaultCaption;
		
		protected string DefaultCaption
		{
			get { return _defaultCaption; }
			set { _defaultCaption = value; }
		}

		/// <summary>
		/// Supplies the fallback caption used by the overloads that take no caption. When
		/// localization is on, this text is also translated like any other caption.
		/// </summary>
		public mmMessageBox()
			: this("Application Message")
		{
		}

		public mmMessageBox(string defaultCaption)
		{
			DefaultCaption = defaultCaption;

		}

		public virtual MessageBoxResult Show(string text)
		{
			return Show(text, DefaultCaption);
		}


		public virtual MessageBoxResult Show(string text, string caption)
		{
			return Show(null, text, caption);
		}


		public virtual MessageBoxResult Show(Window owner, string text)
		{
			return Show(owner, text, DefaultCaption);
		}


		public virtual MessageBoxResult Show(string text, string caption, MessageBoxButton button)
		{
			return Show(text, caption, button, MessageBoxImage.None);
		}


		public virtual MessageBoxResult Show(Window owner, string text, string caption)
		{
			return Show(owner, text, caption, MessageBoxButton.OK);
		}


		public virtual MessageBoxResult Show(string text, string caption, MessageBoxButton button, MessageBoxImage icon)
		{
			MessageBoxResult defaultResult = MessageBoxResult.None;
			// The default result is chosen from the button set. OK and OKCancel default to OK.
			// YesNo and YesNoCancel default to Yes. Any other value stays None.
			switch (button)
			{
				case MessageBoxButton.OK:
				case MessageBoxButton.OKCancel:
					defaultResult = MessageBoxResult.OK; break;
				case MessageBoxButton.YesNoCancel:
				case MessageBoxButton.YesNo:
					defaultResult = MessageBoxResult.Yes; break;
			}

			return Show(text, caption, button, icon, defaultResult);
		}

		public virtual MessageBoxResult Show(Window owner, string text, string caption, MessageBoxButton button)
		{
			return Show(owner, text, caption, button, MessageBoxImage.None);
			
		}

		public virtual MessageBoxResult Show(string text, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
		{
			return Show(text, caption, button, icon, defaultResult, MessageBoxOptions.None);
		}

		public virtual MessageBoxResult Show(Window owner, string text, string caption, MessageBoxButton button, MessageBoxImage icon)
		{
			return Show(owner, text, caption, button, icon, MessageBoxResult.None);
		}


		public virtual MessageBoxResult Show(string text, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult, MessageBoxOptions options)
		{
			return Show(null, text, caption, button, icon, defaultResult, options);
		}


		public virtual MessageBoxResult Show(Window owner, string text, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
		{
			return Show(owner, text, caption, button, icon, defaultResult, MessageBoxOptions.None);
		}

		public virtual MessageBoxResult Show(Window owner, string text, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult, MessageBoxOptions options)
		{
			// The owner's language takes precedence over the application's current language only
			// when the owner is an mmBaseWindow. Any other owner, or no owner, uses the language
			// manager's value.
			if (mmAppBase.Localize)
			{
				object currentLanguage = mmAppBase.LanguageMgr.CurrentLanguage; 
				if (owner != null)
				{
					mmBaseWindow currentWindow = owner as mmBaseWindow;
					if (currentWindow != null)
					{
						currentLanguage = currentWindow.CurrentLanguage;
					}
				}

				text = mmAppBase.MessageMgr.GetMessage(text, currentLanguage);
				caption = mmAppBase.MessageMgr.GetMessage(caption, currentLanguage);

			}
			// Removes every trailing CRLF pair. For example, "Saved\r\n\r\n" becomes "Saved", so
			// the dialog shows no blank lines below the text. A lone trailing "\n" is kept. Text
			// must be non-null at this point, or EndsWith throws.
			while (text.EndsWith("\r\n"))
			{
				text = text.Substring(0, text.Length - 2);
			}
			

			if (owner != null)
			{
				return MessageBox.Show(owner, text, caption, button, icon, defaultResult, options);
			}
			return MessageBox.Show(text, caption, button, icon, defaultResult, options);
		}

	}
}
