/*
 * Checks stored-file entities for required values and records each failure as a broken rule on the
 * base class. CheckRulesHook walks the list, points CurrentEntity at each entity, calls one
 * validator per required property, then calls the extended-rules hook. It succeeds only when the
 * base's broken-rule count is zero. Each validator builds its message from the base prefix, a
 * display name and the suffix, registers it under the property name, and also returns it, or null
 * when the value passes.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class StoredFileRules : ABusinessRule
	{
		#region " Class Definition "
	
		/// <summary>
		/// EntityCentric is set before HookConstructor runs, so the hook already sees
		/// entity-centric mode.
		/// </summary>
		public StoredFileRules(ImmBusinessRuleHost hostObject) : base (hostObject)
		{
            this.EntityCentric = true;
			HookConstructor();
		}
				
		#endregion

		#region " Rule Checking "

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
            foreach (EntityType entity in entityList)
            {                
                this.CurrentEntity = entity as mmBusinessEntity;
                // The as cast gives null for any entity that is not a StoredFileEntity, and the
                // property reads below would then throw NullReferenceException.
                StoredFileEntity currentEntity = entity as StoredFileEntity;

                // Captain, Client, EditedBy, EventFiles, LastUpdated, Sequence and Staff are not
                // checked. Validators run in this order and none stops the others, so one entity
                // can add several broken rules.
                this.ValidateCreated(currentEntity.Created);
                this.ValidateCreatedBy(currentEntity.CreatedBy);
                this.ValidateDescription(currentEntity.Description);
                this.ValidateFileData(currentEntity.FileData);
                this.ValidateFileName(currentEntity.FileName);
                this.ValidateFileType(currentEntity.FileType);
                this.ValidateIsPublic(currentEntity.IsPublic);
                this.ValidateSource(currentEntity.Source);
                this.ValidateTags(currentEntity.Tags);

                this.CheckExtendedRulesHook(entity);

            }
			// The count is not reset in this method, so it covers every entity in the list: one
			// empty Tags on any entity makes the whole call return false. An empty list returns
			// true only if the count was already zero.
			return (this.ErrorProviderBrokenRuleCount == 0);
		}

		public string ValidateCreated(DateTime created)
		{
			string brokenRuleMessage = null;

            if ((mmType.IsEmpty(created)))
            {
                this.EntityPropertyDisplayName = "Created";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", brokenRuleMessage);
            }

            return brokenRuleMessage;
		}

		public string ValidateCreatedBy(string createdBy)
		{
			string brokenRuleMessage = null;

            // CreatedBy, Description, Source and Tags pass true as the second argument of IsEmpty,
            // while FileName and FileType use the one-argument form.
            if ((mmType.IsEmpty(createdBy, true)))
            {
                this.EntityPropertyDisplayName = "Created By";
                // For example, the display text "Created By" sits between the prefix and suffix,
                // while the rule is registered under the property name "CreatedBy", which differs
                // from that text.
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", brokenRuleMessage);
            }

            return brokenRuleMessage;
		}

		public string ValidateDescription(string description)
		{
			string brokenRuleMessage = null;

            if ((mmType.IsEmpty(description, true)))
            {
                this.EntityPropertyDisplayName = "Description";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Description", brokenRuleMessage);
            }

            return brokenRuleMessage;
		}

		public string ValidateFileName(string fileName)
		{
			string brokenRuleMessage = null;

            if ((mmType.IsEmpty(fileName)))
            {
                this.EntityPropertyDisplayName = "File Name";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("FileName", brokenRuleMessage);
            }

            return brokenRuleMessage;
		}

		public string ValidateFileType(string fileType)
		{
			string brokenRuleMessage = null;

            if ((mmType.IsEmpty(fileType)))
            {
                this.EntityPropertyDisplayName = "File Type";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("FileType", brokenRuleMessage);
            }

            return brokenRuleMessage;
		}

		public string ValidateIsPublic(bool isPublic)
		{
			string brokenRuleMessage = null;

            if ((mmType.IsEmpty(isPublic)))
            {
                this.EntityPropertyDisplayName = "Is Public";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsPublic", brokenRuleMessage);
            }

            return brokenRuleMessage;
		}

		public string ValidateSource(string source)
		{
			string brokenRuleMessage = null;

            if ((mmType.IsEmpty(source, true)))
            {
                this.EntityPropertyDisplayName = "Source";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Source", brokenRuleMessage);
            }

            return brokenRuleMessage;
		}

		public string ValidateTags(string tags)
		{
			string brokenRuleMessage = null;

            if ((mmType.IsEmpty(tags, true)))
            {
                this.EntityPropertyDisplayName = "Tags";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Tags", brokenRuleMessage);
            }

            return brokenRuleMessage;
		}

		/// <summary>
		///	Responsible for handling all extended/complex rule actions. Invoked by the base CheckRules() method.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
    
        #endregion

		#region " Public Property Validation "

        public string ValidateFileData(byte[] fileData)
		{
			string brokenRuleMessage = null;

            // The length test also rejects a zero-length array, so both null and new byte[0] break
            // this rule. The length test runs only after IsEmpty.
            if ((mmType.IsEmpty(fileData)) || (fileData.Length == 0))
            {
                this.EntityPropertyDisplayName = "File Data";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("FileData", brokenRuleMessage);
            }

            return brokenRuleMessage;			
		}

		#endregion		
	}
}
