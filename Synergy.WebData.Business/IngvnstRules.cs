/*
 * Checks ingvnst entities before saving. CheckRulesHook walks the list and sets CurrentEntity for
 * each item. It then runs the required-field checks on ingid, ivk_pk, ven_code and ven_stk,
 * followed by the extended hook. Each Validate method joins the required-field prefix, a display
 * name and the suffix into a message. It records that message under the column name and returns
 * it, or returns null when mmType.IsEmpty passes the value.
 */
using System.Data.Common;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class IngvnstRules : ABusinessRule
	{
		public IngvnstRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject):base(hostObject)
		{
			this.EntityCentric = true;
			HookConstructor();	
		}
		/// <summary>
		/// Every item must be an IngvnstEntity, or reading concreteEntity.ingid throws
		/// NullReferenceException.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach(EntityType entity in entityList)
			{
				CurrentEntity=entity as mmBusinessEntity;   
				IngvnstEntity concreteEntity=entity as IngvnstEntity;   
				Validateingid(concreteEntity.ingid);
				Validateivk_pk(concreteEntity.ivk_pk);
				Validateven_code(concreteEntity.ven_code);
				Validateven_stk(concreteEntity.ven_stk);
				CheckExtendedRulesHook(entity);  
			}
			// The result is true only when the inherited broken-rule count is zero after all items
			// are checked.
			return ErrorProviderBrokenRuleCount==0;
		}
		public string Validateingid(int ingid)
		{
			string brokenRule=null;
			if(mmType.IsEmpty(ingid))
			{
				EntityPropertyDisplayName="ingid";
				brokenRule=RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ingid",brokenRule);             
			}
			return brokenRule;
		}
		public string Validateivk_pk(int ivk_pk)
		{
			string brokenRule=null;
			if(mmType.IsEmpty(ivk_pk))
			{
				// The message uses the display name "ivkpk", while the broken rule is keyed by the
				// column name "ivk_pk".
				EntityPropertyDisplayName="ivkpk";
				brokenRule=RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ivk_pk",brokenRule);             
			}
			return brokenRule;
		}
		public string Validateven_code(decimal ven_code)
		{
			string brokenRule=null;
			if(mmType.IsEmpty(ven_code))
			{
				EntityPropertyDisplayName="vencode";
				brokenRule=RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code",brokenRule);             
			}
			return brokenRule;
		}
		public string Validateven_stk(string ven_stk)
		{
			string brokenRule=null;
			if(mmType.IsEmpty(ven_stk))
			{
				EntityPropertyDisplayName="venstk";
				brokenRule=RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_stk",brokenRule);             
			}
			return brokenRule;
		}
		/// <summary>
		/// Empty here, so each entity gets only the four required-field checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}   
	}
}
