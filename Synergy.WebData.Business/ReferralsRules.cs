/*
 * Validates Referrals entities. Referrals creates this object in CreateBusinessRuleObject and
 * passes itself as the host. CheckRulesHook walks an entity list and runs a required-field check
 * on twelve properties of each entity, then the extended hook. Each Validate method records a
 * broken rule keyed by the column name when its value is empty. The overall result is true only
 * when the broken-rule count stays at zero.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Brief description for ReferralsRules.
	/// </summary>
	public class ReferralsRules : ABusinessRule 
	{
		#region constructors
		/// <summary>
		/// The host is the business object that owns these rules;
		/// Referrals.CreateBusinessRuleObject passes itself here.
		/// </summary>
		public ReferralsRules(ImmBusinessRuleHost hostObject) : base(hostObject) 
		{
			// EntityCentric is set to true, as in the Referrals constructor, before
			// HookConstructor runs.
			EntityCentric = true;
			HookConstructor();
		}
		#endregion

		#region custom code
		/// <summary>
		/// Loops though a provided list and will call validate methods for each property of each entity.
		/// </summary>
		/// <param name="entityList"></param>
		/// <returns></returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
			// Every entity in the list is checked, so broken rules from all entities add to one
			// shared count. An empty list runs nothing and returns true if the count is already
			// zero.
			foreach (EntityType entity in entityList) {
							// Every item must be a ReferralsEntity; otherwise businessEntity is
							// null and the next property read throws. CurrentEntity is reassigned
							// on each pass before any Validate call.
							CurrentEntity = entity as MiraLix.MM.Main.Business.mmBusinessEntity; ReferralsEntity businessEntity = entity as ReferralsEntity;
				// Only the twelve properties that Referrals.HookSetDefaultValues fills in are
				// checked. The nullable dates, refby_cuser, refby_euser and referral_id are not
				// validated here.
				Validatehas_ordered(businessEntity.has_ordered);
				Validateredeem_eveid(businessEntity.redeem_eveid);
				Validateredeem_user(businessEntity.redeem_user);
				Validateredeemed(businessEntity.redeemed);
				Validaterefby_cus_rep(businessEntity.refby_cus_rep);
				Validaterefby_cusid(businessEntity.refby_cusid);
				Validaterefby_name(businessEntity.refby_name);
				Validaterefby_user(businessEntity.refby_user);
				Validatereferee_cus_rep(businessEntity.referee_cus_rep);
				Validatereferee_cusid(businessEntity.referee_cusid);
				Validatereferee_name(businessEntity.referee_name);
				Validatereferee_user(businessEntity.referee_user);
				// Runs after the built-in checks with CurrentEntity still set to this entity. It
				// is empty in this class.
				CheckExtendedRulesHook(entity);
			}
			// A single empty property in any entity makes the whole list fail.
			return ErrorProviderBrokenRuleCount == 0;
		}
		#endregion custom code

		#region gen code
#region Validatehas_ordered(bool)
		/// <summary>
		/// Returns null when the value passes, or the message it recorded when it does not. What
		/// counts as empty is decided by mmType.IsEmpty.
		/// </summary>
		public string Validatehas_ordered (bool has_ordered ){
			string errorMessage = null;
			if (mmType.IsEmpty(has_ordered)) {
				// Display names are the column names without underscores, so "has_ordered" shows
				// as "hasordered".
				EntityPropertyDisplayName = "hasordered";
				// For example, the message is RequiredFieldMessagePrefix + "hasordered" +
				// RequiredFieldMessageSuffix.
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The rule is keyed by the raw column name, not the display name, so it matches
				// the entity property.
				AddErrorProviderBrokenRule("has_ordered", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validatehas_ordered(bool)

#region Validateredeem_eveid(int)
		/// <summary>
		/// This has the same shape as Validatehas_ordered; it checks the int passed in through
		/// mmType.IsEmpty.
		/// </summary>
		public string Validateredeem_eveid (int redeem_eveid ){
			string errorMessage = null;
			if (mmType.IsEmpty(redeem_eveid)) {
				EntityPropertyDisplayName = "redeemeveid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("redeem_eveid", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validateredeem_eveid(int)

#region Validateredeem_user(string)
		/// <summary>
		/// Strings pass through mmType.IsEmpty unchanged; the value can be null when it comes from
		/// a null database column.
		/// </summary>
		public string Validateredeem_user (string redeem_user ){
			string errorMessage = null;
			if (mmType.IsEmpty(redeem_user)) {
				EntityPropertyDisplayName = "redeemuser";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("redeem_user", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validateredeem_user(string)

#region Validateredeemed(bool)
		public string Validateredeemed (bool redeemed ){
			string errorMessage = null;
			// This bool check follows the same path as has_ordered, under the key "redeemed".
			if (mmType.IsEmpty(redeemed)) {
				EntityPropertyDisplayName = "redeemed";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("redeemed", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validateredeemed(bool)

#region Validaterefby_cus_rep(string)
		public string Validaterefby_cus_rep (string refby_cus_rep ){
			string errorMessage = null;
			if (mmType.IsEmpty(refby_cus_rep)) {
				EntityPropertyDisplayName = "refbycusrep";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("refby_cus_rep", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validaterefby_cus_rep(string)

#region Validaterefby_cusid(int)
		/// <summary>
		/// This checks the referring customer id; a failure is recorded under "refby_cusid" with
		/// display name "refbycusid".
		/// </summary>
		public string Validaterefby_cusid (int refby_cusid ){
			string errorMessage = null;
			if (mmType.IsEmpty(refby_cusid)) {
				EntityPropertyDisplayName = "refbycusid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("refby_cusid", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validaterefby_cusid(int)

#region Validaterefby_name(string)
		/// <summary>
		/// This uses the same required-field pattern, keyed "refby_name".
		/// </summary>
		public string Validaterefby_name (string refby_name ){
			string errorMessage = null;
			if (mmType.IsEmpty(refby_name)) {
				EntityPropertyDisplayName = "refbyname";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("refby_name", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validaterefby_name(string)

#region Validaterefby_user(string)
		/// <summary>
		/// This uses the same required-field pattern, keyed "refby_user".
		/// </summary>
		public string Validaterefby_user (string refby_user ){
			string errorMessage = null;
			if (mmType.IsEmpty(refby_user)) {
				EntityPropertyDisplayName = "refbyuser";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("refby_user", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validaterefby_user(string)

#region Validatereferee_cus_rep(string)
		public string Validatereferee_cus_rep (string referee_cus_rep ){
			string errorMessage = null;
			if (mmType.IsEmpty(referee_cus_rep)) {
				EntityPropertyDisplayName = "refereecusrep";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("referee_cus_rep", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validatereferee_cus_rep(string)

#region Validatereferee_cusid(int)
		/// <summary>
		/// This checks the referee customer id; a failure is recorded under "referee_cusid".
		/// </summary>
		public string Validatereferee_cusid (int referee_cusid ){
			string errorMessage = null;
			if (mmType.IsEmpty(referee_cusid)) {
				EntityPropertyDisplayName = "refereecusid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("referee_cusid", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validatereferee_cusid(int)

#region Validatereferee_name(string)
		/// <summary>
		/// This uses the same required-field pattern, keyed "referee_name".
		/// </summary>
		public string Validatereferee_name (string referee_name ){
			string errorMessage = null;
			if (mmType.IsEmpty(referee_name)) {
				EntityPropertyDisplayName = "refereename";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("referee_name", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validatereferee_name(string)

#region Validatereferee_user(string)
		/// <summary>
		/// This is the last of the twelve checks called from CheckRulesHook, keyed "referee_user".
		/// </summary>
		public string Validatereferee_user (string referee_user ){
			string errorMessage = null;
			if (mmType.IsEmpty(referee_user)) {
				EntityPropertyDisplayName = "refereeuser";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("referee_user", errorMessage);
			}
			
			return errorMessage;
		}
#endregion Validatereferee_user(string)

		/// <summary>
		/// Override to call any util rules from your Entity based BRO class
		/// </summary>
		/// <param name="currentEntity"></param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
		}
		#endregion gen code
	}
}
