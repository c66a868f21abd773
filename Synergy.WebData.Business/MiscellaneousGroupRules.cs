#pragma warning disable

using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>This business rule class contains all custom business rules for this business entity.</summary>
	public class MiscellaneousGroupRules : ABusinessRule
	{
		#region Constructor

		/// <summary>This constructor is given the required hostObject which is the requisite content for the business
		/// rule class to understand and carry out its responsibility.</summary>
		/// <param name="hostObject">The required hostObject, a business object instance which is the host of the
		/// business rule, that is needed in order for the business rule to understand and perform its job.</param>
		public MiscellaneousGroupRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// The rule object is tied to the entity here, before the construction hook runs, so
			// the hook sees it already set.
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
			// No null check on entityList, unlike MunitsRules; a null list throws here instead of
			// returning true.
			foreach (EntityType entityObj in entityList)
			{
				// CurrentEntity is set before any validator runs so broken rules are recorded
				// against this entity.
				this.CurrentEntity = entityObj as mmBusinessEntity;

				// Rules are only checked for the current entity if it is dirty (new or modified) ...
				if (((mmBusinessEntity) this.CurrentEntity).GetDataRow().RowState == System.Data.DataRowState.Added ||
					((mmBusinessEntity) this.CurrentEntity).GetDataRow().RowState == System.Data.DataRowState.Modified)
				{
					// The cast with "as" yields null for any other entity type, and the property
					// reads below would then throw.
					var thisEntity = entityObj as MiscellaneousGroupEntity;

					// Every validator runs even after an earlier one fails, so all broken fields
					// are reported in one pass.
					this.ValidateIsActive(thisEntity.IsActive);
					this.Validatemgp_code(thisEntity.mgp_code);
					this.Validatemgp_create(thisEntity.mgp_create);
					this.Validatemgp_cuser(thisEntity.mgp_cuser);
					this.Validatemgp_master(thisEntity.mgp_master);
					this.Validateprint_ord(thisEntity.print_ord);
					this.Validaterept_colm(thisEntity.rept_colm);
					this.Validaterept_headr(thisEntity.rept_headr);
					this.Validaterev_code(thisEntity.rev_code);
					this.Validateven1(thisEntity.ven1);
					this.Validateven2(thisEntity.ven2);
					this.Validateven3(thisEntity.ven3);
					this.Validateven4(thisEntity.ven4);
					this.Validateven5(thisEntity.ven5);
					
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

			// The result reflects the shared broken-rule count, so rules added by earlier checks
			// on the same object also make this false.
			return this.ErrorProviderBrokenRuleCount == 0;
		}
		#endregion

		#region Business Rule Validation Methods (See above header comment for usage details!)

		/// <summary>
		/// A bool always has a value; whether false counts as empty is decided by mmType.IsEmpty,
		/// not here.
		/// </summary>
		public string  ValidateIsActive(bool isActive)
		{
			string returnValue = null;

			// The display name is set only when the rule breaks, and it is read by the message
			// built on the next lines.
			if (mmType.IsEmpty(isActive))
			{
				this.EntityPropertyDisplayName = "Is Active";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", returnValue);
			}

			return returnValue;
		}

		/// <summary>
		/// Each validator returns the message it added, or null when the value passes, so callers
		/// can test the result directly.
		/// </summary>
		public string Validatemgp_code(string mgp_code)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(mgp_code))
			{
				this.EntityPropertyDisplayName = "mgpcode";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mgp_code", returnValue);
			}

			return returnValue;
		}

		public string Validatemgp_create(DateTime mgp_create)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(mgp_create))
			{
				this.EntityPropertyDisplayName = "mgpcreate";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mgp_create", returnValue);
			}

			return returnValue;
		}

		public string Validatemgp_cuser(string mgp_cuser)
		{
			string returnValue = null;
			
			// The second argument to IsEmpty changes how emptiness is judged; the validators
			// without it use the one-argument check.
			if (mmType.IsEmpty(mgp_cuser, true))
			{
				this.EntityPropertyDisplayName = "mgpcuser";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mgp_cuser", returnValue);
			}

			return returnValue;
		}

		public string Validatemgp_master(string mgp_master)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(mgp_master))
			{
				this.EntityPropertyDisplayName = "mgpmaster";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mgp_master", returnValue);
			}

			return returnValue;
		}

		/// <summary>
		/// Nullable numbers are checked with the two-argument IsEmpty, so the null case goes
		/// through that overload.
		/// </summary>
		public string Validateprint_ord(decimal? print_ord)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(print_ord, true))
			{
				this.EntityPropertyDisplayName = "printord";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("print_ord", returnValue);
			}

			return returnValue;
		}

		public string Validaterept_colm(string rept_colm)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(rept_colm, true))
			{
				this.EntityPropertyDisplayName = "reptcolm";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rept_colm", returnValue);
			}

			return returnValue;
		}

		public string Validaterept_headr(string rept_headr)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(rept_headr, true))
			{
				this.EntityPropertyDisplayName = "reptheadr";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rept_headr", returnValue);
			}

			return returnValue;
		}

		public string Validaterev_code(string rev_code)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(rev_code))
			{
				this.EntityPropertyDisplayName = "revcode";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_code", returnValue);
			}

			return returnValue;
		}

		/// <summary>
		/// The five ven validators share one pattern and differ only in field name and key.
		/// </summary>
		public string Validateven1(decimal? ven1)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(ven1, true))
			{
				this.EntityPropertyDisplayName = "ven1";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven1", returnValue);
			}

			return returnValue;
		}

		public string Validateven2(decimal? ven2)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(ven2, true))
			{
				this.EntityPropertyDisplayName = "ven2";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven2", returnValue);
			}

			return returnValue;
		}

		public string Validateven3(decimal? ven3)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(ven3, true))
			{
				this.EntityPropertyDisplayName = "ven3";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven3", returnValue);
			}

			return returnValue;
		}

		public string Validateven4(decimal? ven4)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(ven4, true))
			{
				this.EntityPropertyDisplayName = "ven4";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven4", returnValue);
			}

			return returnValue;
		}

		public string Validateven5(decimal? ven5)
		{
			string returnValue = null;
			
			if (mmType.IsEmpty(ven5, true))
			{
				this.EntityPropertyDisplayName = "ven5";
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven5", returnValue);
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
