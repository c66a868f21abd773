/*
 * Validates contact-info entities before save by checking four required fields on each new or
 * changed row. CheckRulesHook walks the list and sets CurrentEntity for each item. It then runs
 * the required-field checks in a fixed order, followed by the extended hook. Each failing check
 * records a broken rule under its column name, and the method reports success only when
 * ErrorProviderBrokenRuleCount is zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class ContactInfoRules : ABusinessRule
	{
        public ContactInfoRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
			EntityCentric = true;
            HookConstructor();
        }
		public override bool CheckRulesHook<EntityType> (mmBindingList<EntityType> entityList)
		{
			if (entityList != null)  {
				foreach (EntityType entity in entityList)  {
					CurrentEntity = (object)entity as mmBusinessEntity;
					// Rows that are Unchanged, Deleted or Detached are skipped, so only inserts
					// and edits are validated.
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)  {
						// Each item must be a ContactInfoEntity, because the as cast yields null
						// for any other type and the property reads below would then throw.
						ContactInfoEntity businessEntity = (object)entity as ContactInfoEntity;
						ValidateCodesFk(businessEntity.CodesFk);
						ValidateCreated(businessEntity.Created);
						ValidateCreatedBy(businessEntity.CreatedBy);
						ValidateIsActive(businessEntity.IsActive);
						CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}
			// With a null list, or one holding no added or modified rows, no rule runs, so the
			// result depends only on broken rules already counted.
			return ErrorProviderBrokenRuleCount == 0;
		}
        public string ValidateCodesFk(Int32 codesFk)
        {
			// Stays null when the value passes, so callers can test the return for null. On
			// failure it is the prefix, display name and suffix joined, e.g.
			// RequiredFieldMessagePrefix + "Codes Fk" + RequiredFieldMessageSuffix.
			string brokenRuleMessage = null;
            if (mmType.IsEmpty(codesFk)) {
				EntityPropertyDisplayName = "Codes Fk";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CodesFk", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string ValidateCreated(DateTime created)
        {
			string brokenRuleMessage = null;
            if (mmType.IsEmpty(created)) {
				EntityPropertyDisplayName = "Created";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string ValidateCreatedBy(String createdBy)
        {
			string brokenRuleMessage = null;
            if (mmType.IsEmpty(createdBy)) {
				EntityPropertyDisplayName = "Created By";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string ValidateIsActive(Boolean isActive)
        {
			string brokenRuleMessage = null;
            if (mmType.IsEmpty(isActive)) {
				EntityPropertyDisplayName = "Is Active";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
		/// <summary>
		/// Empty override point that runs after the four required-field checks for each added or
		/// modified entity.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
	}
}
