using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Validation rules for contract terms; entity-centric so each entity in the list is checked on
    /// its own.
    /// </summary>
    public class ContractTermRules : ABusinessRule
    {
        public ContractTermRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            this.EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Check Rules before saving data to the database. 
        /// Return of false cancels the save
        /// </summary>
        /// <typeparam name="EntityType"></typeparam>
        /// <param name="entityList"></param>
        /// <returns></returns>        
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // *** Called during Save() operation for each object in the EntityList
            //     to validate potentially editable (State == Add or Modify) values
            //     if returns false save is cancelled.

            if (entityList != null)
            {
                foreach (EntityType entity in entityList)
                {

                    // *** Assign incoming entity to base object
                    this.CurrentEntity = entity as mmBusinessEntity;

                    // Only rows being added or modified are validated; unchanged and deleted rows
                    // pass through untouched.
                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState ==DataRowState.Modified)
                    {
                        ContractTermEntity entityObj = entity as ContractTermEntity;

                        // *** Check the currently attached data for broken rules***
                        ValidateTrmEveFk(entityObj.TrmEveFk);
						ValidateTrmCuser(entityObj.TrmCuser);
						ValidateTrmCreate(entityObj.TrmCreate);
						ValidateIsActive(entityObj.IsActive);

	                    // Runs after the standard checks so custom rules see errors already
	                    // recorded for the same entity.
	                    CheckExtendedRulesHook<EntityType>(entity);

                    }
                }
            }

            // Save goes ahead only when no rule was broken across the whole list, so one bad
            // entity blocks all of them.
            return this.ErrorProviderBrokenRuleCount == 0;
        }

        /// <summary>
        /// Each validator records a broken rule and also returns the message, or null when the
        /// value passes.
        /// </summary>
        public string ValidateTrmEveFk(int trmEveFk)
        {
            string errorMessage = null;

            // Test Rule
            if (mmType.IsEmpty(trmEveFk) )
            {
                EntityPropertyDisplayName = "Trm Eve Fk";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("TrmEveFk", "trm_eveFk", errorMessage);
            }

            return errorMessage;
        }

        public string ValidateTrmCuser(string trmCuser)
        {
            string errorMessage = null;

            // Test Rule
            if (mmType.IsEmpty(trmCuser) )
            {
                EntityPropertyDisplayName = "Trm Cuser";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("TrmCuser", "trm_cuser", errorMessage);
            }

            return errorMessage;
        }

        /// <summary>
        /// An unset DateTime holds its default value, which IsEmpty reports as empty.
        /// </summary>
        public string ValidateTrmCreate(DateTime trmCreate)
        {
            string errorMessage = null;

            // Test Rule
            if (mmType.IsEmpty(trmCreate) )
            {
                EntityPropertyDisplayName = "Trm Create";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("TrmCreate", "trm_create", errorMessage);
            }

            return errorMessage;
        }

        public string ValidateIsActive(bool isActive)
        {
            string errorMessage = null;

            // Test Rule
            if (mmType.IsEmpty(isActive) )
            {
                EntityPropertyDisplayName = "Is Active";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                // Unlike the other rules, this one is recorded without a column name.
                AddErrorProviderBrokenRule("IsActive", errorMessage);
            }

            return errorMessage;
        }
        #region Custom Rules

        /// <summary>
        /// Called for each added or modified entity after the
        /// standard rules have been checked.
        /// </summary>
        /// <returns></returns>        
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }
        #endregion

    }
}
