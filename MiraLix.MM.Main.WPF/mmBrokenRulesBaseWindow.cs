using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// Base of the dialog that lists a business rule object's broken rules and warnings. Subclasses
	/// lay out the dialog and read the rule object through BusinessRule.
	/// </summary>
	public class mmBrokenRulesBaseWindow : mmBaseWindow
	{
		public mmBrokenRulesBaseWindow()
			: this(null)
		{
		}

		public mmBrokenRulesBaseWindow(mmBusinessRule businessRule)
		{
			BusinessRule = businessRule;
		}

		public mmBusinessRule BusinessRule { get; private set; }

		/// <summary>
		/// False without a rule object, or when it holds no broken rule.
		/// </summary>
		public bool DisplayBrokenRules
		{
			get { return BusinessRule != null && BusinessRule.HasBrokenRules; }
		}

		/// <summary>
		/// False without a rule object, or when it holds no warning.
		/// </summary>
		public bool DisplayWarnings
		{
			get { return BusinessRule != null && BusinessRule.HasWarnings; }
		}
	}
}
