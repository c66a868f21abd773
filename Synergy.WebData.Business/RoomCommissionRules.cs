using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	#region Class RoomCommissionRules
	/// <summary>
	/// The <c>RoomCommissionRules</c> class is responsible for implementing a RoomCommission type's validation rule for any particular type has needs.
	/// </summary>
	public class RoomCommissionRules : ABusinessRule
	{

		#region Class Constructors and Destructors ***************************************************
		/// <summary>
		/// RoomCommissionRules constructor.
		/// </summary>
		public RoomCommissionRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// EntityCentric makes validation work on entity objects, which CheckRulesHook relies
			// on when it casts each item.
			EntityCentric = true;
            HookConstructor();
		}	// RoomCommissionRules constructor.

		#endregion	// Class Constructors and Destructors


		#region Rule Validation Methods *************************************************

		/// <summary>
		/// CheckRules is responsible for routing to the entity persistent property validators.
		/// This method implements the abstract method from mmBusinessObject.
		/// </summary>
		/// <returns>
		/// Returns true if the value is valid.  Returns false if the value if not valid.
		/// </returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{

			// A null list adds no broken rules, so the result depends only on rules already
			// counted.
			if(entityList != null)
			{
				foreach (EntityType e in entityList)
				{
					CurrentEntity = (ABusinessEntity)(object)e;

					// Unchanged and deleted rows are skipped, so only new or edited records are
					// validated.
					if(CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						// This cast fails if the list holds anything other than
						// RoomCommissionEntity.
						RoomCommissionEntity entity = (RoomCommissionEntity)(object)e;
			             
					    // Every validator runs even after one fails, so all broken fields are
					    // reported together.
					    Validatedef_pkg(entity.def_pkg);
					    ValidateIsActive(entity.IsActive);
					    Validaterco_create(entity.rco_create);
					    Validaterco_cuser(entity.rco_cuser);
					    Validaterev_code(entity.rev_code);
					    Validaterev_name(entity.rev_name);
					    Validaterom_code(entity.rom_code);
					    Validaterom_compct(entity.rom_compct);

						// The extended hook runs only after the required-field checks. Its body is
						// empty, so it adds no rules.
						CheckExtendedRulesHook(e);
					}
				}
			}

			// The result counts every broken rule on the rule object, including ones from earlier
			// entities in this list.
			return (ErrorProviderBrokenRuleCount == 0);

		}	// End of CheckRules.

		/// <summary>
		/// Validates the def_pkg property value of the object instance being managed.
		/// </summary>
		public string Validatedef_pkg(string def_pkg)
		{
			
			string errorMessage = null;

			// The second argument to IsEmpty is passed for def_pkg, rco_cuser and rom_compct, but
			// not for rev_code, rev_name or rom_code.
			if(mmType.IsEmpty(def_pkg, true))
			{
				// The display name set here is shared state, so it holds the last failing field's
				// name.
				EntityPropertyDisplayName = "defpkg";

				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("def_pkg", errorMessage); 
			}
			// Returns null when the value passes. Otherwise it returns the same message that was
			// recorded as a broken rule.
			return errorMessage;

		}
		/// <summary>
		/// Validates the IsActive property value of the object instance being managed.
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			
			string errorMessage = null;

			// This check depends on how IsEmpty treats a bool. If false counts as empty, inactive
			// records fail validation.
			if(mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";

				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", errorMessage); 
			}
			return errorMessage;

		}
		/// <summary>
		/// Validates the rco_create property value of the object instance being managed.
		/// </summary>
		public string Validaterco_create(DateTime rco_create)
		{
			
			string errorMessage = null;

			// For example, an entity created without a row keeps DateTime.MinValue and is caught
			// here when IsEmpty treats that as empty.
			if(mmType.IsEmpty(rco_create))
			{
				EntityPropertyDisplayName = "rcocreate";

				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rco_create", errorMessage); 
			}
			return errorMessage;

		}
		/// <summary>
		/// Validates the rco_cuser property value of the object instance being managed.
		/// </summary>
		public string Validaterco_cuser(string rco_cuser)
		{
			
			string errorMessage = null;

			if(mmType.IsEmpty(rco_cuser, true))
			{
				EntityPropertyDisplayName = "rcocuser";

				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rco_cuser", errorMessage); 
			}
			return errorMessage;

		}
		/// <summary>
		/// Validates the rev_code property value of the object instance being managed.
		/// </summary>
		public string Validaterev_code(string rev_code)
		{
			
			string errorMessage = null;

			if(mmType.IsEmpty(rev_code))
			{
				EntityPropertyDisplayName = "revcode";

				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_code", errorMessage); 
			}
			return errorMessage;

		}
		/// <summary>
		/// Validates the rev_name property value of the object instance being managed.
		/// </summary>
		public string Validaterev_name(string rev_name)
		{
			
			string errorMessage = null;

			if(mmType.IsEmpty(rev_name))
			{
				EntityPropertyDisplayName = "revname";

				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rev_name", errorMessage); 
			}
			return errorMessage;

		}
		/// <summary>
		/// Validates the rom_code property value of the object instance being managed.
		/// </summary>
		public string Validaterom_code(Nullable<int> rom_code)
		{
			
			string errorMessage = null;

			if(mmType.IsEmpty(rom_code))
			{
				EntityPropertyDisplayName = "romcode";

				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rom_code", errorMessage); 
			}
			return errorMessage;

		}
		/// <summary>
		/// Validates the rom_compct property value of the object instance being managed.
		/// </summary>
		public string Validaterom_compct(Nullable<decimal> rom_compct)
		{
			
			string errorMessage = null;

			if(mmType.IsEmpty(rom_compct, true))
			{
				EntityPropertyDisplayName = "romcompct";

				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rom_compct", errorMessage); 
			}
			return errorMessage;

		}
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}

		#endregion  // Rule Validation Methods

	}
	#endregion	// Class RoomCommissionRules
}
