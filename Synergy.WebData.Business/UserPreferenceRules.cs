/*
 * Validates user preference entities before a save: only new or changed rows are checked, and each
 * one must carry a UserLanId. An empty value records a required-field broken rule, and the method
 * returns true only while no broken rule is counted.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rules of a user's preferences: they belong to a user.
    /// </summary>
    public class UserPreferenceRules : ABusinessRule
    {
        public UserPreferenceRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Checks every added or modified entity; true when no broken rule was recorded.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            if (entityList != null)
            {
                foreach (EntityType entity in entityList)
                {
                    CurrentEntity = entity as mmBusinessEntity;
                    // Unchanged and Deleted rows are left out of the check.
                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        UserPreferenceEntity e = entity as UserPreferenceEntity;
                        // This is the only field check here; any further rules come through
                        // CheckExtendedRulesHook.
                        ValidateUserLanId(e.UserLanId);
                        CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            return ErrorProviderBrokenRuleCount == 0;
        }

        public string ValidateUserLanId(string userLanId)
        {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(userLanId))
            {
                // The column is UserLanId, but the message names it "User": prefix + "User" +
                // suffix.
                EntityPropertyDisplayName = "User";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("UserLanId", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
    }
}
