/*
 * Validates truck trip entities before a save. CheckRulesHook walks the entity list and picks only
 * rows that are new or changed. On each of those it runs the truck number and type validators,
 * then the extended-rules hook. A validator that finds its value empty builds a required-field
 * message and records it as a broken rule under the column name. The method returns true only
 * while the shared broken-rule count stays at zero.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rules of a truck trip: truck number and trip type are required.
    /// </summary>
    public class TruckRules : ABusinessRule
    {
        public TruckRules(ImmBusinessRuleHost hostObject) : base(hostObject)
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
                    // Unchanged and Deleted rows are skipped, so a stored row with an empty truck
                    // number fails only once it is edited again.
                    if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                    {
                        TruckEntity e = entity as TruckEntity;
                        // Both validators run even when the first one fails, so one entity can
                        // record two broken rules in one pass.
                        Validateeqt_truckno(e.eqt_truckno);
                        Validateeqt_type(e.eqt_type);
                        CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            // The result comes from the shared broken-rule count, not from the validators' return
            // values.
            return ErrorProviderBrokenRuleCount == 0;
        }

        public string Validateeqt_truckno(string eqt_truckno)
        {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(eqt_truckno))
            {
                // The display name is set before the message is built because the message reads
                // it; an empty truck number gives RequiredFieldMessagePrefix + "Truck Number" +
                // RequiredFieldMessageSuffix.
                EntityPropertyDisplayName = "Truck Number";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eqt_truckno", brokenRuleMessage);
            }
            // Null means the value passed; otherwise the caller gets the same text that was
            // recorded as the broken rule.
            return brokenRuleMessage;
        }

        public string Validateeqt_type(string eqt_type)
        {
            string brokenRuleMessage = null;
            if (mmType.IsEmpty(eqt_type))
            {
                EntityPropertyDisplayName = "Type";
                brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eqt_type", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
    }
}
