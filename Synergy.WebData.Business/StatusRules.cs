/*
 * Checks StatusEntity values before they are saved. For each entity in a list, CheckRulesHook sets
 * CurrentEntity, runs one validator per checked property, and then calls the extended hook. Each
 * validator records a broken rule when mmType.IsEmpty reports the value empty. The inherited
 * broken-rule count then decides whether the whole list passes.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The rules are keyed by entity property name, and the messages use a display name placed
	/// between the inherited required-field prefix and suffix.
	/// </summary>
	public class StatusRules : ABusinessRule
	{
		#region Constructor

		/// <summary>
		/// EntityCentric is set to true before HookConstructor runs, so that call already sees it.
		/// </summary>
		public StatusRules(ImmBusinessRuleHost hostObject) : base(hostObject) {
			EntityCentric = true;

			HookConstructor();
		}
		#endregion

		#region Abstract Methods

    /// <summary>
    /// Validates eleven properties per entity. CallbackFk, IsPreBill, Returns, sta_edit, sta_euser
    /// and stat_id are not checked here.
    /// </summary>
    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
    {
      foreach (EntityType reqEntity in entityList)
      {
        // CurrentEntity must be set before the validators run, so that the broken rules they add
        // are recorded while this entity is current.
        CurrentEntity = reqEntity as mmBusinessEntity;
        // An entity that is not a StatusEntity gives null here, and the next property read throws
        // a NullReferenceException.
        StatusEntity businessEntity = reqEntity as StatusEntity;
        Validatedeltimereq(businessEntity.deltimereq);
        ValidateDispatchFilter(businessEntity.DispatchFilter);
        Validateeve_stat(businessEntity.eve_stat);
        ValidateIsAcctExport(businessEntity.IsAcctExport);
        ValidateIsActive(businessEntity.IsActive);
        ValidateIsElectInvoice(businessEntity.IsElectInvoice);
        ValidateIsFinanceCharge(businessEntity.IsFinanceCharge);
        ValidateIsWebEnabled(businessEntity.IsWebEnabled);
        Validatesta_create(businessEntity.sta_create);
        Validatesta_cuser(businessEntity.sta_cuser);
        Validatestat_code(businessEntity.stat_code);

        // Runs after the built-in checks for the same entity, with CurrentEntity still pointing at
        // it.
        CheckExtendedRulesHook(reqEntity);
      }

      // Returns true only when the inherited broken-rule count is zero after every entity has been
      // checked. An empty list adds no rules.
      return (ErrorProviderBrokenRuleCount == 0);
    }

		#region Validation Methods
		
		/// <summary>
		/// Each validator returns null when the value is not empty. Otherwise it builds prefix +
		/// display name + suffix, records that message under the property name, and returns it.
		/// </summary>
		public String Validatedeltimereq(bool? deltimereq) {
			string returnMessage = null;
			if ( mmType.IsEmpty(deltimereq) == true ) {
				EntityPropertyDisplayName = "deltimereq";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("deltimereq", returnMessage);
			}
			return returnMessage;
		}
		
		public String ValidateDispatchFilter(bool? DispatchFilter) {
			string returnMessage = null;
			if ( mmType.IsEmpty(DispatchFilter) == true ) {
				EntityPropertyDisplayName = "DispatchFilter";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("DispatchFilter", returnMessage);
			}
			return returnMessage;
		}
		
		public String Validateeve_stat(string eve_stat) {
			string returnMessage = null;
			if ( mmType.IsEmpty(eve_stat) == true ) {
				// The display name differs from the rule key "eve_stat", which must match the
				// property name.
				EntityPropertyDisplayName = "evestat";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("eve_stat", returnMessage);
			}
			return returnMessage;
		}
		
		public String ValidateIsAcctExport(bool isAcctExport) {
			string returnMessage = null;
			if ( mmType.IsEmpty(isAcctExport) == true ) {
				// Example: an empty IsAcctExport produces a message with "Is Acct Export" between
				// the prefix and suffix, recorded under the key "IsAcctExport".
				EntityPropertyDisplayName = "Is Acct Export";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsAcctExport", returnMessage);
			}
			return returnMessage;
		}
		
		public String ValidateIsActive(bool isActive) {
			string returnMessage = null;
			if ( mmType.IsEmpty(isActive) == true ) {
				EntityPropertyDisplayName = "Is Active";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", returnMessage);
			}
			return returnMessage;
		}
		
		public String ValidateIsElectInvoice(bool isElectInvoice) {
			string returnMessage = null;
			if ( mmType.IsEmpty(isElectInvoice) == true ) {
				EntityPropertyDisplayName = "Is Elect Invoice";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsElectInvoice", returnMessage);
			}
			return returnMessage;
		}
		
		public String ValidateIsFinanceCharge(bool IsFinanceCharge) {
			string returnMessage = null;
			if ( mmType.IsEmpty(IsFinanceCharge) == true ) {
				EntityPropertyDisplayName = "Is Finance Chargee";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsFinanceCharge", returnMessage);
			}
			return returnMessage;
		}
		
		public String ValidateIsWebEnabled(bool isWebEnabled) {
			string returnMessage = null;
			if ( mmType.IsEmpty(isWebEnabled) == true ) {
				EntityPropertyDisplayName = "Is WebEnabled";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsWebEnabled", returnMessage);
			}
			return returnMessage;
		}
		
		/// <summary>
		/// Applies the same required check to the nullable Returns value, under the key "Returns".
		/// </summary>
		public String ValidateReturns(bool? returns) {
			string returnMessage = null;
			if ( mmType.IsEmpty(returns) == true ) {
				EntityPropertyDisplayName = "Returns";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Returns", returnMessage);
			}
			return returnMessage;
		}
		
		public String Validatesta_create(DateTime sta_create) {
			string returnMessage = null;
			if ( mmType.IsEmpty(sta_create) == true ) {
				EntityPropertyDisplayName = "sta_create";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sta_create", returnMessage);
			}
			return returnMessage;
		}
		
		public String Validatesta_cuser(string sta_cuser) {
			string returnMessage = null;
			// This is the only validator that passes the extra true argument to mmType.IsEmpty.
			if ( mmType.IsEmpty(sta_cuser, true) == true ) {
				EntityPropertyDisplayName = "sta_cuser";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sta_cuser", returnMessage);
			}
			return returnMessage;
		}
		
		public String Validatestat_code(string stat_code) {
			string returnMessage = null;
			if ( mmType.IsEmpty(stat_code) == true ) {
				EntityPropertyDisplayName = "stat_code";
				returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("stat_code", returnMessage);
			}
			return returnMessage;
		}
		
		#endregion
    #endregion

    #region Extended Rule Hook Method

    /// <summary>
    /// Per-entity extension point called from CheckRulesHook; it adds no rules here.
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
    {
    }

    #endregion
  }
}
