using System;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business rules for the TimeRecord business object.
	/// </summary>
	public sealed class TimeRecordRules: ABusinessRule
	{
		/// <summary>
		/// Overloaded constuctor to create an instance of rulesObject.
		/// </summary>
		/// <param name="hostObject">Host business object.</param>
		public TimeRecordRules(ImmBusinessRuleHost hostObject)
			: base(hostObject) 
		{
			// Entity-centric mode makes the framework pass entity lists to CheckRulesHook.
			this.EntityCentric = true;
					
			HookConstructor(); 
		}
				
		/// <summary>
		/// Implements the CheckRulesHook method.
		/// </summary>
		/// <param name="entityList">Entity list.</param>
		/// <returns>True if there are no broken rules.</returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// A null list adds no broken rules, so the result depends only on rules already
			// counted.
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					this.CurrentEntity = entity as mmBusinessEntity;
				
					// Only new or changed rows are validated; unchanged and deleted rows are
					// skipped.
					if ((this.CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added)
							|| (this.CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified))
					{
						var locEntity = entity as TimeRecordEntity;
						// Every required-field check runs even after one fails, so one pass
						// reports all broken rules for the entity.
						ValidateCreated(locEntity.Created);
						ValidateCreatedBy(locEntity.CreatedBy);
						ValidateDate(locEntity.Date);
						ValidateDepartmentFk(locEntity.DepartmentFk);
						ValidateStaffFk(locEntity.StaffFk);
						ValidateTypeFk(locEntity.TypeFk);
																	
						// The time-order rule runs after the required fields for each entity.
						this.CheckExtendedRulesHook(entity);
					}
				}
			}
			// The count covers every entity in the list, so one bad record makes the whole save
			// fail.
			return (this.ErrorProviderBrokenRuleCount == 0);
		}
		
		/// <summary>
		/// Validate Created field.
		/// </summary>
		/// <param name="created">Created field.</param>
		/// <returns>Error string.</returns>
		public string ValidateCreated(DateTime created)
		{
			string errMsg = null;
			// The empty test decides whether the field counts as missing; for a DateTime this is
			// whatever value mmType treats as empty.
			if (mmType.IsEmpty(created))
			{
				this.EntityPropertyDisplayName = "Created";
				errMsg = this.RequiredFieldMessagePrefix 
							+ this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", errMsg);
			}
			return errMsg;
		}
			
		/// <summary>
		/// Validate CreatedBy field.
		/// </summary>
		/// <param name="createdBy">CreatedBy field.</param>
		/// <returns>Error string.</returns>
		public string ValidateCreatedBy(string createdBy)
		{
			string errMsg = null;
			if (mmType.IsEmpty(createdBy))
			{
				this.EntityPropertyDisplayName = "Created By";
				errMsg = this.RequiredFieldMessagePrefix 
							+ this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				// The first argument must match the property name so the error can be linked to
				// the right field.
				AddErrorProviderBrokenRule("CreatedBy", errMsg);
			}
			return errMsg;
		}
			
		/// <summary>
		/// Validate Date field.
		/// </summary>
		/// <param name="date">Date field.</param>
		/// <returns>Error string.</returns>
		public string ValidateDate(DateTime date)
		{
			string errMsg = null;
			if (mmType.IsEmpty(date))
			{
				this.EntityPropertyDisplayName = "Date";
				errMsg = this.RequiredFieldMessagePrefix 
							+ this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Date", errMsg);
			}
			return errMsg;
		}
			
		/// <summary>
		/// Validate DepartmentFk field.
		/// </summary>
		/// <param name="departmentFk">DepartmentFk field.</param>
		/// <returns>Error string.</returns>
		public string ValidateDepartmentFk(int departmentFk)
		{
			string errMsg = null;
			// A foreign key that mmType treats as empty is reported as missing.
			if (mmType.IsEmpty(departmentFk))
			{
				this.EntityPropertyDisplayName = "Department Fk";
				errMsg = this.RequiredFieldMessagePrefix 
							+ this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("DepartmentFk", errMsg);
			}
			return errMsg;
		}
			
		/// <summary>
		/// Validate StaffFk field.
		/// </summary>
		/// <param name="staffFk">StaffFk field.</param>
		/// <returns>Error string.</returns>
		public string ValidateStaffFk(int staffFk)
		{
			string errMsg = null;
			if (mmType.IsEmpty(staffFk))
			{
				this.EntityPropertyDisplayName = "Staff Fk";
				errMsg = this.RequiredFieldMessagePrefix 
							+ this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("StaffFk", errMsg);
			}
			return errMsg;
		}
			
		/// <summary>
		/// Validate TypeFk field.
		/// </summary>
		/// <param name="typeFk">TypeFk field.</param>
		/// <returns>Error string.</returns>
		public string ValidateTypeFk(int typeFk)
		{
			string errMsg = null;
			if (mmType.IsEmpty(typeFk))
			{
				this.EntityPropertyDisplayName = "Type Fk";
				errMsg = this.RequiredFieldMessagePrefix 
							+ this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("TypeFk", errMsg);
			}
			return errMsg;
		}
			
		/// <summary>
		/// Extended business rules. 
		/// </summary>
		/// <param name="entity">Entity instance.</param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
			var ent = entity as TimeRecordEntity;
			if (ent != null)
			{
				// Only TimeStart and TimeEnd are compared; the Date field takes no part.
				ValidateTimeFromAfterTimeStart(ent.TimeStart, ent.TimeEnd);
			}
		}
				
		/// <summary>
		/// Validate TimeEnd after TimeStart field.
		/// </summary>
		/// <param name="timeStart">Time Start.</param>
		/// <param name="timeEnd">Time End.</param>
		public string ValidateTimeFromAfterTimeStart(DateTime? timeStart, DateTime? timeEnd)
		{
			string errMsg = null;
			// A record with no end time passes, so an open clock-in is allowed.
			if (timeEnd != null)
			{
				// An end time with no start fails. Equal times fail too: a 09:00 start with a
				// 09:00 end is rejected.
				if (timeStart == null || timeEnd.Value <= timeStart.Value)
				{
					this.EntityPropertyDisplayName = "TimeEnd";
					// The message is built with the required-field prefix and suffix around a
					// fixed sentence.
					errMsg = this.RequiredFieldMessagePrefix
								+ "Cannot have end time before start time"
								+ this.RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("TimeEnd", errMsg);
				}
			}
			return errMsg;
		}

	}
}
