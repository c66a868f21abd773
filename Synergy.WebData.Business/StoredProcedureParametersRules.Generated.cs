/*
 * Validates stored procedure parameter entities before they are saved. CheckRulesHook walks the
 * list, checks only entities whose DataRow is added or modified, and for each runs the per-column
 * Validate methods and then the CheckExtendedRulesHook extension point. Each Validate method
 * records a broken rule against the column name when mmType.IsEmpty reports the value empty and
 * returns the message, or returns null otherwise. The overall result is true only when the broken
 * rule count is zero.
 */
using System;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class StoredProcedureParametersRules : ABusinessRule
	{
		public StoredProcedureParametersRules(ImmBusinessRuleHost hostObject): base(hostObject) 
		{ 
			// The rules are marked entity-centric before HookConstructor runs.
			this.EntityCentric = true; 
			HookConstructor();  
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					CurrentEntity = entity as mmBusinessEntity;
					// Unchanged and deleted rows are skipped, so an untouched record with an empty
					// required column does not fail the check.
					if(CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
					{
					    var castEntity = entity as StoredProcedureParametersEntity;
						// Edited, EditedBy and the primary key are not validated here; the
						// extended hook runs after the built-in checks for each entity.
						ValidateBoundData(castEntity.BoundData);  
						ValidateCreated(castEntity.Created);  
						ValidateCreatedBy(castEntity.CreatedBy);  
						ValidateIsActive(castEntity.IsActive);  
						ValidateIsList(castEntity.IsList);  
						ValidateParameter(castEntity.Parameter);  
						ValidateReportWindowFk(castEntity.ReportWindowFk);  
						CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}
			// Any recorded broken rule makes this false, so one invalid entity fails the whole
			// list.
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string ValidateBoundData(string boundData)
		{
			string error = null;
			if (mmType.IsEmpty(boundData))
			{
				EntityPropertyDisplayName = "Bound Data";
				// The message is the shared prefix, the display name and the shared suffix, for
				// example prefix + "Bound Data" + suffix; the display name also stays in
				// EntityPropertyDisplayName.
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BoundData", error);
			}
			return error;
		}
		public string ValidateCreated(System.DateTime created)
		{
			string error = null;
			if (mmType.IsEmpty(created))
			{
				EntityPropertyDisplayName = "Created";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", error);
			}
			return error;
		}
		public string ValidateCreatedBy(string createdBy)
		{
			string error = null;
			if (mmType.IsEmpty(createdBy))
			{
				EntityPropertyDisplayName = "Created By";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", error);
			}
			return error;
		}
		public string ValidateIsActive(bool isActive)
		{
			string error = null;
			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", error);
			}
			return error;
		}
		public string ValidateIsList(bool isList)
		{
			string error = null;
			if (mmType.IsEmpty(isList))
			{
				EntityPropertyDisplayName = "Is List";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsList", error);
			}
			return error;
		}
		public string ValidateParameter(string parameter)
		{
			string error = null;
			if (mmType.IsEmpty(parameter))
			{
				EntityPropertyDisplayName = "Parameter";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Parameter", error);
			}
			return error;
		}
		public string ValidateReportWindowFk(int reportWindowFk)
		{
			string error = null;
			if (mmType.IsEmpty(reportWindowFk))
			{
				EntityPropertyDisplayName = "Report Window Fk";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName  + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ReportWindowFk", error);
			}
			return error;
		}

		#region Extended Methods
        /// <summary>
        /// This method is complete user controlled and allows the user to apply more complex validations
        /// than the rest of the methods of this class allow.  However, you need to manually call the methods
        /// like ErrorCollectionViewer.Instance.ErrorCountChanged, this.ErrorProviderBrokenRuleCount and the like
        /// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
	#endregion
	}
}
