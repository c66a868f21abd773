using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class ReportWindowRules : ABusinessRule
	{
		public ReportWindowRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			
			// Entity-centric mode makes rule checks run against the entity properties rather than
			// the raw data row.
			EntityCentric = true;
			
			//	Called by ControllerObject - used to make any required object customizations
			HookConstructor();
			
		}
		
		/// <summary>
		/// Validates only rows that are added or modified; unchanged and deleted rows are skipped.
		/// Returns true only when no broken rule was recorded on this object.
		/// </summary>
		public override Boolean CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if(entityList != null) 
			{
				foreach (EntityType entity in entityList)  // use foreach on each list item
				{
					// The cast and row access assume every list item is an mmBusinessEntity with a
					// DataRow; any other item fails here.
					CurrentEntity = entity as mmBusinessEntity;
					
					if(CurrentEntity.GetDataRow().RowState == DataRowState.Added 
						|| CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						ReportWindowEntity currRec = entity as ReportWindowEntity;
						// Each check runs even after an earlier one fails, so every missing field
						// is reported together.
						ValidateCreated(currRec.Created);
						ValidateCreatedBy(currRec.CreatedBy);
						// IsEmpty never counts a bool as empty, so a false IsActive, ShowFromDate
						// or ShowToDate passes.
						ValidateIsActive(currRec.IsActive);
						ValidateShowFromDate(currRec.ShowFromDate);
						ValidateShowToDate(currRec.ShowToDate);
						ValidateStoredProcedure(currRec.StoredProcedure);
						ValidateWindowSubtitle(currRec.WindowSubtitle);
						ValidateWindowTitle(currRec.WindowTitle);
						
						// Cross-field rules run after the single-field checks and only for added
						// or modified rows.
						CheckExtendedRulesHook(entity);
					}
				}
			}				
			return (ErrorProviderBrokenRuleCount == 0);
		}
		
		public string ValidateCreated(DateTime created)
		{
			string testRuleStatus = null; 
			//    Checks to make sure that the EntityProperty object is not empty, null, or equal to zero.
			if (mmType.IsEmpty(created))
			{
				EntityPropertyDisplayName = "Created";
				testRuleStatus = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", testRuleStatus);
			}
			return testRuleStatus;
		}
		
		public string ValidateCreatedBy(string createdBy)
		{
			string testRuleStatus = null; 
			//    Checks to make sure that the EntityProperty object is not empty, null, or equal to zero.
			if (mmType.IsEmpty(createdBy))
			{
				EntityPropertyDisplayName = "Created By";
				testRuleStatus = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", testRuleStatus);
			}
			return testRuleStatus;
		}
		
		public string ValidateIsActive(Boolean isActive)
		{
			string testRuleStatus = null; 
			//    Checks to make sure that the EntityProperty object is not empty, null, or equal to zero.
			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				testRuleStatus = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", testRuleStatus);
			}
			return testRuleStatus;
		}
		
		public string ValidateShowFromDate(Boolean showFromDate)
		{
			string testRuleStatus = null; 
			//    Checks to make sure that the EntityProperty object is not empty, null, or equal to zero.
			if (mmType.IsEmpty(showFromDate))
			{
				EntityPropertyDisplayName = "Show From Date";
				testRuleStatus = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShowFromDate", testRuleStatus);
			}
			return testRuleStatus;
		}
		
		public string ValidateShowToDate(Boolean showToDate)
		{
			string testRuleStatus = null; 
			//    Checks to make sure that the EntityProperty object is not empty, null, or equal to zero.
			if (mmType.IsEmpty(showToDate))
			{
				EntityPropertyDisplayName = "Show To Date";
				testRuleStatus = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShowToDate", testRuleStatus);
			}
			return testRuleStatus;
		}
		
		public string ValidateStoredProcedure(string storedProcedure)
		{
			string testRuleStatus = null; 
			//    Checks to make sure that the EntityProperty object is not empty, null, or equal to zero.
			if (mmType.IsEmpty(storedProcedure))
			{
				EntityPropertyDisplayName = "Stored Procedure";
				testRuleStatus = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("StoredProcedure", testRuleStatus);
			}
			return testRuleStatus;
		}
		
		public string ValidateWindowSubtitle(string windowSubtitle)
		{
			string testRuleStatus = null; 
			//    Checks to make sure that the EntityProperty object is not empty, null, or equal to zero.
			if (mmType.IsEmpty(windowSubtitle))
			{
				EntityPropertyDisplayName = "Window Subtitle";
				testRuleStatus = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("WindowSubtitle", testRuleStatus);
			}
			return testRuleStatus;
		}
		
		public string ValidateWindowTitle(string windowTitle)
		{
			string testRuleStatus = null; 
			//    Checks to make sure that the EntityProperty object is not empty, null, or equal to zero.
			if (mmType.IsEmpty(windowTitle))
			{
				EntityPropertyDisplayName = "Window Title";
				testRuleStatus = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("WindowTitle", testRuleStatus);
			}
			return testRuleStatus;
		}
		
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
			ReportWindowEntity currentEntity = entity as ReportWindowEntity;
			ValidateOffsets(currentEntity);
			
		}
		
		/// <summary>
		/// Equal offsets pass; only an end offset below the start fails. Example: FromDateOffset 7
		/// with ToDateOffset 3 fails, 3 with 3 passes. A null entity throws here.
		/// </summary>
		public string ValidateOffsets(ReportWindowEntity currentEntity)
		{
			string testRuleStatus = null;
			if(currentEntity.ToDateOffset < currentEntity.FromDateOffset)
			{
				EntityPropertyDisplayName = "ToDateOffset";
				testRuleStatus = EntityPropertyDisplayName + 
					" must be greater than or equal to FromDateOffset";
				AddErrorProviderBrokenRule("ToDateOffset", testRuleStatus);
			}
			return testRuleStatus;
		}
	}
}
