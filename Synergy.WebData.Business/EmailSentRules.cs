/*
 * Validates a list of EmailSent entities before they are accepted. CheckRulesHook points
 * CurrentEntity at each one in turn and reads nine properties through an EmailSentEntity cast,
 * passing each to its own Validate method. It then calls the extended hook. Every Validate method
 * follows one pattern: when mmType.IsEmpty reports the value empty, it sets the shared
 * EntityPropertyDisplayName, builds a required-field message around it and records a broken rule
 * keyed by the property name. The list passes only when no broken rule has been counted after the
 * loop.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rules for the "EmailSent" entity.
    /// </summary>
    public class EmailSentRules : ABusinessRule
    {
        #region Constructors

        public EmailSentRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
            // HookConstructor is called last, so it sees EntityCentric already set.
            HookConstructor();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Validates the specified entity list.
        /// </summary>
        /// <typeparam name="EntityType">The type of the entity type.</typeparam>
        /// <param name="entityList">The entity list.</param>
        /// <returns></returns>
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is updated before the cast and the checks, so every Validate call
                // and the extended hook run against the entity now being checked. The list must
                // hold EmailSentEntity objects, because for any other type the cast yields null
                // and the property reads throw.
                CurrentEntity = entity as mmBusinessEntity;

                // Cast to get at entity accessors and properties
                EmailSentEntity accessObject = entity as EmailSentEntity;

                // Validate all required fields
                ValidateCode(accessObject.Code);
                // EmailSent.HookSetDefaultValues sets DateSent and ems_create to Utility.Now,
                // Code, Email, Subject, ems_cuser and TableName to empty strings, and TableID to
                // 0. A new entity left at its defaults therefore reaches these checks with exactly
                // those values.
                ValidateDateSent(accessObject.DateSent);
                ValidateEmail(accessObject.Email);
                Validateems_create(accessObject.ems_create);
                Validateems_cuser(accessObject.ems_cuser);
                ValidateSubject(accessObject.Subject);
                // IsActive defaults to true in EmailSent.HookSetDefaultValues, so an entity left
                // at its defaults reaches this check with true.
                ValidateIsActive(accessObject.IsActive);
                ValidateTableID(accessObject.TableID);
                ValidateTableName(accessObject.TableName);

                CheckExtendedRulesHook(entity);
            }
            // Broken rules from all entities add up, so a single failing field on any entity makes
            // the whole list fail. For example, three entities with one empty Code among them give
            // a count of 1 and a false result.
            return ErrorProviderBrokenRuleCount == 0;
        }

        /// <summary>
        /// Validates the Code property.
        /// </summary>
        /// <param name="code">The Code.</param>
        /// <returns>string</returns>
        public string ValidateCode(string code)
        {
            string errorMessage = null;

            // Code, ems_cuser, TableID and TableName are checked with the two-argument IsEmpty
            // call passing true. DateSent, Email, ems_create, Subject and IsActive use the
            // one-argument call.
            if (mmType.IsEmpty(code, true))
            {
                EntityPropertyDisplayName = "Code";
                // For Code the message is RequiredFieldMessagePrefix, then "Code", then
                // RequiredFieldMessageSuffix. The same display name is left in
                // EntityPropertyDisplayName afterwards.
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Code", errorMessage);
            }
            // The result is null when the value passes and the message when it fails, so the
            // method can also be called on its own to test one field.
            return errorMessage;
        }

        /// <summary>
        /// Validates the DateSent property.
        /// </summary>
        /// <param name="dateSent">The DateSent.</param>
        /// <returns>string</returns>
        public string ValidateDateSent(DateTime dateSent)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(dateSent))
            {
                EntityPropertyDisplayName = "Date Sent";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DateSent", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Validates the Email property.
        /// </summary>
        /// <param name="email">The Email.</param>
        /// <returns>string</returns>
        public string ValidateEmail(string email)
        {
            string errorMessage = null;

            // The value checked here comes from the semicolon split in EmailSent.LogEmail, one
            // entity per address.
            if (mmType.IsEmpty(email))
            {
                EntityPropertyDisplayName = "Email";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Email", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Validates the ems_create property.
        /// </summary>
        /// <param name="ems_create">The ems_create.</param>
        /// <returns>string</returns>
        public string Validateems_create(DateTime ems_create)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(ems_create))
            {
                // The display name "emscreate" goes into the message text, while the broken rule
                // stays keyed by "ems_create".
                EntityPropertyDisplayName = "emscreate";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ems_create", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Validates the ems_cuser property.
        /// </summary>
        /// <param name="ems_cuser">The ems_cuser.</param>
        /// <returns>string</returns>
        public string Validateems_cuser(string ems_cuser)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(ems_cuser, true))
            {
                // As with ems_create, the display name "emscuser" appears in the message, while
                // the rule key keeps the underscore.
                EntityPropertyDisplayName = "emscuser";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ems_cuser", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Validates the IsActive property.
        /// </summary>
        /// <param name="isActive">The IsActive.</param>
        /// <returns>string</returns>
        public string ValidateIsActive(bool isActive)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Validates the Subject property.
        /// </summary>
        /// <param name="subject">The Subject.</param>
        /// <returns>string</returns>
        public string ValidateSubject(string subject)
        {
            string errorMessage = null;

            // EmailSent.LogEmail sets Subject from the caller's subject cut to 200 characters by
            // Left, before this check sees it.
            if (mmType.IsEmpty(subject))
            {
                EntityPropertyDisplayName = "Subject";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Subject", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Validates the TableID property.
        /// </summary>
        /// <param name="tableID">The TableID.</param>
        /// <returns>string</returns>
        public string ValidateTableID(int tableID)
        {
            string errorMessage = null;

            // TableID is an int, and here the two-argument IsEmpty call is used, so its result for
            // the default 0 decides whether a new entity fails this check.
            if (mmType.IsEmpty(tableID, true))
            {
                EntityPropertyDisplayName = "Table ID";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("TableID", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Validates the TableName property.
        /// </summary>
        /// <param name="tableName">The TableName.</param>
        /// <returns>string</returns>
        public string ValidateTableName(string tableName)
        {
            string errorMessage = null;

            // EmailSent.LogEmail fills TableName from the caller's value cut to 50 characters by
            // Left.
            if (mmType.IsEmpty(tableName, true))
            {
                EntityPropertyDisplayName = "Table Name";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("TableName", errorMessage);
            }
            return errorMessage;
        }

        #endregion


        #region Extended Methods

        /// <summary>
        /// Runs once per entity after all nine field checks. It is empty here and adds no rules,
        /// and any cross-field checks would go in it.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
        #endregion
    }
}
