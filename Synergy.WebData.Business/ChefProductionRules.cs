/*
 * Validates a list of chef production entities by requiring each one's recid, and records a broken
 * rule for each entity that lacks it. The check succeeds only when no broken rules are counted.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Checks a chef production line: it names a recipe.
	/// </summary>
	public class ChefProductionRules : ABusinessRule
	{
		public ChefProductionRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entityItem in entityList)
			{
				CurrentEntity = entityItem as mmBusinessEntity;
				// Each item must be a ChefProductionEntity: a failed as-cast yields null, and
				// reading recid then throws.
				ChefProductionEntity entity = entityItem as ChefProductionEntity;
				Validaterecid(entity.recid);

				CheckExtendedRulesHook(entityItem);
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string Validaterecid(int? recid)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(recid))
			{
				EntityPropertyDisplayName = "Recipe";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("recid", errorMessage);
			}
			return errorMessage;
		}
	}
}
