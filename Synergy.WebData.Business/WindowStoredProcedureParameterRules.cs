/*
 * Required-field rules for WindowStoredProcedureParameters entities. CheckRulesHook walks the list
 * and checks only rows that are added or modified. For each such row it runs one Validate method
 * per required column, then the extended hook, and it returns true only when the broken-rule count
 * is zero. Each Validate method records a broken rule under the column name and returns the
 * message, or returns null when the value passes. Edited and EditedBy are not checked.
 */
#pragma warning disable 1591
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rules for: WindowStoredProcedureParameters
    /// </summary>
    public class  WindowStoredProcedureParameterRules : ABusinessRule
    {
        public WindowStoredProcedureParameterRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
		    // EntityCentric is set before HookConstructor runs, so the hook sees it already true.
		    EntityCentric = true;
            HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
            // A null list skips all checks, and the result then depends only on the broken-rule
            // count the base class already holds.
            if(entityList != null)
		    {
		        foreach(EntityType entity in entityList)
		        {
                    // CurrentEntity is assigned before the row-state test, so the base class
                    // points at the entity being checked while its rules are recorded.
                    CurrentEntity = entity as mmBusinessEntity;
		            // Unchanged and deleted rows are skipped, so values in them never break a
		            // rule.
		            if(CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
		            {

                        WindowStoredProcedureParameterEntity currentEntity = entity as WindowStoredProcedureParameterEntity;
		                ValidateWindowsFk(currentEntity.WindowsFk);
		                ValidateParameter(currentEntity.Parameter);
		                ValidateBoundData(currentEntity.BoundData);
		                ValidateIsList(currentEntity.IsList);
		                ValidateIsActive(currentEntity.IsActive);
		                ValidateCreated(currentEntity.Created);
		                ValidateCreatedBy(currentEntity.CreatedBy);

                        // The extended hook runs only for entities that reached the required-field
                        // checks, and only after all of those checks.
                        CheckExtendedRulesHook(entity);
		            }
		        }
		    }
		    // Every broken rule is counted, so one empty field in one entity makes the whole list
		    // fail.
		    return ((ErrorProviderBrokenRuleCount == 0));
		}

        public string ValidateWindowsFk(Int32 windowsFk)
		{
            string ruleBrokenMessage = null;			
            // What counts as empty is decided by mmType.IsEmpty for the Int32 type. The message is
            // built from the framework prefix, the display name "Windows Fk" and the suffix.
            if(mmType.IsEmpty(windowsFk))
            {
                // The display name is set on the shared base property only when a rule breaks, so
                // afterwards it holds the name of the last failing field.
                EntityPropertyDisplayName   = "Windows Fk"; 
                ruleBrokenMessage           = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("WindowsFk", ruleBrokenMessage);
            }
		    return ruleBrokenMessage;
		}

        public string ValidateParameter(string parameter)
		{
            string ruleBrokenMessage = null;			
            if(mmType.IsEmpty(parameter))
            {
                EntityPropertyDisplayName   = "Parameter"; 
                ruleBrokenMessage           = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Parameter", ruleBrokenMessage);
            }
		    return ruleBrokenMessage;
		}

        public string ValidateBoundData(string boundData)
		{
            string ruleBrokenMessage = null;			
            if(mmType.IsEmpty(boundData))
            {
                EntityPropertyDisplayName   = "Bound Data"; 
                ruleBrokenMessage           = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BoundData", ruleBrokenMessage);
            }
		    return ruleBrokenMessage;
		}

        public string ValidateIsList(Boolean isList)
		{
            string ruleBrokenMessage = null;			
            if(mmType.IsEmpty(isList))
            {
                EntityPropertyDisplayName   = "Is List"; 
                ruleBrokenMessage           = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsList", ruleBrokenMessage);
            }
		    return ruleBrokenMessage;
		}

        public string ValidateIsActive(Boolean isActive)
		{
            string ruleBrokenMessage = null;			
            if(mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName   = "Is Active"; 
                ruleBrokenMessage           = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", ruleBrokenMessage);
            }
		    return ruleBrokenMessage;
		}

        public string ValidateCreated(DateTime created)
		{
            string ruleBrokenMessage = null;			
            if(mmType.IsEmpty(created))
            {
                EntityPropertyDisplayName   = "Created"; 
                ruleBrokenMessage           = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", ruleBrokenMessage);
            }
		    return ruleBrokenMessage;
		}

        public string ValidateCreatedBy(string createdBy)
		{
            string ruleBrokenMessage = null;			
            if(mmType.IsEmpty(createdBy))
            {
                EntityPropertyDisplayName   = "Created By"; 
                ruleBrokenMessage           = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", ruleBrokenMessage);
            }
		    return ruleBrokenMessage;
		}

		/// <summary>
		/// This hook is left empty, so no rules beyond the required fields apply unless an override
		/// adds them.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}

		
    }
}
#pragma warning restore 1591
