/*
 * Holds the validation rules for web path entities. CheckRulesHook walks a list and validates only
 * rows that are added or modified. It reports success when the broken-rule count is zero. Each
 * Validate method records a broken rule under its column name when the value is empty, and returns
 * the message, or null when the value passes.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rules of a web path: description and path are required.
    /// </summary>
    public class WebPathRules : ABusinessRule
    {
        public WebPathRules(ImmBusinessRuleHost hostObject) : base(hostObject)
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
                    // Every item must be an mmBusinessEntity with a DataRow, because GetDataRow is
                    // called on the result of the cast without a null check.
                    CurrentEntity = entity as mmBusinessEntity;
                    // Unchanged, deleted and detached rows are skipped, so a list with no edits
                    // adds no broken rules.
                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        WebPathEntity e = entity as WebPathEntity;
                        // Both fields are checked even when the first one fails, so one pass
                        // records every missing value. CheckExtendedRulesHook then runs any
                        // further rules for the same entity.
                        Validatewpa_desc(e.wpa_desc);
                        Validateweb_path(e.web_path);
                        CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            // This method does not clear the count itself, so rules broken before the call also
            // make it return false.
            return ErrorProviderBrokenRuleCount == 0;
        }

        public string Validatewpa_desc(string wpa_desc)
        {
            string brokenRuleMessage = null;
            // EntityPropertyDisplayName is shared state and is set just before the message is
            // built. For example, an empty description records 'wpa_desc' with the message
            // RequiredFieldMessagePrefix + "Description" + RequiredFieldMessageSuffix.
            if (mmType.IsEmpty(wpa_desc))
            {
                EntityPropertyDisplayName = "Description";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("wpa_desc", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        public string Validateweb_path(string web_path)
        {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(web_path))
            {
                EntityPropertyDisplayName = "Web Path";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("web_path", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
    }
}
