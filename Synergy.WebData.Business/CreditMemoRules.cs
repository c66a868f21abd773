/*
 * Validates a list of credit memo entities. For each one it checks that EventId and Item are not
 * empty, and records a broken rule against that property when one is.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Required-field checks for credit memos.
	/// </summary>
	public class CreditMemoRules : ABusinessRule
	{
		public CreditMemoRules(ImmBusinessRuleHost hostObject)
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
				// Each item must be a CreditMemoEntity; any other type becomes null here, and the
				// property reads below then throw.
				CreditMemoEntity entity = entityItem as CreditMemoEntity;
				ValidateEventId(entity.EventId);
				ValidateItem(entity.Item);

				CheckExtendedRulesHook(entityItem);
			}
			// The broken-rule count is shared by the whole loop, so one failing memo makes the
			// entire list report false.
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string ValidateEventId(int EventId)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(EventId))
			{
				EntityPropertyDisplayName = "Event Id";
				// The message joins the shared prefix, the display name "Event Id" and the shared
				// suffix. The method returns this message, or null when the value passes.
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EventId", errorMessage);
			}
			return errorMessage;
		}

		public string ValidateItem(string Item)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(Item))
			{
				EntityPropertyDisplayName = "Item";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Item", errorMessage);
			}
			return errorMessage;
		}
	}
}
