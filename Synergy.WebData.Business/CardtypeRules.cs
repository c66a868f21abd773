/*
 * Checks a list of card type entities: each item becomes the current entity, its cct_text is
 * checked for emptiness and the extended rules hook runs. The result is true only when no broken
 * rule was recorded.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Required-field checks for credit card type (dbo.cardtype).
	/// </summary>
	public class CardtypeRules : ABusinessRule
	{
		public CardtypeRules(ImmBusinessRuleHost hostObject)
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
				CardtypeEntity entity = entityItem as CardtypeEntity;
				Validatecct_text(entity.cct_text);

				CheckExtendedRulesHook(entityItem);
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string Validatecct_text(string cct_text)
		{
			string errorMessage = null;
			// When the text is empty, the message is prefix + "Card Type" + suffix. It is filed
			// under cct_text and returned; otherwise null comes back.
			if (mmType.IsEmpty(cct_text))
			{
				EntityPropertyDisplayName = "Card Type";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cct_text", errorMessage);
			}
			return errorMessage;
		}
	}
}
