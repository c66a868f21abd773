using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
namespace Synergy.WebData.Business {
	// This class contains the Synergy specific logic functionality
	// for the Synergy Business Rules.
	public class CreditCardLogRules : ABusinessRule {

		/// <summary>
		/// Runs with the base class rules only, since no checks of its own are added.
		/// </summary>
		public CreditCardLogRules(ImmBusinessRuleHost hostObject) : base(hostObject) { 
            this.EntityCentric = true; 
			HookConstructor();
		}

		/// <summary>
		/// Left empty, so saved log rows get no extra checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
        }
	}
}
