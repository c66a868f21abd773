/*
 * A dialog that shows a business rule's broken rules and warnings. Each section is hidden when the
 * base class's DisplayBrokenRules or DisplayWarnings flag is false, and OK closes the window.
 */
#region NameSpaces

using System.Windows;

using MiraLix.MM.Main;
using MiraLix.MM.Main.WPF;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Patterns;
using System.Windows.Controls;

using Telerik.Windows.Controls;
#endregion

namespace Synergy.TimeClock.WPF
{
	public partial class BrokenRulesWindow : MiraLix.MM.Main.WPF.mmBrokenRulesBaseWindow
	{
		#region Constructors and Destructor
		public BrokenRulesWindow() : this(null)
		{
		}

		public BrokenRulesWindow(mmBusinessRule businessRule) : base (businessRule)
		{
			// This must run first, because the named label and text box fields stay null until the
			// XAML is loaded.
			InitializeComponent();
			if (!DisplayBrokenRules)
			{
				lblBrokenRules.Visibility = Visibility.Collapsed;
				txtBrokenRules.Visibility = Visibility.Collapsed;
			}
			else
			{
				// Broken-rule text is filled in only when that section is visible. The warnings
				// box gets no text from this constructor.
				txtBrokenRules.Text = BusinessRule.GetAllBrokenRules();
			}
			if (!DisplayWarnings)
			{
				lblWarnings.Visibility = Visibility.Collapsed;
				txtWarnings.Visibility = Visibility.Collapsed;
			}
				
		}
		#endregion

		#region Event Handlers
		private void btnOK_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		#endregion
	}
}
