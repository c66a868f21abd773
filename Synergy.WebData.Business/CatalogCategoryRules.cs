/*
 * Validates catalog category entities field by field. CheckRulesHook walks the list, skips rows
 * that are neither added nor modified, and for each remaining entity calls the four Validate
 * methods and then the extended-rules hook. Each failing check records a broken rule on the error
 * provider, and the list passes only when that count is zero.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business 
{
    public class CatalogCategoryRules: ABusinessRule 
    {
        #region constructor
        public CatalogCategoryRules(ImmBusinessRuleHost hostObject) : base(hostObject) 
        {
            this.EntityCentric = true;
            this.HookConstructor();
        }
        #endregion

        #region overrides
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) 
        {
            foreach (var item in entityList) 
            {
                // CurrentEntity is set first so that the Validate calls and the extended hook
                // below run against this entity.
                this.CurrentEntity = item as mmBusinessEntity;
                // Unchanged and deleted rows are skipped, so only new or edited categories are
                // validated.
                if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified) 
                {
                    // The hop through object lets the generic EntityType be cast to the concrete
                    // entity; a list of any other entity type throws InvalidCastException here.
                    var entity = (CatalogCategoryEntity)(object)item;
                
                    // Every check runs even after an earlier one fails, so all missing fields of
                    // an entity are reported in one pass.
                    ValidateCreated(entity.Created);
                    ValidateCreatedBy(entity.CreatedBy);
                    ValidateDescription(entity.Description);
                    ValidateIsActive(entity.IsActive);
                
                    this.CheckExtendedRulesHook<EntityType>(item);
                }
            }
            // Nothing resets the count inside the loop, so one bad entity makes the whole call
            // return false.
            return ErrorProviderBrokenRuleCount == 0;
        }
        #endregion

        #region CRUD methods
        /// <summary>
        /// Returns null when the value passes, otherwise the same text it records as a broken rule
        /// keyed "Created".
        /// </summary>
        public string ValidateCreated(DateTime created)
        {
            String errorMessage = null;
        
            if (mmType.IsEmpty(created))
            {
                EntityPropertyDisplayName = "Created";
                // The message wraps the display name in the shared prefix and suffix, e.g. prefix
                // + "Created" + suffix; EntityPropertyDisplayName keeps the last failed field's
                // name afterwards.
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", errorMessage);
            }
        
            return errorMessage;
        }
        public string ValidateCreatedBy(string createdBy)
        {
            String errorMessage = null;
        
            if (mmType.IsEmpty(createdBy))
            {
                // The display name has a space while the rule key stays "CreatedBy", matching the
                // entity property name.
                EntityPropertyDisplayName = "Created By";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", errorMessage);
            }
        
            return errorMessage;
        }
        public string ValidateDescription(string description)
        {
            String errorMessage = null;
        
            if (mmType.IsEmpty(description))
            {
                EntityPropertyDisplayName = "Description";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Description", errorMessage);
            }
        
            return errorMessage;
        }
        public string ValidateIsActive(bool isActive)
        {
            String errorMessage = null;
        
            // IsEmpty never counts a bool as empty, so an inactive category passes this check.
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errorMessage);
            }
        
            return errorMessage;
        }
        #endregion

        #region extended rules

        /// <summary>
        /// Adds no rules; anything added here runs once per added or modified entity, after the
        /// field checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
        }
        #endregion
    }
}
