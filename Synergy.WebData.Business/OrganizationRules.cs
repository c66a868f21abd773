/*
 * Checks organization entities. For each record in the list, it makes that record current, adds a
 * broken rule when Name or Type is empty, and then calls the extended hook. The list counts as
 * valid only when no broken rule was counted.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rules of an organization: it needs a name and a type.
	/// </summary>
	public class OrganizationRules : ABusinessRule
	{
		public OrganizationRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			this.HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType rec in entityList)
			{
				this.CurrentEntity = rec as mmBusinessEntity;
				// The as cast gives null for any item that is not an OrganizationEntity, so the
				// list must hold only such items before Name is read.
				OrganizationEntity ent = rec as OrganizationEntity;

				this.ValidateName(ent.Name);
				this.ValidateType(ent.Type);

				this.CheckExtendedRulesHook(rec);
			}
			return (base.ErrorProviderBrokenRuleCount == 0);
		}

		public string ValidateName(string Name)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(Name))
			{
				this.EntityPropertyDisplayName = "Name";
				// The message joins the required-field prefix, the display name and the suffix; a
				// valid value returns null instead.
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("Name", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string ValidateType(string Type)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(Type))
			{
				this.EntityPropertyDisplayName = "Type";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("Type", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

	}
}
