/*
 * Validates last action entities in a list by requiring each to have action text. It records a
 * broken rule for every one that lacks it, and succeeds only when the broken rule count is zero
 * afterwards.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rules of a last action: it needs its action text.
	/// </summary>
	public class LastActionRules : ABusinessRule
	{
		public LastActionRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			this.HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType rec in entityList)
			{
				this.CurrentEntity = rec as mmBusinessEntity;
				LastActionEntity ent = rec as LastActionEntity;

				// The list must hold LastActionEntity items; any other type leaves ent null.
				this.Validatelac_action(ent.lac_action);

				this.CheckExtendedRulesHook(rec);
			}
			return (base.ErrorProviderBrokenRuleCount == 0);
		}

		public string Validatelac_action(string lac_action)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(lac_action))
			{
				// Sets the shared display name first, because the message is built from it.
				this.EntityPropertyDisplayName = "Action";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("lac_action", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

	}
}
