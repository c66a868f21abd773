/*
 * Validates reporting info entities before they are saved. CheckRulesHook walks the list, checks
 * only rows that are added or modified, and runs four required-value checks plus the
 * extended-rules hook on each. Each validator returns null when its value is present; otherwise it
 * builds a required-field message and records it as a broken rule under the property name. The
 * result is true only when the base class holds no broken rules.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for ReportingInfoRules.
	/// </summary>
	public class ReportingInfoRules : ABusinessRule
	{
		public ReportingInfoRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric	= true;
			HookConstructor();
		}
		
		/// <summary>
		/// A null list skips all checks and only reports the current broken-rule count, and
		/// unchanged or deleted rows are never revalidated. Each item must be an mmBusinessEntity
		/// with a data row and also a ReportingInfoEntity, or a null cast makes the reads throw.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{	
			if (entityList != null)
			{
				foreach(EntityType entity in entityList)
				{
					CurrentEntity = entity as mmBusinessEntity;
					if(CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						ReportingInfoEntity currentEntity = entity as ReportingInfoEntity;
						

						ValidateCreated(currentEntity.Created);

						ValidateCreatedBy(currentEntity.CreatedBy);

						ValidateMenuGroupSequence(currentEntity.MenuGroupSequence);

						ValidateWindowName(currentEntity.WindowName);

						CheckExtendedRulesHook(entity);
					}
				}
			}
			return (base.ErrorProviderBrokenRuleCount == 0);
		}
		
        #region Field Validations

		public string ValidateCreated(System.DateTime created)
		{
			string message = null;
			if (mmType.IsEmpty(created))
			{
				EntityPropertyDisplayName = "Created";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", message);
			}
			return message;
		}
		
		public string ValidateCreatedBy(string createdBy)
		{
			string message = null;
			if (mmType.IsEmpty(createdBy))
			{
				EntityPropertyDisplayName = "Created By";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", message);
			}
			return message;
		}
		
		public string ValidateMenuGroupSequence(int menuGroupSequence)
		{
			string message = null;
			if (mmType.IsEmpty(menuGroupSequence , true))
			{
				EntityPropertyDisplayName = "MenuGroupSequence";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("MenuGroupSequence", message);
			}
			return message;
		}
		
		public string ValidateWindowName(string windowName)
		{
			string message = null;
			if (mmType.IsEmpty(windowName))
			{
				EntityPropertyDisplayName = "Window Name";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("WindowName", message);
			}
			return message;
		}
		
		#endregion // Field Validations
		
		/// <summary>
		/// Called once for each validated entity after the field checks; it is empty, so only the
		/// four required values can break rules.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{

		}
	}
}
