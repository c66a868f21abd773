/*
 * Checks rules for lists of equpict entities, visiting each entity and reporting success when no
 * broken rules are counted.
 */
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class EqupictRules : ABusinessRule
	{
		public EqupictRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{

			this.EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// CurrentEntity is set before each hook call. Because the extended hook here is empty, the
		/// result rests only on ErrorProviderBrokenRuleCount, including for an empty list.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType currentEntity in entityList)
			{
				this.CurrentEntity = currentEntity as mmBusinessEntity;
				CheckExtendedRulesHook(currentEntity);
			}
			return (this.ErrorProviderBrokenRuleCount == 0);
		}



		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{



		}
	}
}
