/*
 * Validates vendcost entities before they are saved. CheckRulesHook walks each entity in the list,
 * makes it CurrentEntity, runs required-field checks on costcenter, stand_po, vcs_pk and ven_code,
 * and then calls the extended-rules hook. It reports success only when the broken-rule count is
 * zero after the whole list. Each Validate method returns null when its value is not empty;
 * otherwise it builds a message from the prefix, display name and suffix and records it under the
 * property name. vcs_id and the create and edit columns are not checked.
 */
namespace Synergy.WebData.Business
{
    #region using
    using System.Data;

    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Data;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;
    #endregion

    #region VendcostRules

    /// <summary>
    /// Class Name: VendcostRules
    /// Description: Business Rule class for Biz class Vendcost
    /// </summary>

    public class VendcostRules : ABusinessRule
    {
        #region constructor

        public VendcostRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // Matches the EntityCentric setting of the Vendcost business object, so both sides
            // work per entity.
            EntityCentric = true;
            HookConstructor();
            
        }
        #endregion

        #region check rule

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {

                // CurrentEntity is set before this entity's checks, so any rules broken below are
                // recorded while it is current.
                CurrentEntity = entity as mmBusinessEntity;					
                // The list must hold VendcostEntity items; any other type leaves myEntity null,
                // and the property reads below then throw.
                VendcostEntity myEntity = entity as VendcostEntity;
                

                // The four checks do not short-circuit, so one entity can add up to four broken
                // rules in a single pass.
                Validatecostcenter(myEntity.costcenter);
                Validatestand_po(myEntity.stand_po);
                Validatevcs_pk(myEntity.vcs_pk);
                Validateven_code(myEntity.ven_code);

                // Runs for every entity, even after a required-field failure, so extended checks
                // add to the same broken-rule count.
                CheckExtendedRulesHook(entity);
            }

            // One failed check on any entity in the list is enough to make this false. For
            // example, two entities that each lack costcenter give a count of two.
            return (ErrorProviderBrokenRuleCount == 0);
        }


        #endregion

        #region validation methods

        public string Validatecostcenter(string costcenter)
        {
            string sErr = null;
            if (mmType.IsEmpty(costcenter))
            {
                EntityPropertyDisplayName = "costcenter";
                sErr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("costcenter", sErr);
            }


            return sErr;
        }

        public string Validatestand_po(string stand_po)
        {
            string sErr = null;
            if (mmType.IsEmpty(stand_po))
            {
                // The display name in the message is "standpo", while the broken rule is keyed by
                // the property name "stand_po".
                EntityPropertyDisplayName = "standpo";
                sErr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("stand_po", sErr);
            }


            return sErr;
        }

        public string Validatevcs_pk(int vcs_pk)
        {
            string sErr = null;
            if (mmType.IsEmpty(vcs_pk))
            {
                EntityPropertyDisplayName = "vcspk";
                sErr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("vcs_pk", sErr);
            }


            return sErr;
        }

        public string Validateven_code(decimal ven_code)
        {
            string sErr = null;
            if (mmType.IsEmpty(ven_code))
            {
                EntityPropertyDisplayName = "vencode";
                sErr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("ven_code", sErr);
            }


            return sErr;
        }

        #endregion // Validation


        #region extended rule hook
        /// <summary>
        /// This hook does nothing as shown. It is called once per entity after the four required
        /// checks, which is where per-entity rules can be added.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
        #endregion // extended rule hook
    }
    #endregion // VendcostRules

}
