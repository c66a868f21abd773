/*
 * Validates a user's cost center assignments before a save. CheckRulesHook takes only new or
 * changed rows from the list. On each one it checks that the cost center and the user reference
 * are present, then runs the extended-rules hook. Each empty value records a required-field broken
 * rule under its column name. The method returns true only when the shared broken-rule count is
 * zero.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rules of a user's cost center: the cost center and the user are required.
    /// </summary>
    public class UserCostCenterRules : ABusinessRule
    {
        public UserCostCenterRules(ImmBusinessRuleHost hostObject) : base(hostObject)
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
                    // Rows in any state other than Added or Modified are not checked at all.
                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        UserCostCenterEntity e = entity as UserCostCenterEntity;
                        // Both checks run on every qualifying entity, so a row missing both values
                        // records two broken rules.
                        Validateucc_cc(e.ucc_cc);
                        Validateucc_usrfk(e.ucc_usrfk);
                        CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            return ErrorProviderBrokenRuleCount == 0;
        }

        public string Validateucc_cc(string ucc_cc)
        {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(ucc_cc))
            {
                // For an empty cost center the message is RequiredFieldMessagePrefix + "Cost
                // Center" + RequiredFieldMessageSuffix; the display name must be set first because
                // the message reads it.
                EntityPropertyDisplayName = "Cost Center";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ucc_cc", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        /// <summary>
        /// The user reference arrives as a string and is checked only for emptiness here, not for a
        /// matching user.
        /// </summary>
        public string Validateucc_usrfk(string ucc_usrfk)
        {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(ucc_usrfk))
            {
                EntityPropertyDisplayName = "User";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ucc_usrfk", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
    }
}
