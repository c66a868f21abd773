/*
 * Required-field validation for state entities. CheckRulesHook walks every entity in the list,
 * sets it as CurrentEntity before validating, runs the three field validators and then the
 * extended hook, and passes only when no broken rule was recorded.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class StateRules : ABusinessRule
	{
		public StateRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach(EntityType entity in entityList)
			{
				this.CurrentEntity = entity as mmBusinessEntity;
				StateEntity currentEntity = entity as StateEntity;

				Validateactive(currentEntity.active);
				Validatestate(currentEntity.state);
				Validatestatename(currentEntity.statename);

				this.CheckExtendedRulesHook(entity);
			}
			// Checked once after the loop, so a broken rule from any entity in the list makes the
			// result false.
			return this.ErrorProviderBrokenRuleCount == 0;
		}
		
		
		/// <summary>
		/// Each validator returns null when the value passes; otherwise it joins prefix, display
		/// name and suffix into a message, records it under the property name and returns it,
		/// leaving EntityPropertyDisplayName set.
		/// </summary>
		public string Validateactive(bool active)
		{
			    string errMsg = null;
			// active
			if(mmType.IsEmpty(active)) 
			{ 
				this.EntityPropertyDisplayName = "active";
				errMsg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
					
				this.AddErrorProviderBrokenRule("active", errMsg);
			}
			return errMsg;
		}
		
		public string Validatestate(string state)
		{
			    string errMsg = null;
			// state
			if(state.IsEmpty()) 
			{ 
				this.EntityPropertyDisplayName = "state";
				errMsg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
					
				this.AddErrorProviderBrokenRule("state", errMsg);
			}
			return errMsg;
		}
		
		public string Validatestatename(string statename)
		{
			    string errMsg = null;
			// statename
			if(statename.IsEmpty()) 
			{ 
				this.EntityPropertyDisplayName = "statename";
				errMsg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
					
				this.AddErrorProviderBrokenRule("statename", errMsg);
			}
			return errMsg;
		}
		
		/// <summary>
		/// Empty here, so only the three required-field checks apply.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}
}
