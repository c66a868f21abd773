/*
 * Validation rules for Callback entities. CheckRulesHook walks each entity in the list, makes it
 * CurrentEntity and runs one validator per checked field. Each validator records a broken rule
 * when mmType.IsEmpty reports its value as empty. The hook then calls CheckExtendedRulesHook and
 * reports success only if the broken-rule count is zero.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

using Synergy.WebData;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
	public class CallbackRules : ABusinessRule
	{
		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="hostObject"></param>
		public CallbackRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// EntityCentric is set before HookConstructor, so the hook can still override it.
			this.EntityCentric = true;

			HookConstructor();
		}

		/// <summary>
		/// This method should always be called before saving object to the database.
		/// The object calls this method automatically in the PreSaveChunk method of mmBusinessObject.
		/// </summary>
		/// <returns>Boolean false if there are broken rules</returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entity in entityList)
			{
				// CurrentEntity is set to each entity before its validators run.
				this.CurrentEntity = (entity as mmBusinessEntity);
				// An entity that is not a CallbackEntity gives null here, and the property reads
				// below then throw.
				CallbackEntity callbackEntity = (entity as CallbackEntity);

				Validatecallback(callbackEntity.callback);
				Validatecbk_create(callbackEntity.cbk_create);
				Validatecbk_cuser(callbackEntity.cbk_cuser);
				Validatefactor(callbackEntity.factor);
				ValidateIsActive(callbackEntity.IsActive);

				// Call CheckExtendedRulesHook, giving specific customization a chance to run.
				CheckExtendedRulesHook(entity);
			}

			// The count covers every entity checked, so a single broken rule anywhere in the list
			// makes the result false.
			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Returns the required-field message, built as prefix + display name + suffix, or null
		/// when the value is not empty.
		/// </summary>
		public string Validatecallback(string callback) 
		{
			string errorMsg = null;
			if (mmType.IsEmpty(callback)) 
			{
				this.EntityPropertyDisplayName = "callback";
				errorMsg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("callback", errorMsg);
			}
			return errorMsg;
		}

		public string Validatecbk_create(System.DateTime? cbk_create) 
		{
			string errorMsg = null;
			if (mmType.IsEmpty(cbk_create)) 
			{
				this.EntityPropertyDisplayName = "cbk_create";
				errorMsg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_create", errorMsg);
			}
			return errorMsg;
		}

		public string Validatecbk_cuser(string cbk_cuser) 
		{
			string errorMsg = null;
			if (mmType.IsEmpty(cbk_cuser)) 
			{
				this.EntityPropertyDisplayName = "cbk_cuser";
				errorMsg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cbk_cuser", errorMsg);
			}
			return errorMsg;
		}

		public string Validatefactor(decimal factor) 
		{
			string errorMsg = null;
			if (mmType.IsEmpty(factor)) 
			{
				this.EntityPropertyDisplayName = "factor";
				errorMsg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("factor", errorMsg);
			}
			return errorMsg;
		}

		public string ValidateIsActive(bool isActive) 
		{
			string errorMsg = null;
			if (mmType.IsEmpty(isActive)) 
			{
				// The display name "Is Active" appears in the message, while the rule itself is
				// recorded under the key "IsActive".
				this.EntityPropertyDisplayName = "Is Active";
				errorMsg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", errorMsg);
			}
			return errorMsg;
		}


		/// <summary>
		/// Checks additional rules for the current entity.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

	}
}
