using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business rules for the <b>Synergy.UserToDo</b> table.
	/// </summary>
	public class UserToDoRules : ABusinessRule
	{
        #region Constructor

        /// <summary>
		/// Template "Plan B" constructor--no factory methods.
		/// </summary>
		/// <param name="hostObject">Refers to the BusinessObject that contains this rules object.</param>
		public UserToDoRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            // Set before the hook so any extension code sees entity-centric validation already
            // enabled.
            EntityCentric = true;
            HookConstructor();

            return;
		}

        #endregion

		#region Overridden Methods

        /// <summary>
		/// Overridden method, required for mmBindingList optimization.
		/// </summary>
		public override bool CheckRulesHook<EntityType> (mmBindingList<EntityType> entityList)
        {
            if (entityList != null)
            {
                foreach (EntityType entity in entityList)
                {
                    // Each entity becomes CurrentEntity in turn, so broken rules are attributed to
                    // the entity under test.
                    CurrentEntity = entity as mmBusinessEntity;

                    // Only new or changed rows are checked; unchanged and deleted rows are
                    // skipped.
                    if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added
                        || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                    {
                        UserToDoEntity UserToDo_entity = entity as UserToDoEntity;
                        // All validators run even after a failure, so every missing field is
                        // reported in one pass.
                        ValidateCreated(UserToDo_entity.Created);
                                             ValidateCreatedBy(UserToDo_entity.CreatedBy);
                                             ValidateDescription(UserToDo_entity.Description);
                                             ValidateDueDate(UserToDo_entity.DueDate);
                                             ValidateIsActive(UserToDo_entity.IsActive);
                                             ValidateUserFk(UserToDo_entity.UserFk);
                                            CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            // The result counts broken rules accumulated on this rules object, including any
            // recorded before this call.
            return (ErrorProviderBrokenRuleCount == 0);
        }
		/// <summary>
		/// Non-throwing version of CheckPropertyRules designed for use by BindingSource Binding.Format events.
		/// </summary>
		public string ValidateCreated(DateTime created)
        {
            string errorMsg = null;
                        // A Created value counted as empty by the library is reported as a
                        // required field; defaults set it to the current time.
                        if (mmType.IsEmpty(created))
                        {
                            EntityPropertyDisplayName = "Created";
                            // The message is built from the shared prefix and suffix around the
                            // display name, for example prefix + "Created" + suffix.
                            errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                            AddErrorProviderBrokenRule("Created", errorMsg);
                        }
    
            // Null means valid; otherwise the same text that was added as a broken rule is
            // returned for display.
            return errorMsg;
        }

		/// <summary>
		/// Non-throwing version of CheckPropertyRules designed for use by BindingSource Binding.Format events.
		/// </summary>
		public string ValidateCreatedBy(string createdBy)
        {
            string errorMsg = null;
            // Null or empty user names fail, which covers a missing user lookup at creation.
            if (mmType.IsEmpty(createdBy))
            {
                            EntityPropertyDisplayName = "Created By";
                            errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", errorMsg);
            }
            return errorMsg;
        }

		/// <summary>
		/// Non-throwing version of CheckPropertyRules designed for use by BindingSource Binding.Format events.
		/// </summary>
		public string ValidateDescription(string description)
        {
            string errorMsg = null;
            // New items start with an empty description, so this rule forces the caller to supply
            // one.
            if (mmType.IsEmpty(description))
            {
                            EntityPropertyDisplayName = "Description";
                            errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Description", errorMsg);
            }
            return errorMsg;
        }

		/// <summary>
		/// Non-throwing version of CheckPropertyRules designed for use by BindingSource Binding.Format events.
		/// </summary>
		public string ValidateDueDate(DateTime dueDate)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(dueDate))
            {
                            EntityPropertyDisplayName = "Due Date";
                            errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DueDate", errorMsg);
            }
            return errorMsg;
        }

		/// <summary>
		/// Non-throwing version of CheckPropertyRules designed for use by BindingSource Binding.Format events.
		/// </summary>
		public string ValidateIsActive(bool isActive)
        {
            string errorMsg = null;
            // Whether false counts as empty is decided by the library, so this rule may reject
            // inactive items on save.
            if (mmType.IsEmpty(isActive))
            {
                            EntityPropertyDisplayName = "Is Active";
                            errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errorMsg);
            }
            return errorMsg;
        }

		/// <summary>
		/// Non-throwing version of CheckPropertyRules designed for use by BindingSource Binding.Format events.
		/// </summary>
		public string ValidateUserFk(int userFk)
        {
            string errorMsg = null;
            // A zero key is treated as missing, so an item must be linked to a real user before
            // saving.
            if (mmType.IsEmpty(userFk))
            {
                            EntityPropertyDisplayName = "User Fk";
                            errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("UserFk", errorMsg);
            }
            return errorMsg;
        }

		/// <summary>
		/// Hook for class extension.
		/// </summary>
		/// <param name="entity"></param>
		public override void CheckExtendedRulesHook<EntityType> (EntityType entity)
        {
            return;
        }

        #endregion
    }
}//End of namespace
