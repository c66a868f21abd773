/*
 * Checks carrier text e-mail entities: CheckRulesHook visits each added or modified entity, runs
 * ValidateCarrier and ValidateEmailSuffix and then the extended-rules hook. It returns true only
 * while no broken rule has been recorded. Country and IsActive are not checked.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rules of a carrier's text e-mail entry: carrier and e-mail suffix are required.
    /// </summary>
    public class SmsTextEmailRules : ABusinessRule
    {
        public SmsTextEmailRules(ImmBusinessRuleHost hostObject) : base(hostObject)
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
                    // Rows that are unchanged or deleted are passed over. Each entity must be an
                    // mmBusinessEntity with a DataRow and an SmsTextEmailEntity, or these reads
                    // throw.
                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        SmsTextEmailEntity e = entity as SmsTextEmailEntity;
                        // Both validators always run, so an entry missing both carrier and suffix
                        // records two broken rules, one under Carrier and one under EmailSuffix.
                        ValidateCarrier(e.Carrier);
                        ValidateEmailSuffix(e.EmailSuffix);
                        CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            return ErrorProviderBrokenRuleCount == 0;
        }

        public string ValidateCarrier(string carrier)
        {
            string brokenRuleMessage = null;
            // Returns null when the carrier is present; otherwise the message is
            // RequiredFieldMessagePrefix + "Carrier" + RequiredFieldMessageSuffix.
            if (mmType.IsEmpty(carrier))
            {
                EntityPropertyDisplayName = "Carrier";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Carrier", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        public string ValidateEmailSuffix(string emailSuffix)
        {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(emailSuffix))
            {
                // The display name "Email Suffix" keeps a space for the message, while the rule is
                // keyed by the property name EmailSuffix.
                EntityPropertyDisplayName = "Email Suffix";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EmailSuffix", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
    }
}
