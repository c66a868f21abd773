using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System.Windows.Forms;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Checks four required fields on entities before they are saved, recording each missing one as
	/// a broken rule that CheckRulesHook counts at the end.
	/// </summary>
	public class EventStaffPublishHistoryRules : ABusinessRule
	{
		public EventStaffPublishHistoryRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Returns true only when no broken rule has been recorded; a null list checks nothing.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (var currentEntity in entityList)
				{
					CurrentEntity = currentEntity as mmBusinessEntity;

					// Only added or modified rows are checked, so unchanged and deleted rows are
					// skipped.
					if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
					{
						var entity = currentEntity as EventStaffPublishHistoryEntity;

						// All four validators run even after one fails, so one pass reports every
						// missing field.
						ValidateCreatedBy(entity.CreatedBy);
						ValidateEventFk(entity.EventFk);
						ValidateLevels(entity.Levels);
						ValidatePublishDate(entity.PublishDate);

						CheckExtendedRulesHook<EntityType>(currentEntity);
					}
				}
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Each validator returns null when the value passes; otherwise it returns the shared
		/// prefix, the field's label and the suffix, and records that message under the entity
		/// property name.
		/// </summary>
		public string ValidateCreatedBy(string createdBy)
		{
			string error = null;
			if (mmType.IsEmpty(createdBy))
			{
				// EntityPropertyDisplayName is shared state that every failing validator
				// overwrites.
				EntityPropertyDisplayName = "Created By";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", error);
			}
			return error;
		}

		public string ValidateEventFk(int eventFk)
		{
			string error = null;
			// Whether an int key counts as empty is decided by mmType.IsEmpty.
			if (mmType.IsEmpty(eventFk))
			{
				EntityPropertyDisplayName = "Event Fk";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EventFk", error);
			}
			return error;
		}

		public string ValidateLevels(string levels)
		{
			string error = null;
			if (mmType.IsEmpty(levels))
			{
				EntityPropertyDisplayName = "Levels";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Levels", error);
			}
			return error;
		}

		public string ValidatePublishDate(DateTime publishDate)
		{
			string error = null;
			if (mmType.IsEmpty(publishDate))
			{
				EntityPropertyDisplayName = "Publish Date";
				error = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("PublishDate", error);
			}
			return error;
		}

		/// <summary>
		/// Runs once per added or modified entity, after its required-field checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
	}
}
