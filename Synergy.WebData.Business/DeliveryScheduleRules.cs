/*
 * Checks delivery schedule entities and records a broken rule for each one whose name is empty.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Checks a delivery schedule: it needs a name.
	/// </summary>
	public class DeliveryScheduleRules : ABusinessRule
	{
		public DeliveryScheduleRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Each item must be a DeliveryScheduleEntity, because the as-cast otherwise yields null
		/// and reading Name throws. The result is true only if no broken rules are counted.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entityItem in entityList)
			{
				CurrentEntity = entityItem as mmBusinessEntity;
				DeliveryScheduleEntity entity = entityItem as DeliveryScheduleEntity;
				ValidateName(entity.Name);
				CheckExtendedRulesHook(entityItem);
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Returns null for a non-empty name; otherwise it returns the required-field message,
		/// which it also records under "Name".
		/// </summary>
		public string ValidateName(string name)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(name))
			{
				EntityPropertyDisplayName = "Name";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Name", errorMessage);
			}
			return errorMessage;
		}
	}
}
