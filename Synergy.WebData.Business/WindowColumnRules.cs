/*
 * Validates window column entities before they are saved. CheckRulesHook walks the list, and for
 * each entity whose row is new or modified it runs the required-field checks in a fixed order and
 * then the extension hook, each failed check adding a broken rule keyed by property name. The
 * result is true only when the broken-rule count is zero after the loop. Edited, EditedBy and
 * StringFormat are not checked.
 */
using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;



namespace Synergy.WebData.Business
{
	public class WindowColumnRules : ABusinessRule
	{
		#region Constructor

		/// <summary>
		/// EntityCentric is set before HookConstructor runs, so the hook already sees it as true.
		/// </summary>
		public WindowColumnRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}
		#endregion
	
		#region Public rule check methods

		/// <summary>
		/// A null list skips the loop and the count test is returned as is. Each entity must be
		/// both an mmBusinessEntity and a WindowColumnEntity, since either cast yielding null
		/// throws on the next member access; deleted and unchanged rows are skipped. CurrentEntity
		/// is left pointing at the last entity examined.
		/// </summary>
		public override bool CheckRulesHook<EntityType>( mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					CurrentEntity = entity as mmBusinessEntity;

					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
						CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						WindowColumnEntity windowColumnsEntity  = entity as WindowColumnEntity; 
			
						ValidateWindowsFk(windowColumnsEntity.WindowsFk);
						ValidateSequence(windowColumnsEntity.Sequence);
						ValidateColumnHeader(windowColumnsEntity.ColumnHeader);
						ValidateBoundData(windowColumnsEntity.BoundData);
						ValidateIsActive(windowColumnsEntity.IsActive);
						ValidateCreated(windowColumnsEntity.Created);
						ValidateCreatedBy(windowColumnsEntity.CreatedBy);

						CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}
			return (ErrorProviderBrokenRuleCount == 0);
		}
		#endregion

		#region Public entity validation methods

		/// <summary>
		/// Each Validate method returns null when the value passes; otherwise it returns the
		/// prefix, display name and suffix joined, records that text as a broken rule under the
		/// property name and leaves EntityPropertyDisplayName set to the display name.
		/// </summary>
		public string ValidateWindowsFk(Int32 windowsFk)
		{
			string result = null;

			if (mmType.IsEmpty(windowsFk))
			{
				EntityPropertyDisplayName = "Windows Fk";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("WindowsFk", result);
			}

			return result;
		}

		public string ValidateSequence(Int32 sequence)
		{
			string result = null;

			// Calls the IsEmpty overload with a second argument of true, unlike the other checks.
			if (mmType.IsEmpty(sequence, true))
			{
				EntityPropertyDisplayName = "Sequence";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Sequence", result);
			}

			return result;
		}

		public string ValidateColumnHeader(string columnHeader)
		{
			string result = null;

			if (mmType.IsEmpty(columnHeader))
			{
				EntityPropertyDisplayName = "Column Header";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ColumnHeader", result);
			}

			return result;
		}

		public string ValidateBoundData(string boundData)
		{
			string result = null;

			if (mmType.IsEmpty(boundData))
			{
				EntityPropertyDisplayName = "Bound Data";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BoundData", result);
			}

			return result;
		}

		public string ValidateIsActive(bool isActive)
		{
			string result = null;

			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", result);
			}

			return result;
		}

		public string ValidateCreated(DateTime created)
		{
			string result = null;

			if (mmType.IsEmpty(created))
			{
				EntityPropertyDisplayName = "Created";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", result);
			}

			return result;
		}

		public string ValidateCreatedBy(string createdBy)
		{
			string result = null;

			if (mmType.IsEmpty(createdBy))
			{
				EntityPropertyDisplayName = "Created By";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", result);
			}

			return result;
		}
		#endregion
		
		#region Application entity validation stub methods

		/// <summary>
		/// Runs once for each new or modified entity after the built-in checks; it adds nothing, so
		/// only those checks decide the result.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
		#endregion

	} 
}
