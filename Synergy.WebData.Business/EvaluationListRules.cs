/*
 * Checks each evaluation-list entity for required field values. It runs one validator per field
 * and records each failure as a broken rule on the shared base-class state. CheckRulesHook walks
 * the list, points CurrentEntity at each item, calls the ten field validators and then the
 * extended hook. The result depends only on the broken-rule count once every item has been
 * checked. Each validator can also be called alone to get its message.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	///	<summary>
	///	The Business class for object:
	///	</summary>
	///	<generated CodeIDE="Visual Studio" Date="01/01/2014" Time="1:53:13 PM" />
	///
	public class EvaluationListRules : ABusinessRule
	{
	    #region Initialization
	    /// <summary>
	    /// EntityCentric is set before HookConstructor runs, so anything the hook does already sees
	    /// the entity-centric setting.
	    /// </summary>
	    public EvaluationListRules( ImmBusinessRuleHost hostObject ) : base( hostObject ) {
			EntityCentric = true;
			HookConstructor();
		}
	    #endregion

		#region Public Business Logic Methods

		/// <summary>
		/// Returns true only when the broken-rule count is zero after all items are processed, so
		/// one empty field on any item makes the whole list fail.
		/// </summary>
		public override bool CheckRulesHook<EntityType>( mmBindingList<EntityType> entityList ) {

	    	foreach( EntityType item in entityList )
			{
				// CurrentEntity is assigned before the validators run, so the base class holds
				// this item while its rules are added.
				CurrentEntity = item as mmBusinessEntity;
				// Each item must be an EvaluationListEntity, because otherwise the as-cast yields
				// null and the first property read below throws.
				EvaluationListEntity entity = item as EvaluationListEntity;

			   	Validateapp_user(entity.app_user);
			   	Validateeval_grp(entity.eval_grp);
			   	Validateevl_create(entity.evl_create);
			   	Validateevl_cuser(entity.evl_cuser);
			   	ValidateIsActive(entity.IsActive);
			   	Validateisgrouptitle(entity.isgrouptitle);
			   	Validateprnt_ordr(entity.prnt_ordr);
			   	Validatequestion(entity.question);
			   	Validateweb_grp(entity.web_grp);
			   	Validateweb_ordr(entity.web_ordr);
				// Runs after the ten built-in checks for the same item, so extra rules can add to
				// the same broken-rule count.
				CheckExtendedRulesHook(item);
			}
			return (ErrorProviderBrokenRuleCount == 0); 
  		}

		/// <summary>
		/// Returns null when the value passes. On failure it returns the message built from prefix,
		/// display name and suffix, and also records that message under the field name "app_user".
		/// </summary>
		public string Validateapp_user( string app_user ) {
			
			string ruleMsg = null;

			if (mmType.IsEmpty(app_user, true))
			{
				// EntityPropertyDisplayName is shared state that each failing validator
				// overwrites, so after a run it holds the display name of the last failed field.
				EntityPropertyDisplayName = "appuser" ;
				// For example, an empty question produces RequiredFieldMessagePrefix + "question"
				// + RequiredFieldMessageSuffix.
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("app_user",ruleMsg);
			}
			return ruleMsg;

		}

		public string Validateeval_grp( string eval_grp ) {
			
			string ruleMsg = null;

			if (mmType.IsEmpty(eval_grp))
			{
				EntityPropertyDisplayName = "evalgrp" ;
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("eval_grp",ruleMsg);
			}
			return ruleMsg;

		}

		public string Validateevl_create( DateTime evl_create ) {
			
			string ruleMsg = null;

			if (mmType.IsEmpty(evl_create))
			{
				EntityPropertyDisplayName = "evlcreate" ;
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("evl_create",ruleMsg);
			}
			return ruleMsg;

		}

		public string Validateevl_cuser( string evl_cuser ) {
			
			string ruleMsg = null;

			// Uses the same two-argument IsEmpty form as app_user, unlike the string checks for
			// eval_grp, question and web_grp.
			if (mmType.IsEmpty(evl_cuser, true))
			{
				EntityPropertyDisplayName = "evlcuser" ;
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("evl_cuser",ruleMsg);
			}
			return ruleMsg;

		}

		public string ValidateIsActive( bool isActive ) {
			
			string ruleMsg = null;

			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active" ;
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive",ruleMsg);
			}
			return ruleMsg;

		}

		public string Validateisgrouptitle( bool isgrouptitle ) {
			
			string ruleMsg = null;

			if (mmType.IsEmpty(isgrouptitle))
			{
				EntityPropertyDisplayName = "isgrouptitle" ;
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("isgrouptitle",ruleMsg);
			}
			return ruleMsg;

		}

		public string Validateprnt_ordr(decimal? prnt_ordr) {

			string ruleMsg = null;

			if (mmType.IsEmpty(prnt_ordr))
			{
				EntityPropertyDisplayName = "prntordr" ;
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prnt_ordr", ruleMsg );
			}
			return ruleMsg;

		}

		public string Validatequestion( string question ) {
			
			string ruleMsg = null;

			if (mmType.IsEmpty(question))
			{
				EntityPropertyDisplayName = "question" ;
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("question",ruleMsg);
			}
			return ruleMsg;

		}

		public string Validateweb_grp( string web_grp ) {
			
			string ruleMsg = null;

			if (mmType.IsEmpty(web_grp))
			{
				EntityPropertyDisplayName = "webgrp" ;
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("web_grp",ruleMsg);
			}
			return ruleMsg;

		}

		public string Validateweb_ordr(decimal? web_ordr) {

			string ruleMsg = null;

			if (mmType.IsEmpty(web_ordr))
			{
				EntityPropertyDisplayName = "webordr" ;
				ruleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("web_ordr", ruleMsg );
			}
			return ruleMsg;

		}

	    #endregion

		#region Public Business Rule Extended and Hook Methods

		/// <summary>
		/// Has no body here, so it adds no rules beyond the field checks above.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>( EntityType currentEntity ) {

		}
		#endregion

	}

}
