namespace Synergy.WebData.Business
{
	using System;
	using System.Data;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Data;

	/// <summary>
	/// Tables data business rules class. This class is used to check
	/// business rules on the data.
	/// </summary>
	public class TablesRules : ABusinessRule
	{
		/// <summary>
		/// Creates the rules object for the given host.
		/// </summary>
		public TablesRules(ImmBusinessRuleHost hostObject):base(hostObject)
		{
			// Rules run per entity, so each validator below sees only the entity currently being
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
				// Only Added or Modified rows are validated. Unchanged and deleted rows never add
				// broken rules.
				foreach( EntityType Entity in entityList){
					// CurrentEntity is set before the validators run, so each broken rule is
					// recorded while this entity is current.
					CurrentEntity= Entity as mmBusinessEntity;
					if((CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
					{
						// Every entity in the list must be a TablesEntity. Otherwise the cast
						// yields null and reading its properties throws.
						TablesEntity entity = Entity as TablesEntity;
						ValidateCreated(entity.Created);
						ValidateCreatedBy(entity.CreatedBy);
						ValidateIsActive(entity.IsActive);
						Validatetbl_code(entity.tbl_code);
						Validatetbl_romfk(entity.tbl_romfk);

						// Extended rules run only for the same Added or Modified rows, after the
						// required-field checks.
						CheckExtendedRulesHook<EntityType>(Entity);
					}
				}
			}
			// The broken-rule count covers every entity in the list, so a single failing row makes
			// the whole check return false.
			return ErrorProviderBrokenRuleCount == 0;
		}
		
		/// <summary>
		/// Enforce business rules for column "Created"
		/// </summary>
		public string ValidateCreated(DateTime? created)
		{
			// Null means the field passed. Otherwise the method returns the same message it added
			// as a broken rule.
			String validateCreatedMessage = null;
			if(mmType.IsEmpty(created))
			{
				EntityPropertyDisplayName = "Created";
				validateCreatedMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", validateCreatedMessage);
			}
		return validateCreatedMessage;
		}
		
		/// <summary>
		/// Enforce business rules for column "CreatedBy"
		/// </summary>
		public string ValidateCreatedBy(string createdBy)
		{
			String validateCreatedByMessage = null;
			if(mmType.IsEmpty(createdBy))
			{
				EntityPropertyDisplayName = "Created By";
				validateCreatedByMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", validateCreatedByMessage);
			}
		return validateCreatedByMessage;
		}
		
		/// <summary>
		/// Enforce business rules for column "IsActive"
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			String validateIsActiveMessage = null;
			if(mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				validateIsActiveMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", validateIsActiveMessage);
			}
		return validateIsActiveMessage;
		}
		
		/// <summary>
		/// Enforce business rules for column "tbl_code"
		/// </summary>
		public string Validatetbl_code(string tbl_code)
		{
			String validatetbl_codeMessage = null;
			if(mmType.IsEmpty(tbl_code))
			{
				// The display name differs from the column key passed to
				// AddErrorProviderBrokenRule; the key must stay "tbl_code".
				EntityPropertyDisplayName = "tblcode";
				validatetbl_codeMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("tbl_code", validatetbl_codeMessage);
			}
		return validatetbl_codeMessage;
		}
		
		/// <summary>
		/// Enforce business rules for column "tbl_romfk"
		/// </summary>
		public string Validatetbl_romfk(int? tbl_romfk)
		{
			String validatetbl_romfkMessage = null;
			if(mmType.IsEmpty(tbl_romfk))
			{
				// The display name differs from the column key; the key must stay "tbl_romfk".
				EntityPropertyDisplayName = "tblromfk";
				validatetbl_romfkMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("tbl_romfk", validatetbl_romfkMessage);
			}
		return validatetbl_romfkMessage;
		}
		/// <summary>
		/// Extended rule check; no extended rules apply.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
	}
}
