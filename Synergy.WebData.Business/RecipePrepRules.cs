/*
 * Validation rules for recipe preparation entities. For each entity whose row is added or
 * modified, four required-field checks run, and each failure is recorded as a broken rule against
 * its property name. The result is true only when the error provider's broken-rule count is zero
 * after the loop.
 */
using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
    // *
    // * RecipePrepRules class
    // *
    // * This class implements the business rule overrides for the "RecipePrep" business object
    // *
		
    public class RecipePrepRules : ABusinessRule {
        public RecipePrepRules(ImmBusinessRuleHost hostObject):base(hostObject) {
            EntityCentric = true;
            HookConstructor();
	}
	
	public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
            if (entityList != null) {
                foreach (EntityType entity in entityList) {
                    CurrentEntity = entity as mmBusinessEntity;
                    // Unchanged, deleted and detached rows are skipped, so rows that were only
                    // read are never checked again.
                    if (CurrentEntity.GetDataRow().RowState != DataRowState.Added && CurrentEntity.GetDataRow().RowState != DataRowState.Modified) {
                        continue;
                    }
                    var recipePrepEntity = entity as RecipePrepEntity;
                    ValidateCreated(recipePrepEntity.Created);
                    ValidateIsActive(recipePrepEntity.IsActive);
                    ValidateMethodOfPrep(recipePrepEntity.MethodOfPrep);
                    ValidateRecipeFk(recipePrepEntity.RecipeFk);
                    CheckExtendedRulesHook(entity);
                }
            }
            // A null list checks nothing, so the result then depends only on broken rules already
            // counted.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        public string ValidateCreated(DateTime created) {
            string returnValue = null;
            if (mmType.IsEmpty(created)) {
			// EntityPropertyDisplayName is shared state, overwritten by each failing check and
			// then joined with the message prefix and suffix. The broken rule itself is keyed by
			// the property name, not by this display text.
			EntityPropertyDisplayName = "Created";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
		AddErrorProviderBrokenRule("Created", returnValue);
            }
            return returnValue;
        }

        public string ValidateIsActive(bool isActive) {
            string returnValue = null;
            if (mmType.IsEmpty(isActive)) {
			EntityPropertyDisplayName = "Is Active";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
		AddErrorProviderBrokenRule("IsActive", returnValue);
            }
            return returnValue;
        }

        public string ValidateMethodOfPrep(string methodOfPrep) {
            string returnValue = null;
            if (mmType.IsEmpty(methodOfPrep)) {
			EntityPropertyDisplayName = "Method Of Prep";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
		AddErrorProviderBrokenRule("MethodOfPrep", returnValue);
            }
            return returnValue;
        }

        /// <summary>
        /// Each check returns null when the value passes and the message text otherwise. Callers
        /// can use the string directly or ignore it and read the recorded broken rules.
        /// </summary>
        public string ValidateRecipeFk(int recipeFk) {
            string returnValue = null;
            if (mmType.IsEmpty(recipeFk)) {
			EntityPropertyDisplayName = "Recipe Fk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
		AddErrorProviderBrokenRule("RecipeFk", returnValue);
            }
            return returnValue;
        }

        /// <summary>
        /// Runs once per checked entity, after the four field checks. Here it adds nothing, so each
        /// entity contributes at most four broken rules.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity) {
            return;
        }
    }
}
