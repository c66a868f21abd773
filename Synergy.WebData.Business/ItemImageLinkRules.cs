namespace Synergy.WebData.Business
{
    using System;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Collections;  
    using MiraLix.MM.Main.Business; 
    using System.ComponentModel;
    using System.Data;

    //If a rule violation error occurs because the value of a property is NULL, ...
    //it is recommended that the user adjust the Data Explorer so that the ...
    //Allow Nulls property is set to false for the applicable table column ...
    //and reimport the database. 
    #pragma warning disable 1591

public class ItemImageLinkRules : ABusinessRule
	{
/// <summary>
/// Inititializes an instance of the ItemImageLinkRules class.
/// </summary>
		public ItemImageLinkRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// Rules run against entity objects rather than the raw DataRow.
			EntityCentric = true;
			HookConstructor();

		}

		/// <summary>
		/// Call the CheckRulesHook method from the rule object's host
		/// </summary>
		/// <returns>A boolean indicating whether any rule broke</returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{

			if (entityList != null)
			{
			foreach(EntityType entityLoopVariable in entityList)
			{
				//this assumes that all the entities in the BindingList are of the same type
				//which should be true by definition
				CurrentEntity = entityLoopVariable as mmBusinessEntity;

				// Only added or modified rows are validated; unchanged and deleted rows are
				// skipped. The single | evaluates both row-state checks, which changes nothing
				// here because neither has side effects.
				if (CurrentEntity.GetDataRow().RowState == DataRowState.Added | CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
				{
							// The cast assumes every entity in the list is an ItemImageLinkEntity.
							ItemImageLinkEntity entity = (entityLoopVariable as ItemImageLinkEntity);
#pragma warning restore 1591

				// Every validator runs, even after an earlier one has failed, so all broken fields
				// are reported in a single pass.
				ValidateCreated(entity.Created);

				ValidateCreatedBy(entity.CreatedBy);

				ValidateDepartment(entity.Department);

				ValidateIsActive(entity.IsActive);

				ValidateItemFk(entity.ItemFk);

				ValidateSequence(entity.Sequence);

				ValidateStoredFileFk(entity.StoredFileFk);

				ValidateWebEnabled(entity.WebEnabled);
		// Extended rules run after the property checks, once for each changed entity.
		CheckExtendedRulesHook(entityLoopVariable);
				}
		}
		}
			// The result counts broken rules across the whole list, so a single failing entity
			// makes the entire save fail.
			return ErrorProviderBrokenRuleCount == 0;
		}
		
/// <summary>
/// Apply rules to the entity property Created.
/// </summary>
/// <returns>System.String</returns>
		
		public string ValidateCreated(DateTime created)
		{
string Created_BrokenRuleMessage = null;
			// Each validator returns null when the value passes, and the composed required-field
			// message when it fails.
			if (mmType.IsEmpty(created))
			{
				// The display name is set before the message is built because the message reads it
				// from this shared property.
				this.EntityPropertyDisplayName = "Created";		
				Created_BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			// The broken rule is keyed by property name so the error provider can attach it to the
			// bound control.
			AddErrorProviderBrokenRule("Created", Created_BrokenRuleMessage);
			}
 return Created_BrokenRuleMessage;
}
		
/// <summary>
/// Apply rules to the entity property CreatedBy.
/// </summary>
/// <returns>System.String</returns>
		
		public string ValidateCreatedBy(string createdBy)
		{
string CreatedBy_BrokenRuleMessage = null;
			if (mmType.IsEmpty(createdBy))
			{
				this.EntityPropertyDisplayName = "Created By";		
				CreatedBy_BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("CreatedBy", CreatedBy_BrokenRuleMessage);
			}
 return CreatedBy_BrokenRuleMessage;
}
		
/// <summary>
/// Apply rules to the entity property Department.
/// </summary>
/// <returns>System.String</returns>
		
		public string ValidateDepartment(string department)
		{
string Department_BrokenRuleMessage = null;
			if (mmType.IsEmpty(department))
			{
				this.EntityPropertyDisplayName = "Department";		
				Department_BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("Department", Department_BrokenRuleMessage);
			}
 return Department_BrokenRuleMessage;
}
		
/// <summary>
/// Apply rules to the entity property IsActive.
/// </summary>
/// <returns>System.String</returns>
		
		public string ValidateIsActive(bool isActive)
		{
string IsActive_BrokenRuleMessage = null;
			// A bool is passed to the same emptiness check as the other fields, so what counts as
			// empty here depends on mmType.IsEmpty.
			if (mmType.IsEmpty(isActive))
			{
				this.EntityPropertyDisplayName = "Is Active";		
				IsActive_BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("IsActive", IsActive_BrokenRuleMessage);
			}
 return IsActive_BrokenRuleMessage;
}
		
/// <summary>
/// Apply rules to the entity property ItemFk.
/// </summary>
/// <returns>System.String</returns>
		
		public string ValidateItemFk(int itemFk)
		{
string ItemFk_BrokenRuleMessage = null;
			if (mmType.IsEmpty(itemFk))
			{
				this.EntityPropertyDisplayName = "Item Fk";		
				ItemFk_BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("ItemFk", ItemFk_BrokenRuleMessage);
			}
 return ItemFk_BrokenRuleMessage;
}
		
/// <summary>
/// Apply rules to the entity property Sequence.
/// </summary>
/// <returns>System.String</returns>
		
		public string ValidateSequence(int sequence)
		{
string Sequence_BrokenRuleMessage = null;
			// Sequence alone is checked through a nullable int with an extra flag, unlike the
			// other int fields.
			if (mmType.IsEmpty((int?)sequence, true))
			{
				this.EntityPropertyDisplayName = "Sequence";		
				Sequence_BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("Sequence", Sequence_BrokenRuleMessage);
			}
 return Sequence_BrokenRuleMessage;
}
		
/// <summary>
/// Apply rules to the entity property StoredFileFk.
/// </summary>
/// <returns>System.String</returns>
		
		public string ValidateStoredFileFk(int storedFileFk)
		{
string StoredFileFk_BrokenRuleMessage = null;
			if (mmType.IsEmpty(storedFileFk))
			{
				this.EntityPropertyDisplayName = "Stored File Fk";		
				StoredFileFk_BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("StoredFileFk", StoredFileFk_BrokenRuleMessage);
			}
 return StoredFileFk_BrokenRuleMessage;
}
		
/// <summary>
/// Apply rules to the entity property WebEnabled.
/// </summary>
/// <returns>System.String</returns>
		
		public string ValidateWebEnabled(bool webEnabled)
		{
string WebEnabled_BrokenRuleMessage = null;
			if (mmType.IsEmpty(webEnabled))
			{
				this.EntityPropertyDisplayName = "Web Enabled";		
				WebEnabled_BrokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("WebEnabled", WebEnabled_BrokenRuleMessage);
			}
 return WebEnabled_BrokenRuleMessage;
}


#pragma warning restore 1591
/// <summary>
/// This is a method that you can call to examine any rule that is ...
/// more complex than a simple property check (which is contained ...
///in this skeleton file).
/// </summary>
/// <param name="entity">The entity that has been broken.</param>
/// <remarks>The entity parameter is the entity containing the property that violated the rule. ...
/// You use this object to set the error provider and set focus to the control. 
/// You are responsible for calling the AddErrorProviderBrokenRule & AddBrokenRuleMessage ...
/// methods to supply the details of the broken rule.
///<para></para>
///<seealso cref="ABusinessEntity"> ABusinessEntity</seealso>
///<seealso cref="ABusinessRule"> ABusinessRule</seealso>
///</remarks>
	public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{

		}
#pragma warning restore 1591
	}
}
