/*
 * Checks menu group entities before they are saved. For each entity in a list, it records a broken
 * rule when the code or the group is empty, then calls an extension hook that does nothing in this
 * class. Broken rules pile up in the base class's count, and the list passes only when that count
 * is zero.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rules of a menu group: it needs a code and a name.
	/// </summary>
	public class MenuGroupRules : ABusinessRule
	{
		public MenuGroupRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			this.HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType rec in entityList)
			{
				this.CurrentEntity = rec as mmBusinessEntity;
				// Every item must be a MenuGroupEntity: for any other type ent is null and the
				// next line throws NullReferenceException.
				MenuGroupEntity ent = rec as MenuGroupEntity;

				this.Validatemen_code(ent.men_code);
				this.Validatemen_group(ent.men_group);

				this.CheckExtendedRulesHook(rec);
			}
			// The count covers every entity checked, so one entity with an empty code fails the
			// whole list.
			return (base.ErrorProviderBrokenRuleCount == 0);
		}

		/// <summary>
		/// Returns null when the value is present. Otherwise it returns the required-field prefix +
		/// "Code" + suffix and records the same message against men_code. It also leaves
		/// EntityPropertyDisplayName set to "Code" as a side effect.
		/// </summary>
		public string Validatemen_code(string men_code)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(men_code))
			{
				this.EntityPropertyDisplayName = "Code";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("men_code", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validatemen_group(string men_group)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(men_group))
			{
				this.EntityPropertyDisplayName = "Group";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("men_group", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

	}
}
