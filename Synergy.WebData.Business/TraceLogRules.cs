using System;
using System.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rule used for business object with unique Entity.
    /// </summary>
    /// <remarks>
    /// Wizard generated code updated: 01/28/2021 4:42:20 PM
    /// </remarks>
    public class TraceLogRules : ABusinessRule
    {
        /// <summary>
        /// TraceLogRules validates TraceLog entities one at a time; EntityCentric is set before
        /// HookConstructor so any hook code already runs in entity-centric mode.
        /// </summary>
        public TraceLogRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }
        
        /// <returns>
        /// True, if all the rules were validated.
        /// </returns>
        /// <remarks>
        /// Wizard generated code updated: 01/28/2021 4:42:20 PM
        /// </remarks>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // A null list is skipped and the method still reports success as long as no broken
            // rule was already recorded; an empty list does the same.
            if (entityList != null) // if the list contains one or more items
            {
                // Create Current entity from entity list
                foreach (EntityType entity in entityList)
                {
                    // CurrentEntity must be set before any Validate call, because the broken rules
                    // added below are recorded against whatever entity is current.
                    CurrentEntity = entity as mmBusinessEntity;

                    // if current entity has not deleted, then check rules.
                    // entity will be either Added or Modified here.
                    // it neach to check for changes, as they might have changed for Broken Rules Messages Window.

                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        TraceLogEntity currentEntity = entity as TraceLogEntity;
                        // Each validator adds its own broken rule and returns the message, so all
                        // missing fields are reported together rather than stopping at the first.
                        ValidateTraceType(currentEntity.TraceType);
                        ValidateUser(currentEntity.User);
                        ValidateWhen(currentEntity.When);

                        // call CheckExtendedrulesHook, if someone needs to validate more(check Bank Rule)
                        CheckExtendedRulesHook(entity);
                    }
                }
            }
            // Success means no broken rule was counted across every entity checked in this call.
            return ErrorProviderBrokenRuleCount == 0;
        }

        #region Validate Methods

        /// <summary>
        /// Returns null when a trace type is present; otherwise returns the required-field message
        /// and records it under the "TraceType" property name.
        /// </summary>
        public string ValidateTraceType(string traceType)
        {
            string validationMessage = null;
            if (mmType.IsEmpty(traceType)) 
            {
                // EntityPropertyDisplayName is shared state on the rule, so it must be set before
                // the message is built from the prefix and suffix.
                EntityPropertyDisplayName = "Trace Type";
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("TraceType", validationMessage);
            }
            return validationMessage;
        }

        public string ValidateUser(string user)
        {
            string validationMessage = null;
            if (mmType.IsEmpty(user)) 
            {
                EntityPropertyDisplayName = "User";
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("User", validationMessage);
            }
            return validationMessage;
        }

        /// <summary>
        /// What counts as empty for a DateTime is decided by mmType.IsEmpty; the same test is
        /// applied to When.
        /// </summary>
        public string ValidateWhen(DateTime when)
        {
            string validationMessage = null;
            if (mmType.IsEmpty(when))
            {
                EntityPropertyDisplayName = "When";
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("When", validationMessage);
            }
            return validationMessage;
        }

        #endregion Validate Methods

        /// <summary>
        /// Called from CheckRulesHook() after all base rules are checked.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }
    }
}
