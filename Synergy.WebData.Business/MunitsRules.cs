using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>This business rule class contains all custom business rules for this business entity.</summary>
	public class MunitsRules : ABusinessRule
	{
		#region Constructor

		/// <summary>This constructor is given the required hostObject which is the requisite content for the business
		/// rule class to understand and carry out its responsibility.</summary>
		/// <param name="hostObject">The required hostObject, a business object instance which is the host of the
		/// business rule, that is needed in order for the business rule to understand and perform its job.</param>
		public MunitsRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;	// NOTE: We must register the BusinessRuleObj with the Entity as an event handler -- doing this w/in the Business Rule itself not reliable... C-Gen Rev 3+ testing

			this.HookConstructor();
		}

		#endregion

		#region Business Rule Checker Methods

		/// <summary>This method iterates thru each Entity contained in the entityList collection, checks all
		/// business rules for each entity in the list, and returns true if there are no business rule violations.
		/// Otherwise, returns false.</summary>
		/// <typeparam name="EntityType">Generic Entity derived from ABusinessEntity; see header comments.</typeparam>
		/// <param name="entityList">The collection of entities (of type ABusinessEntity) to get rules checked.</param>
		/// <returns>True if there are no rule violations found, false otherwise</returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// A null list skips all checks and returns true when no rules are already broken.
			if (entityList != null)
			{
				foreach (EntityType entityObj in entityList)
				{
					this.CurrentEntity = entityObj as mmBusinessEntity;

					// Rules are only checked for the current entity if it is dirty (new or modified) ...
					if (((mmBusinessEntity) this.CurrentEntity).GetDataRow().RowState == System.Data.DataRowState.Added ||
						((mmBusinessEntity) this.CurrentEntity).GetDataRow().RowState == System.Data.DataRowState.Modified)
					{
						// The cast with "as" yields null for any other entity type, and reading
						// its properties would then throw.
						var thisEntity = entityObj as MunitsEntity;

						// The order of these calls only affects the order in which broken rules
						// are listed.
						this.Validateconvrt(thisEntity.convrt);
						this.ValidateIsActive(thisEntity.IsActive);
						this.Validatemun_cuser(thisEntity.mun_cuser);
						this.Validatemunit(thisEntity.munit);

						// START USER CODE -- Add additional rules below this point; insert between start/end tags for maintainability.

						// END USER CODE

						// We must ensure rules are checked for all dependent entities, too.
						// NOTE: This method is defined in the User Code region below, and protected
						// by the start/end tags to persist your code through future code generation.
						// === CHANGE LOG ===
						// Pre-Rev 3: No reason for this code
						// Rev. 3+: Dependent object validation needed for AddErrorProviderBrokenRule (was originally checking in collection)

						this.CheckExtendedRulesHook(entityObj);
					}
				}
			}

			// The result counts every broken rule on this object, including any added before this
			// call.
			return this.ErrorProviderBrokenRuleCount == 0;
		}
		#endregion

		#region Business Rule Validation Methods (See above header comment for usage details!)

		/// <summary>
		/// convrt is a bool and always has a value, so this rule fails only if mmType.IsEmpty
		/// treats false as empty.
		/// </summary>
		public string Validateconvrt(bool convrt)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(convrt))
			{
				this.EntityPropertyDisplayName = "convrt";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("convrt", returnValue);
			}

			return returnValue;
		}

		public string  ValidateIsActive(bool isActive)
		{
			string returnValue = null;

			if (mmType.IsEmpty(isActive))
			{
				this.EntityPropertyDisplayName = "Is Active";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", returnValue);
			}

			return returnValue;
		}

		public string Validatemun_cuser(string mun_cuser)
		{
			string returnValue = null;
			
			// The creator check uses the two-argument IsEmpty, while the unit check below uses the
			// one-argument form.
			if (mmType.IsEmpty(mun_cuser, true))
			{
				this.EntityPropertyDisplayName = "muncuser";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mun_cuser", returnValue);
			}

			return returnValue;
		}

		/// <summary>
		/// HookSetDefaultValues starts munit as an empty string, so a new unit fails here until a
		/// name is given.
		/// </summary>
		public string Validatemunit(string munit)
		{
			string returnValue = null;

			if (mmType.IsEmpty(munit))
			{
				this.EntityPropertyDisplayName = "munit";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("munit", returnValue);
			}

			return returnValue;
		}

		#endregion

		#region Extended User-Defined Code
		//===========================================================================
		// The following region provides the user the opportunity to implement       
		// extended business rules in a way that protects them from being over-written
		// in subsequent code generation.                                            
		//
		// CheckExtendedRulesHook - Overridden method is called AFTER all automatically 
		//	 generated rules are checked; call AddBrokenRule() or AddTransitoryBrokenRule() 
		//	 accordingly from within this method.
		//
		//===========================================================================
		// BEGIN USER-DEFINED CODE REGION...

		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

		// END OF USER-DEFINED CODE REGION
		//===========================================================================
		
		#endregion

		 
	}
}
