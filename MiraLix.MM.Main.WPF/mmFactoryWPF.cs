/*
 * Supplies the WPF-specific framework objects through overridable factory methods, so a subclass
 * can replace any of them. Other parts of the framework obtain window managers, message boxes, UI
 * helpers and window settings managers through these methods. For example, mmBasePage gets its
 * helper here, and mmWindowManager gets its settings managers here.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Patterns;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.WPF.Localization;


namespace MiraLix.MM.Main.WPF
{
	public class mmFactoryWPF : mmFactory
	{
		#region WPF Framework Factory methods
		//These methods are unique to the WPF version of the Framework

		public virtual mmWindowManager CreateWindowManager()
		{
			return new mmWindowManager();
		}

		public virtual mmMessageBox CreateMessageBox()
		{
			return new mmMessageBox();
		}

		/// <summary>
		/// Returns null here, so callers receive no broken-rules window unless a subclass overrides
		/// this.
		/// </summary>
		public virtual mmBrokenRulesBaseWindow CreateBrokenRulesWindow(mmBusinessRule businessRules)
		{
			return null;
		}

		public virtual mmBusinessUIHelper CreateBusinessUIHelper()
		{
			return new mmBusinessUIHelper();
		}

		public virtual mmUIHelper CreateUIHelper()
		{
			return new mmUIHelper();
		}

		public virtual Effect CreateSecuritySetupEffect()
		{
			// With a ShadowDepth of 0 the shadow has no offset. The blur radius of 10 therefore
			// shows as an even red glow around the element.
			return new DropShadowEffect() { ShadowDepth = 0, BlurRadius = 10, Color = Colors.Red };
		}

		public virtual mmSecuritySetupWindow CreateSecuritySetupWindow()
		{
			return new mmSecuritySetupWindow();
		}

		public virtual mmLocalizeWindow CreateLocalizeWindow(FrameworkElement element)
		{
			return new mmLocalizeWindow(element);
		}

		public virtual ImmWindowSetting CreateWindowSettingsObject()
		{
			// Returns null unless a subclass supplies a settings object.
			return null;
		}

		public virtual mmWindowSettingsManager CreateWindowSettingsManager(Window window)
		{
			return new mmWindowSettingsManager(window);
		}

		#endregion
	}


}
