/*
 * Validates payment entities field by field before they are saved. CheckRulesHook walks the list
 * and points CurrentEntity at each item. It then calls one required-field check per property, and
 * finally CheckExtendedRulesHook. Each check either records a broken rule under the property's
 * name and returns its message, or returns null when the value passes, so every failing field is
 * recorded rather than stopping at the first. The overall result is true only if the broken-rule
 * count is zero after the loop.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class PaymentRules : ABusinessRule
	{
		public PaymentRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
		    // Set before HookConstructor is called, so the hook runs with entity-centric mode
		    // already on.
		    EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
		  foreach (EntityType currentEntity in entityList) {
		    // CurrentEntity holds this item while the checks below call
		    // AddErrorProviderBrokenRule; each pass overwrites it, so after the loop it holds the
		    // last entity in the list.
		    CurrentEntity = currentEntity as mmBusinessEntity;
		    PaymentEntity myEntity = currentEntity as PaymentEntity;
			Validatepayamount(myEntity.payamount);
			Validatepayauthnum(myEntity.payauthnum);
			Validatepaybankname(myEntity.paybankname);
			Validatepaycardname(myEntity.paycardname);
			Validatepaycardnum(myEntity.paycardnum);
			Validatepaycardtype(myEntity.paycardtype);
			Validatepaychecknum(myEntity.paychecknum);
			Validatepaycusid(myEntity.paycusid);
			Validatepaynotapplied(myEntity.paynotapplied);
			Validatepayreceiptnum(myEntity.payreceiptnum);
			Validatepayusrfk(myEntity.payusrfk);

		    // Runs after the built-in field checks for the same entity, so any extra rules it adds
		    // are counted together with theirs.
		    CheckExtendedRulesHook(currentEntity);
	      }
		  // Read once, after every entity has been checked, so one empty field on any entity makes
		  // the whole call return false.
		  return (this.ErrorProviderBrokenRuleCount == 0);
		}

		public string Validatepayamount(decimal payamount) {
			string errorMessage = null;
			// The decimal is wrapped in a Nullable so IsEmpty receives it through the same
			// two-argument form used by the string checks.
			if (mmType.IsEmpty(new System.Nullable<decimal>(payamount), true)) {
				EntityPropertyDisplayName = "payamount";
				// Example: the message is RequiredFieldMessagePrefix + "payamount" +
				// RequiredFieldMessageSuffix, because the raw property name doubles as the display
				// name; every check below builds its message the same way.
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("payamount",errorMessage);
			}
			// Null means the field passed; callers can use the return value directly without
			// reading the broken-rule list.
			return errorMessage;
		}

		public string Validatepayauthnum(string payauthnum) {
			string errorMessage = null;
			if (mmType.IsEmpty(payauthnum, true)) {
				EntityPropertyDisplayName = "payauthnum";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("payauthnum",errorMessage);
			}
			return errorMessage;
		}

		public string Validatepaybankname(string paybankname) {
			string errorMessage = null;
			if (mmType.IsEmpty(paybankname, true)) {
				EntityPropertyDisplayName = "paybankname";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("paybankname",errorMessage);
			}
			return errorMessage;
		}

		public string Validatepaycardname(string paycardname) {
			string errorMessage = null;
			if (mmType.IsEmpty(paycardname, true)) {
				EntityPropertyDisplayName = "paycardname";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("paycardname",errorMessage);
			}
			return errorMessage;
		}

		public string Validatepaycardnum(string paycardnum) {
			string errorMessage = null;
			if (mmType.IsEmpty(paycardnum, true)) {
				EntityPropertyDisplayName = "paycardnum";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("paycardnum",errorMessage);
			}
			return errorMessage;
		}

		public string Validatepaycardtype(string paycardtype) {
			string errorMessage = null;
			if (mmType.IsEmpty(paycardtype, true)) {
				EntityPropertyDisplayName = "paycardtype";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("paycardtype",errorMessage);
			}
			return errorMessage;
		}

		public string Validatepaychecknum(string paychecknum) {
			string errorMessage = null;
			if (mmType.IsEmpty(paychecknum, true)) {
				EntityPropertyDisplayName = "paychecknum";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("paychecknum",errorMessage);
			}
			return errorMessage;
		}

		public string Validatepaycusid(int paycusid) {
			string errorMessage = null;
			// The int value is passed to IsEmpty without the second argument the other checks
			// supply.
			if (mmType.IsEmpty(paycusid)) {
				EntityPropertyDisplayName = "paycusid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("paycusid",errorMessage);
			}
			return errorMessage;
		}

		public string Validatepaynotapplied(decimal paynotapplied) {
			string errorMessage = null;
			if (mmType.IsEmpty(new System.Nullable<decimal>(paynotapplied), true)) {
				EntityPropertyDisplayName = "paynotapplied";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("paynotapplied",errorMessage);
			}
			return errorMessage;
		}

		public string Validatepayreceiptnum(string payreceiptnum) {
			string errorMessage = null;
			if (mmType.IsEmpty(payreceiptnum, true)) {
				EntityPropertyDisplayName = "payreceiptnum";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("payreceiptnum",errorMessage);
			}
			return errorMessage;
		}

		public string Validatepayusrfk(string payusrfk) {
			string errorMessage = null;
			// Unlike the other string checks, this one calls IsEmpty with the value alone.
			if (mmType.IsEmpty(payusrfk)) {
				EntityPropertyDisplayName = "payusrfk";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("payusrfk",errorMessage);
			}
			return errorMessage;
		}

	    /// <summary>
	    /// Called once per entity after the field checks; its body is empty, so only those checks
	    /// add broken rules, and per-entity rules beyond required fields go here.
	    /// </summary>
	    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
	    {
	    }
	}
}
