/*
 * Validates secondary contact entities before a save. It requires Created and CreatedBy on new or
 * changed rows and records each failure as a broken rule keyed by property name.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
   public class SecondaryContactRules : ABusinessRule
	{
		public SecondaryContactRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Sets CurrentEntity for each entity in turn and checks only rows whose state is Added or
		/// Modified, skipping all others. It returns true only when the broken-rule count read
		/// after the loop is zero.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					CurrentEntity = entity as mmBusinessEntity;

					if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added  ||
						 CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
					{
			            SecondaryContactEntity SecondaryContact = entity as SecondaryContactEntity;

						ValidateCreated(SecondaryContact.Created);
						ValidateCreatedBy(SecondaryContact.CreatedBy);
						CheckExtendedRulesHook(entity);
					}
				}
			}

			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Returns the message it recorded, or null when created has a value. The display name
		/// feeds into the message, while the rule key stays "Created".
		/// </summary>
		public string ValidateCreated( DateTime? created)
		{
			string brokenRuleDescription = null;

			if (mmType.IsEmpty(created))
			{
				EntityPropertyDisplayName = "Created";

				brokenRuleDescription = RequiredFieldMessagePrefix + EntityPropertyDisplayName +	RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Created", brokenRuleDescription);
			}

			return brokenRuleDescription;
		}

		public string ValidateCreatedBy(string createdBy)
		{
			string brokenRuleDescription = null;

			if (mmType.IsEmpty(createdBy))
			{
				EntityPropertyDisplayName = "Created By";

				brokenRuleDescription = RequiredFieldMessagePrefix + EntityPropertyDisplayName +	RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("CreatedBy", brokenRuleDescription);
			}

			return brokenRuleDescription;
		}

      /// <summary>
      /// An empty extension point, called once for each added or modified entity after the two
      /// required-field checks.
      /// </summary>
      public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
      {
      }
   }
}
