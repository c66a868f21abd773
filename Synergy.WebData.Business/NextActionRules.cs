/*
 * Validates a list of `NextActionEntity` objects before they are saved. `CheckRulesHook` visits
 * each entity, makes it the current entity, and runs required-field checks on five properties
 * before calling the extended-rules hook, which is empty here. Each `Validate` method registers a
 * broken rule under the property name when the value is empty, and returns the message, or null
 * when the value passes. The overall result is true only when the broken-rule count is zero.
 * `CallbackFk`, `nxt_edit`, `nxt_euser` and `nxt_id` are not checked.
 */
using System;
using System.Data.SqlClient;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Generated ADO business custom rules class NextActionRules
    /// </summary>
	public class NextActionRules : ABusinessRule
	{
 
		/// <summary>
		/// Constructs the NextActionRules instance
		/// </summary>
		public NextActionRules(ImmBusinessRuleHost hostObject):  base(hostObject)
		{
			EntityCentric = true;

			HookConstructor();
		}
 
 		/// <summary>
		/// Checks rules hook
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{

			foreach (EntityType currentEntity in entityList)
			{
			    // `CurrentEntity` is set before the validators run, so that broken rules
			    // registered below belong to this entity.
			    this.CurrentEntity = currentEntity as mmBusinessEntity; 
				// Each element must be a `NextActionEntity`. Otherwise this cast gives null, and
				// the property reads below throw.
				NextActionEntity nextactionentity = currentEntity as NextActionEntity;

				ValidateIsActive(nextactionentity.IsActive);
				ValidateIsElectInvoice(nextactionentity.IsElectInvoice);
				Validatenxt_action(nextactionentity.nxt_action);
				Validatenxt_create(nextactionentity.nxt_create);
				Validatenxt_cuser(nextactionentity.nxt_cuser);
			
				// Extra checks can be added by overriding this hook; it is called once per entity,
				// after the built-in checks.
				CheckExtendedRulesHook(currentEntity);


			}

			// A single broken rule on any entity in the list makes the whole call return false.
			return (ErrorProviderBrokenRuleCount == 0);

		}

		#region Validations

		/// <summary>
		/// Validation for property IsActive
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			string brokenRuleMessage = null;

			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				// The message is the prefix, the display name and the suffix joined together, e.g.
				// prefix + "Is Active" + suffix.
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", brokenRuleMessage);
			}

			// The result is null when the check passes, so callers can test the return value
			// directly.
			return brokenRuleMessage;
		}

		/// <summary>
		/// Validation for property IsElectInvoice
		/// </summary>
		public string ValidateIsElectInvoice(bool isElectInvoice)
		{
			string brokenRuleMessage = null;

			if (mmType.IsEmpty(isElectInvoice))
			{
				EntityPropertyDisplayName = "Is Elect Invoice";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsElectInvoice", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}

		/// <summary>
		/// Validation for property nxt_action
		/// </summary>
		public string Validatenxt_action(string nxt_action)
		{
			string brokenRuleMessage = null;

			if (mmType.IsEmpty(nxt_action))
			{
				EntityPropertyDisplayName = "nxtaction";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The rule is keyed by the property name, not by the display name set just above.
				AddErrorProviderBrokenRule("nxt_action", brokenRuleMessage);
			}


			return brokenRuleMessage;
		}

		/// <summary>
		/// Validation for property nxt_create
		/// </summary>
		public string Validatenxt_create(System.DateTime nxt_create)
		{
			string brokenRuleMessage = null;

			if (mmType.IsEmpty(nxt_create))
			{
				EntityPropertyDisplayName = "nxtcreate";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("nxt_create", brokenRuleMessage);
			}

			return brokenRuleMessage;
		}

		/// <summary>
		/// Validation for property nxt_cuser
		/// </summary>
		public string Validatenxt_cuser(string nxt_cuser)
		{
			string brokenRuleMessage = null;

			// This check passes a second argument of true, unlike the single-argument `IsEmpty`
			// check used for `nxt_action`.
			if (mmType.IsEmpty(nxt_cuser, true))
			{
				EntityPropertyDisplayName = "nxtcuser";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("nxt_cuser", brokenRuleMessage);
			}


			// The returned message is the same text that was registered as the broken rule.
			return brokenRuleMessage;
		}

		#endregion


		/// <summary>
		/// Extended check rules validation method
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

	}

}
