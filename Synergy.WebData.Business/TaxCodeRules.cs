namespace Synergy.WebData.Business
{
	using System;
	using System.Data;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Data;

	/// <summary>
	/// TaxCode data business rules class. This class is used to check
	/// business rules on the data.
	/// </summary>
	public class TaxCodeRules : ABusinessRule
	{
		/// <summary>
		/// Creates the rules object for the given host.
		/// </summary>
		public TaxCodeRules(ImmBusinessRuleHost hostObject):base(hostObject)
		{
			// Rules run per entity, so each validator sees only the entity currently being
			// checked.
			EntityCentric = true;
			HookConstructor();
		}
		
		/// <summary>
		/// Checks the rules of every added or modified entity.
		/// <returns>true if business object passes all the rule checks.<BR/>
		/// false  if business object fails any rule.</returns>
		/// </summary>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
			if(entityList != null)
			{
				foreach( EntityType Entity in entityList){
					CurrentEntity= Entity as mmBusinessEntity;
					// Only Added or Modified rows are checked. Unchanged and deleted rows never
					// add broken rules.
					if((CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
					{
						// Every entity in the list must be a TaxCodeEntity. Otherwise the cast
						// yields null and reading its properties throws.
						TaxCodeEntity entity = Entity as TaxCodeEntity;
						// Both validators always run, so one save can report a missing Description
						// and a missing Tax Code together.
						ValidateDescription(entity.Description);
						ValidateTaxCode(entity.TaxCode);

						CheckExtendedRulesHook<EntityType>(Entity);
					}
				}
			}
			// The count covers all entities in the list, so any single broken rule fails the whole
			// check.
			return ErrorProviderBrokenRuleCount == 0;
		}
		
		/// <summary>
		/// Enforce business rules for column "Description"
		/// </summary>
		public string ValidateDescription(string description)
		{
			String validateDescriptionMessage = null;
			// Null means the field passed. Otherwise the method returns the same message it added
			// as a broken rule.
			if(mmType.IsEmpty(description))
			{
				EntityPropertyDisplayName = "Description";
				validateDescriptionMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Description", validateDescriptionMessage);
			}
		return validateDescriptionMessage;
		}
		
		/// <summary>
		/// Enforce business rules for column "TaxCode"
		/// </summary>
		public string ValidateTaxCode(string taxCode)
		{
			String validateTaxCodeMessage = null;
			if(mmType.IsEmpty(taxCode))
			{
				// The display name has a space, but the rule key must stay "TaxCode" to match the
				// column.
				EntityPropertyDisplayName = "Tax Code";
				validateTaxCodeMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("TaxCode", validateTaxCodeMessage);
			}
		return validateTaxCodeMessage;
		}
		/// <summary>
		/// Extended rule check; no extended rules apply.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
	}
}
