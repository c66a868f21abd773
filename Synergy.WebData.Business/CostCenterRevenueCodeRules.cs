/*
 * Validates cost-center revenue-code entities against a set of required-field rules.
 * CheckRulesHook walks a list and points the inherited CurrentEntity at each item. It then runs
 * one Validate method per field, followed by CheckExtendedRulesHook, and reports success only if
 * the inherited broken-rule count is zero at the end. Each Validate method can also be called on
 * its own: it returns null when the value passes, and otherwise returns the message it recorded
 * under the field's key.
 */
using System;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
namespace Synergy.WebData.Business {
	// This class contains the Synergy specific logic functionality
	// for the Synergy Business Rules.
	public class CostCenterRevenueCodeRules : ABusinessRule {

		/// <summary>
		/// EntityCentric is set before HookConstructor runs, so the hook already sees the rules as
		/// entity-centric.
		/// </summary>
		public CostCenterRevenueCodeRules(ImmBusinessRuleHost hostObject) : base(hostObject) { 
            this.EntityCentric = true; 
			HookConstructor();
		}

		/// <summary>
		/// Checks the rules hook.
		/// </summary>
		/// <typeparam name="EntityType">The type of the ntity type.</typeparam>
		/// <param name="entityList">The entity list.</param>
		/// <returns>true - field succeeds all the rules; false - field fails any rule</returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
			// Every item must be a CostCenterRevenueCodeEntity, because the as-cast below yields
			// null for any other type and the field reads would then throw. An empty list records
			// no broken rules.
			foreach (EntityType currentEntity in entityList) {
				CurrentEntity = currentEntity as mmBusinessEntity;
				CostCenterRevenueCodeEntity mmEntity = currentEntity as CostCenterRevenueCodeEntity;

				// All eight checks run and none stops the others, so one entity can add several
				// broken rules, one per failing field.
				Validateacct_numb(mmEntity.acct_numb);
				Validatecost_numb(mmEntity.cost_numb);
				Validatecostcenter(mmEntity.costcenter);
				Validatecrev_create(mmEntity.crev_create);
				Validatecrev_cuser(mmEntity.crev_cuser);
				Validatecstglinve(mmEntity.cstglinve);
				ValidateIsActive(mmEntity.IsActive);
				Validaterev_code(mmEntity.rev_code);
				
				CheckExtendedRulesHook(currentEntity);
			}
			// Broken rules accumulate across every entity in the list, so one failing field on any
			// entity makes the result false.
			return (ErrorProviderBrokenRuleCount == 0);
		}
		public string Validateacct_numb(string acct_numb) {
			string rule = null;
			// The message is built only on failure. For example, an empty account number gives
			// RequiredFieldMessagePrefix + "acctnumb" + RequiredFieldMessageSuffix, recorded under
			// the property key "acct_numb".
			if (mmType.IsEmpty(acct_numb, true)) {
				// EntityPropertyDisplayName is inherited state shared by every Validate method, so
				// after a run it holds the label of the last field that failed.
				EntityPropertyDisplayName = "acctnumb";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("acct_numb", rule);
			}
			return rule;
		}
		public string Validatecost_numb(string cost_numb) {
			string rule = null;
			if (mmType.IsEmpty(cost_numb, true)) {
				EntityPropertyDisplayName = "costnumb";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cost_numb", rule);
			}
			return rule;
		}
		public string Validatecostcenter(string costcenter) {
			string rule = null;
			if (mmType.IsEmpty(costcenter)) {
				EntityPropertyDisplayName = "costcenter";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("costcenter", rule);
			}
			return rule;
		}
		public string Validatecrev_create(DateTime crev_create) {
			string rule = null;
			if (mmType.IsEmpty(crev_create)) {
				EntityPropertyDisplayName = "crevcreate";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("crev_create", rule);
			}
			return rule;
		}
		public string Validatecrev_cuser(string crev_cuser) {
			string rule = null;
			if (mmType.IsEmpty(crev_cuser, true)) {
				EntityPropertyDisplayName = "crevcuser";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("crev_cuser", rule);
			}
			return rule;
		}
		public string Validatecstglinve(string cstglinve) {
			string rule = null;
			if (mmType.IsEmpty(cstglinve, true)) {
				EntityPropertyDisplayName = "cstglinve";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cstglinve", rule);
			}
			return rule;
		}
		public string ValidateIsActive(bool isActive) {
			string rule = null;
			if (mmType.IsEmpty(isActive)) {
				EntityPropertyDisplayName = "Is Active";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", rule);
			}
			return rule;
		}
		public string Validaterev_code(string rev_code) {
			string rule = null;
			if (mmType.IsEmpty(rev_code)) {
				EntityPropertyDisplayName = "revcode";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_code", rule);
			}
			return rule;
		}

		/// <summary>
		/// Called once per entity after the field checks. It adds no rules here, so the result
		/// depends only on the eight required-field checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
        }
	}
}
