/*
 * Validates a list of AvalaraLog entities: for each item it sets the current entity, checks
 * EventId and runs the extended rules hook, and at the end it returns true only if no broken rule
 * was recorded for the list.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Required-field checks for avalara tax log row of an event (dbo.AvalaraLog).
	/// </summary>
	public class AvalaraLogRules : ABusinessRule
	{
		public AvalaraLogRules(ImmBusinessRuleHost hostObject)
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
				AvalaraLogEntity entity = entityItem as AvalaraLogEntity;
				ValidateEventId(entity.EventId);

				CheckExtendedRulesHook(entityItem);
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string ValidateEventId(int EventId)
		{
			string errorMessage = null;
			// When EventId is empty, the message is prefix + "Event Id" + suffix. It is filed
			// under the EventId property and returned; otherwise null comes back.
			if (mmType.IsEmpty(EventId))
			{
				EntityPropertyDisplayName = "Event Id";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EventId", errorMessage);
			}
			return errorMessage;
		}
	}
}
