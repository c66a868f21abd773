/*
 * Validates TwilioFlowLog entities before they are saved. Each new or modified entity must have a
 * type, responder id, sent time and sender, and each missing value is recorded as a broken rule
 * under its property name. The save passes only when no broken rules remain.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class TwilioFlowLogRules : ABusinessRule
	{
		#region	Constructor

		public TwilioFlowLogRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		#endregion

		#region	Rules

		/// <summary>
		/// Runs over the whole list and reports the result through the broken-rule count, so one
		/// bad entity fails the save for all of them. Unchanged and deleted rows are skipped, and a
		/// null list checks nothing.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					CurrentEntity = entity as mmBusinessEntity;
					
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
						CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						var item = entity as TwilioFlowLogEntity;

						ValidateType(item.Type);
						ValidateResponderId(item.ResponderId);
						ValidateSent(item.Sent);
						ValidateSender(item.Sender);
						//	This must be the last method called for the entity
						CheckExtendedRulesHook(entity);
					}
				}
			}

			return ErrorProviderBrokenRuleCount == 0;
		}

		#endregion

		#region	Special Validation

		/// <summary>
		/// Each validator works the same way. When its value counts as empty under mmType.IsEmpty,
		/// it returns the composed required-field message and records it against the property name;
		/// otherwise it returns null.
		/// </summary>
		public string ValidateType(string type)
		{
			string retVal = null;

			if (mmType.IsEmpty(type))
			{
				EntityPropertyDisplayName = "Type";
				retVal = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Type", retVal);
			}

			return retVal;
		}

		public string ValidateResponderId(int responderId)
		{
			string retVal = null;

			if (mmType.IsEmpty(responderId))
			{
				EntityPropertyDisplayName = "Responder Id";
				retVal = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ResponderId", retVal);
			}

			return retVal;
		}

		public string ValidateSent(System.DateTime sent)
		{
			string retVal = null;

			if (mmType.IsEmpty(sent))
			{
				EntityPropertyDisplayName = "Sent";
				retVal = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Sent", retVal);
			}

			return retVal;
		}

		public string ValidateSender(string sender)
		{
			string retVal = null;

			if (mmType.IsEmpty(sender))
			{
				EntityPropertyDisplayName = "Sender";
				retVal = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Sender", retVal);
			}

			return retVal;
		}

		#endregion

		#region	Extended Business Rules Hook

		/// <summary>
		/// Empty hook. Rules added here run after the four required-field checks for each added or
		/// modified entity.
		/// </summary>
		public	override		void	CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
		#endregion
	}
}
