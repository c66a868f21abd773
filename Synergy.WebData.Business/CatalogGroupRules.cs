/*
 * Validates catalog group entities: CheckRulesHook visits each added or modified entity in the
 * list, runs five required-field checks on it and then the extended-rules hook. Each failure adds
 * a broken rule keyed by the property name, and the list passes only if no broken rules are
 * counted afterwards.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business 
{
    public class CatalogGroupRules: ABusinessRule 
    {
        #region constructor
        public CatalogGroupRules(ImmBusinessRuleHost hostObject) : base(hostObject) 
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
                // Setting CurrentEntity before validation ties the recorded rules and the extended
                // hook to this item.
                this.CurrentEntity = item as mmBusinessEntity;
                if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified) 
                {
                    // EntityType is generic, so the cast goes via object; any other entity type
                    // fails here with InvalidCastException.
                    var entity = (CatalogGroupEntity)(object)item;
                
                    // The checks run in sequence without stopping, so one pass reports every
                    // missing field of the entity.
                    ValidateCatalogCategoryFk(entity.CatalogCategoryFk);
                    ValidateCreated(entity.Created);
                    ValidateCreatedBy(entity.CreatedBy);
                    ValidateIsActive(entity.IsActive);
                    ValidateTitle(entity.Title);
                
                    this.CheckExtendedRulesHook<EntityType>(item);
                }
            }
            // The count is never reset inside the loop, so one failing entity fails the whole
            // list.
            return ErrorProviderBrokenRuleCount == 0;
        }
        #endregion

        #region CRUD methods
        public string ValidateCatalogCategoryFk(int catalogCategoryFk)
        {
            String errorMessage = null;
        
            // CatalogGroup defaults this key to 0, so this check decides whether a group with no
            // category chosen gets through.
            if (mmType.IsEmpty(catalogCategoryFk))
            {
                EntityPropertyDisplayName = "Catalog Category Fk";
                // Message shape is RequiredFieldMessagePrefix + display name +
                // RequiredFieldMessageSuffix, with "Catalog Category Fk" in the middle here.
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CatalogCategoryFk", errorMessage);
            }
        
            return errorMessage;
        }
        public string ValidateCreated(DateTime created)
        {
            String errorMessage = null;
        
            if (mmType.IsEmpty(created))
            {
                EntityPropertyDisplayName = "Created";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", errorMessage);
            }
        
            return errorMessage;
        }
        public string ValidateCreatedBy(string createdBy)
        {
            String errorMessage = null;
        
            // CatalogGroup defaults CreatedBy and Title to empty strings, which this check and
            // ValidateTitle test.
            if (mmType.IsEmpty(createdBy))
            {
                EntityPropertyDisplayName = "Created By";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", errorMessage);
            }
        
            return errorMessage;
        }
        public string ValidateIsActive(bool isActive)
        {
            String errorMessage = null;
        
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errorMessage);
            }
        
            return errorMessage;
        }
        public string ValidateTitle(string title)
        {
            String errorMessage = null;
        
            if (mmType.IsEmpty(title))
            {
                EntityPropertyDisplayName = "Title";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Title", errorMessage);
            }
        
            return errorMessage;
        }
        #endregion

        #region extended rules

        /// <summary>
        /// Empty override: no group-specific rules run beyond the five field checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
        }
        #endregion
    }
}
