/*
 * Checks event revenue-history entities before they are saved. For each entity in the list whose
 * row is new or modified, it runs one required-field check per field and then an extension hook,
 * and each failing check records a broken rule against that field's name. The checks share the
 * inherited CurrentEntity and EntityPropertyDisplayName state, so they run one entity at a time in
 * the order the loop calls them. The overall pass or fail comes from the inherited broken-rule
 * count, not from the strings the checks return.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
namespace Synergy.WebData.Business {
    /// <summary>
    /// Eventrevhistory business rules class.
    /// </summary>
    public class EventRevHistoryRules : ABusinessRule {
        #region Constructor
        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so any setup placed in that hook
        /// already sees entity-centric mode switched on.
        /// </summary>
        public EventRevHistoryRules(ImmBusinessRuleHost hostObject) : base(hostObject) {
            // Make sure you set EntityCentric=True on the Business Object directly
            EntityCentric = true;
            HookConstructor();
        }
        #endregion
        #region CheckRulesHook
        /// <summary>
        /// Returns true only when the inherited broken-rule count is zero after the loop. A null
        /// list skips every check, so the result then depends only on whatever count is already
        /// held.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
            if (entityList != null) {
                foreach (EntityType entity in entityList) {
                    // A generic type parameter can't be cast straight to a class type, so the cast
                    // goes through object first. CurrentEntity is replaced on each pass, so the
                    // rules act on the entity being checked.
                    CurrentEntity = (mmBusinessEntity)(object)entity;
                    // Only Added or Modified rows are checked. Unchanged, Deleted or Detached rows
                    // are skipped and add no broken rules.
                    if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added ||
                        CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified) {
                    // Each check below returns its message, but the loop ignores the returns
                    // because every failing check has already recorded its broken rule itself.
                    EventRevHistoryEntity e = (EventRevHistoryEntity)(object)entity;
                    Validateact_stax2(e.act_stax2);
                    Validatebll_stax2(e.bll_stax2);
                    Validatebud_stax2(e.bud_stax2);
                    ValidateCreated(e.Created);
                    ValidateCreatedBy(e.CreatedBy);
                    Validaterev_code(e.rev_code);
                    ValidateRewardsFactor(e.RewardsFactor);
                    Validatetax_pct2(e.tax_pct2);
                    // Runs after the field checks for the same entity, so any hand-written rules
                    // see the same CurrentEntity.
                    CheckExtendedRulesHook(entity);
                    }
                }
            }
            return ErrorProviderBrokenRuleCount == 0;
        }
        #endregion
        #region Rule Methods
        /// <summary>
        /// Validate act_stax2.
        /// </summary>
        public string Validateact_stax2(decimal act_stax2) {
            // A null return means the value passed. A non-null string is the message that was also
            // recorded as a broken rule.
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(act_stax2,true)) {
                EntityPropertyDisplayName = "actstax2";
                // The message is the inherited prefix, the display name and the inherited suffix
                // joined with nothing between them, so any spacing must come from the prefix and
                // suffix.
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument is the property name the error is tied to, which differs from
                // the display name set just above.
                AddErrorProviderBrokenRule("act_stax2", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        /// <summary>
        /// Validate bll_stax2.
        /// </summary>
        public string Validatebll_stax2(decimal bll_stax2) {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(bll_stax2,true)) {
                EntityPropertyDisplayName = "bllstax2";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("bll_stax2", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        /// <summary>
        /// Validate bud_stax2.
        /// </summary>
        public string Validatebud_stax2(decimal bud_stax2) {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(bud_stax2,true)) {
                EntityPropertyDisplayName = "budstax2";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("bud_stax2", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        /// <summary>
        /// Validate Created.
        /// </summary>
        public string ValidateCreated(DateTime created) {
            string brokenRuleMessage = null;
            // Unlike the decimal and rev_code checks, this call and the CreatedBy call pass no
            // second argument to mmType.IsEmpty.
            if (mmType.IsEmpty(created)) {
                EntityPropertyDisplayName = "Created";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        /// <summary>
        /// Validate CreatedBy.
        /// </summary>
        public string ValidateCreatedBy(string createdBy) {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(createdBy)) {
                EntityPropertyDisplayName = "Created By";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        /// <summary>
        /// Validate rev_code.
        /// </summary>
        public string Validaterev_code(string rev_code) {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(rev_code,true)) {
                EntityPropertyDisplayName = "revcode";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rev_code", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        /// <summary>
        /// Validate RewardsFactor.
        /// </summary>
        public string ValidateRewardsFactor(decimal rewardsFactor) {
            string brokenRuleMessage = null;
            // The user sees "Rewards Factor" with a space, while the error is keyed to the
            // property name RewardsFactor.
            if (mmType.IsEmpty(rewardsFactor,true)) {
                EntityPropertyDisplayName = "Rewards Factor";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("RewardsFactor", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        /// <summary>
        /// Validate tax_pct2.
        /// </summary>
        public string Validatetax_pct2(decimal tax_pct2) {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(tax_pct2,true)) {
                EntityPropertyDisplayName = "taxpct2";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tax_pct2", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        #endregion
        #region CheckExtendedRules
        /// <summary>
        /// Override in EventRevHistoryRules and use this method to add rules manually.
        /// DO NOT delete the file when code regeneration occurs.  Otherwise, you will have
        /// to recode your rules.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity) {
        }
        #endregion
    }
}
