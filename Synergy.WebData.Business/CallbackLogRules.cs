/*
 * Validates lists of callback log entities by running a fixed set of required-field checks on each
 * entity. For every entity it sets the inherited CurrentEntity, calls one ValidateX method per
 * checked property and then the extended-rules hook. Each failing check records a broken rule
 * keyed by the column name, and the overall result is true only when the broken-rule count is
 * zero. The per-field validators are public and also return their message, so they can be called
 * singly.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class CallbackLogRules : ABusinessRule
	{	
		/// <summary>
		/// EntityCentric is set before HookConstructor runs, so the hook sees the flag already in
		/// place.
		/// </summary>
		public CallbackLogRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric=true;
			HookConstructor();
		}

		/// <summary>
		/// Runs the checks entity by entity in list order; broken rules from every entity add to
		/// the same inherited count read at the end.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{

			foreach (EntityType entity in entityList)
			{
				// The inherited CurrentEntity is set first, then a local variable of the same name
				// shadows it with the typed cast. Each list item has to be a CallbackLogEntity for
				// the property reads below.
				this.CurrentEntity = (entity as mmBusinessEntity);
		
				//Get handle the current entity
				CallbackLogEntity CurrentEntity = (entity as CallbackLogEntity);
		
				//Check the fields and prepare messages
				ValidateCancelled(CurrentEntity.Cancelled);
				// cbk_id, cbk_callback, cbk_logged, cbk_sal_id and cbk_salesperson get no check in
				// this loop.
				ValidateCompleted(CurrentEntity.Completed);
				Validatecbk_duration(CurrentEntity.cbk_duration);
				Validatecbk_last_action(CurrentEntity.cbk_last_action);
				Validatecbk_next_action(CurrentEntity.cbk_next_action);
				Validatecbk_notes(CurrentEntity.cbk_notes);
				Validatecbk_phase(CurrentEntity.cbk_phase);
				Validatecbk_source(CurrentEntity.cbk_source);
				Validatecbk_source_id(CurrentEntity.cbk_source_id);
				Validatecbk_type(CurrentEntity.cbk_type);

				//Run extended rules for this entity
				this.CheckExtendedRulesHook<EntityType>(entity);
			}
			// The result is true only if ErrorProviderBrokenRuleCount is zero after all entities
			// and their extended rules have been processed.
			return ErrorProviderBrokenRuleCount == 0;
		}
		// Method: ValidateCancelled

		public string ValidateCancelled(bool cancelled)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			// Uses the single-argument IsEmpty overload on a bool. On failure the message is
			// RequiredFieldMessagePrefix + "Cancelled" + RequiredFieldMessageSuffix, and it is
			// recorded under the key "Cancelled".
			if (mmType.IsEmpty(cancelled))
			{
				// EntityPropertyDisplayName is a shared inherited member that each failing check
				// overwrites, so it keeps the name from the last failure.
				EntityPropertyDisplayName = "Cancelled";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Cancelled", ErrorProviderMessage);
			}
			// Returns null when the check passes, otherwise the same text that was recorded as a
			// broken rule.
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}
		// Method: ValidateCompleted

		public string ValidateCompleted(bool completed)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			if (mmType.IsEmpty(completed))
			{
				EntityPropertyDisplayName = "Completed";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Completed", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}
		// Method: Validatecbk_duration

		public string Validatecbk_duration(System.String cbk_duration)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			// String validators from here to cbk_phase pass true as IsEmpty's second argument. The
			// display name drops the underscores, so a failure shows prefix + "cbkduration" +
			// suffix while the rule key stays "cbk_duration".
			if (mmType.IsEmpty(cbk_duration, true))
			{
				EntityPropertyDisplayName = "cbkduration";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_duration", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}

		// Method: Validatecbk_last_action

		public string Validatecbk_last_action(System.String cbk_last_action)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			if (mmType.IsEmpty(cbk_last_action, true))
			{
				EntityPropertyDisplayName = "cbklastaction";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_last_action", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}

		// Method: Validatecbk_next_action

		public string Validatecbk_next_action(System.String cbk_next_action)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			if (mmType.IsEmpty(cbk_next_action, true))
			{
				EntityPropertyDisplayName = "cbknextaction";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_next_action", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}

		// Method: Validatecbk_notes

		public string Validatecbk_notes(System.String cbk_notes)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			if (mmType.IsEmpty(cbk_notes, true))
			{
				EntityPropertyDisplayName = "cbknotes";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_notes", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}

		// Method: Validatecbk_phase

		public string Validatecbk_phase(System.String cbk_phase)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			if (mmType.IsEmpty(cbk_phase, true))
			{
				EntityPropertyDisplayName = "cbkphase";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_phase", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}

		// Method: Validatecbk_sal_id

		public string Validatecbk_sal_id(System.Int32 cbk_sal_id)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			// Takes the int overload of IsEmpty, like Validatecbk_source_id.
			if (mmType.IsEmpty(cbk_sal_id))
			{
				EntityPropertyDisplayName = "cbksalid";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_sal_id", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}

		// Method: Validatecbk_salesperson

		public string Validatecbk_salesperson(System.String cbk_salesperson)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			// Unlike the earlier string validators, this one calls IsEmpty without the second
			// argument, as Validatecbk_source and Validatecbk_type do.
			if (mmType.IsEmpty(cbk_salesperson))
			{
				EntityPropertyDisplayName = "cbksalesperson";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_salesperson", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}

		// Method: Validatecbk_source

		public string Validatecbk_source(System.String cbk_source)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			if (mmType.IsEmpty(cbk_source))
			{
				EntityPropertyDisplayName = "cbksource";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_source", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}

		// Method: Validatecbk_source_id

		public string Validatecbk_source_id(System.Int32 cbk_source_id)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			if (mmType.IsEmpty(cbk_source_id))
			{
				EntityPropertyDisplayName = "cbksourceid";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_source_id", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}

		// Method: Validatecbk_type

		public string Validatecbk_type(System.String cbk_type)
		{
			string PropertyValidationCheck;
			PropertyValidationCheck = null;
			string ErrorProviderMessage;
			ErrorProviderMessage = null;
			if (mmType.IsEmpty(cbk_type))
			{
				EntityPropertyDisplayName = "cbktype";
				ErrorProviderMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_type", ErrorProviderMessage);
			}
			PropertyValidationCheck = ErrorProviderMessage;
			return PropertyValidationCheck;
		}


		/// <summary>
		/// Empty override: CheckRulesHook calls it once per entity after the field checks, so extra
		/// per-entity rules would go here.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity){}
	}
}
