/*
 * Validates recipe group entities field by field before they are saved. CheckRulesHook walks each
 * entity in the list and points CurrentEntity at it. It then passes eight fields to their own
 * Validate methods and finally calls the extended-rule hook. Every Validate method follows one
 * pattern: when mmType.IsEmpty reports the value empty, it sets the shared
 * EntityPropertyDisplayName, builds a required-field message from the base prefix and suffix, and
 * records it under the column name. The overall pass or fail comes from the base class's
 * broken-rule count.
 */
namespace Synergy.WebData.Business
{
	using System;

	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;

	public class RecipeGroupRules : ABusinessRule
	{
		public RecipeGroupRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// EntityCentric is set before HookConstructor runs, so any hook logic already sees the
			// flag on.
			EntityCentric = true;
			HookConstructor();
		}

		#region Class Methods

		#region CheckRules

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach(EntityType entity in entityList)
			{
				// CurrentEntity is reassigned for each entity before that entity's validators and
				// extended-rule hook run.
				CurrentEntity = entity as mmBusinessEntity;

				// Every item must be a RecipeGroupEntity; for any other type the as-cast yields
				// null and the property reads below throw a NullReferenceException.
				var recipeGroupEntity = (entity as RecipeGroupEntity);
				ValidateIsActive(recipeGroupEntity.IsActive);
				Validateprint_ord(recipeGroupEntity.print_ord);
				Validatereci_group(recipeGroupEntity.reci_group);
				Validaterev_code(recipeGroupEntity.rev_code);
				Validatergp_code(recipeGroupEntity.rgp_code);
				Validatergp_create(recipeGroupEntity.rgp_create);
				Validatergp_cuser(recipeGroupEntity.rgp_cuser);
				Validatergp_web(recipeGroupEntity.rgp_web);

				// Runs once per entity, after all field checks for it; its body is empty, so it
				// adds no rules now.
				CheckExtendedRulesHook(entity);
			}

			// The count covers every entity in the list, so one broken rule on any entity makes
			// the whole call return false.
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string ValidateIsActive(bool isActive)
		{
			// Stays null when the value passes, so a caller can test the return for null to learn
			// the field is valid.
			string brokenRuleMessage = null;
			// IsEmpty never counts a bool as empty, so an inactive group passes this rule.
			if (mmType.IsEmpty(isActive))
			{
				// EntityPropertyDisplayName is shared state on the rule object; each failing check
				// overwrites it, so after a full pass it holds the last failing field's name.
				EntityPropertyDisplayName = "Is Active";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}

		public string Validateprint_ord(decimal print_ord)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(print_ord))
			{
				EntityPropertyDisplayName = "printord";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("print_ord", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}

		public string Validatereci_group(string reci_group)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(reci_group))
			{
				EntityPropertyDisplayName = "recigroup";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("reci_group", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}

		public string Validaterev_code(string rev_code)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(rev_code))
			{
				EntityPropertyDisplayName = "revcode";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_code", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}

		public string Validatergp_code(string rgp_code)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(rgp_code))
			{
				EntityPropertyDisplayName = "rgpcode";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rgp_code", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}

		public string Validatergp_create(DateTime rgp_create)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(rgp_create))
			{
				EntityPropertyDisplayName = "rgpcreate";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rgp_create", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}

		public string Validatergp_cuser(string rgp_cuser)
		{
			string brokenRuleMessage = null;
			// Only this check passes true as a second argument to IsEmpty; the other string checks
			// use the one-argument form.
			if (mmType.IsEmpty(rgp_cuser, true))
			{
				EntityPropertyDisplayName = "rgpcuser";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rgp_cuser", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}

		public string Validatergp_web(bool rgp_web)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(rgp_web))
			{
				EntityPropertyDisplayName = "rgpweb";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rgp_web", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}
		#endregion
		#endregion

		#region Extended Rules

		/// <summary>
		/// Empty override; entity-specific rules added here run per entity after the field checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
		#endregion
	}
}
