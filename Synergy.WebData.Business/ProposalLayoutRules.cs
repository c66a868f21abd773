using System;
using System.Data;
using System.Collections.ObjectModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
namespace Synergy.WebData.Business
{
/// <summary>
/// Rules checked before proposal layout rows are saved.
/// </summary>
public class ProposalLayoutRules: ABusinessRule
{
        #region Validation methods

		public ProposalLayoutRules(ImmBusinessRuleHost hostObject): base(hostObject) 
		{ 
			// Marks the rules as entity-centric, so the framework checks entity lists instead of
			// the data table directly.
			EntityCentric = true;
			HookConstructor();
		}
		
		#region CheckRulesHook
		/// <summary>
		/// Validates every added or modified entity in the list.
		/// </summary>
		/// <param name="entityList"></param>
		/// <returns>bool</returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null) 
            {
				// Only rows that are Added or Modified are validated. Unchanged and deleted rows
				// are skipped.
				foreach (EntityType businessEntity in (Collection<EntityType>)entityList)
	            {
					CurrentEntity = businessEntity as mmBusinessEntity;
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						ProposalLayoutEntity tbEntity = businessEntity as ProposalLayoutEntity;
			// ItemFk and StoredFilesFk are not validated, so a row can have neither of them set.
			ValidateColumn(tbEntity.Column);
			ValidateColumnOrder(tbEntity.ColumnOrder);
			ValidateCreated(tbEntity.Created);
			ValidateCreatedBy(tbEntity.CreatedBy);
			ValidateDepartment(tbEntity.Department);
			ValidateEventId(tbEntity.EventId);
			ValidateIsActive(tbEntity.IsActive);
			ValidateIsWizbang(tbEntity.IsWizbang);
			ValidatePage(tbEntity.Page);

						// Extended rules run once the field checks have finished, for each changed
						// entity.
						this.CheckExtendedRulesHook<EntityType>(businessEntity);
					}
				}
			}
			// Returns false if any broken rule was recorded, counting rules from every entity in
			// the list.
			return (ErrorProviderBrokenRuleCount == 0);
		}
		#endregion CheckRulesHook

        #region Validation Methods


		/// <summary>
		/// Validation method for <see cref="IntegerValidate"/> rule for the Column field.
		/// </summary>
		/// <param name="column">The Column value.</param>
		/// <returns>An error message string, if a broken rule is detected, otherwise null.</returns>
		public string ValidateColumn(int column)
		{
			string message = null;
			// The second argument of IsEmpty is true here, unlike in ValidateEventId, so the
			// integer check here can treat values differently from that one.
			if (mmType.IsEmpty(column, true))
			{
                EntityPropertyDisplayName = "Column";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Column", message);

			}
			return message;

		}
		/// <summary>
		/// Validation method for <see cref="IntegerValidate"/> rule for the ColumnOrder field.
		/// </summary>
		/// <param name="columnOrder">The ColumnOrder value.</param>
		/// <returns>An error message string, if a broken rule is detected, otherwise null.</returns>
		public string ValidateColumnOrder(int columnOrder)
		{
			string message = null;
			if (mmType.IsEmpty(columnOrder, true))
			{
                EntityPropertyDisplayName = "Column Order";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ColumnOrder", message);

			}
			return message;

		}
		/// <summary>
		/// Validation method for <see cref="RequiredValidate"/> rule for the Created field.
		/// </summary>
		/// <param name="created">The Created value.</param>
		/// <returns>An error message string, if a broken rule is detected, otherwise null.</returns>
		public string ValidateCreated(DateTime created)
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
		/// <summary>
		/// Validation method for <see cref="RequiredValidate"/> rule for the CreatedBy field.
		/// </summary>
		/// <param name="createdBy">The CreatedBy value.</param>
		/// <returns>An error message string, if a broken rule is detected, otherwise null.</returns>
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
		/// <summary>
		/// Validation method for <see cref="RequiredValidate"/> rule for the Department field.
		/// </summary>
		/// <param name="department">The Department value.</param>
		/// <returns>An error message string, if a broken rule is detected, otherwise null.</returns>
		public string ValidateDepartment(DepartmentType department)
		{
			string message = null;
			// The enum is boxed so that the object overload of IsEmpty is used.
			if (mmType.IsEmpty((object)department))
			{
                EntityPropertyDisplayName = "Department";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Department", message);

			}
			return message;

		}
		/// <summary>
		/// Validation method for <see cref="IntegerValidate"/> rule for the EventId field.
		/// </summary>
		/// <param name="eventId">The EventId value.</param>
		/// <returns>An error message string, if a broken rule is detected, otherwise null.</returns>
		public string ValidateEventId(int eventId)
		{
			string message = null;
			// This calls IsEmpty without the extra flag that Column, ColumnOrder and Page pass.
			if (mmType.IsEmpty(eventId))
			{
                EntityPropertyDisplayName = "Event Id";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EventId", message);

			}
			return message;

		}
		/// <summary>
		/// Validation method for <see cref="RequiredValidate"/> rule for the IsActive field.
		/// </summary>
		/// <param name="isActive">The IsActive value.</param>
		/// <returns>An error message string, if a broken rule is detected, otherwise null.</returns>
		public string ValidateIsActive(bool isActive)
		{
			string message = null;
			// Whether a bool can count as empty depends on IsEmpty. If false counts as empty, then
			// an inactive row fails this rule.
			if (mmType.IsEmpty(isActive))
			{
                EntityPropertyDisplayName = "Is Active";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", message);

			}
			return message;

		}
		/// <summary>
		/// Validation method for <see cref="RequiredValidate"/> rule for the IsWizbang field.
		/// </summary>
		/// <param name="isWizbang">The IsWizbang value.</param>
		/// <returns>An error message string, if a broken rule is detected, otherwise null.</returns>
		public string ValidateIsWizbang(bool isWizbang)
		{
			string message = null;
			if (mmType.IsEmpty(isWizbang))
			{
                EntityPropertyDisplayName = "Is Wizbang";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsWizbang", message);

			}
			return message;

		}
		/// <summary>
		/// Validation method for <see cref="IntegerValidate"/> rule for the Page field.
		/// </summary>
		/// <param name="page">The Page value.</param>
		/// <returns>An error message string, if a broken rule is detected, otherwise null.</returns>
		public string ValidatePage(int page)
		{
			string message = null;
			if (mmType.IsEmpty(page, true))
			{
                EntityPropertyDisplayName = "Page";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Page", message);

			}
			return message;

		}


		/// <summary>
		/// Method to check business rules.
		/// </summary>
		/// <param name="entity">Business entity validation is to be performed upon.</param>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity) { }

        #endregion Validation methods
        #endregion

}
}
