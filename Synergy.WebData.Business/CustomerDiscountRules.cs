using System.Data.SqlClient;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rules class to enforce business rules on the Entity CustomerDiscountEntity.
    /// </summary>
    public class CustomerDiscountRules : ABusinessRule
    {

        #region Constructors
        /*============================================================================
            FUNCTION:       CustomerDiscountRules
            
            PARAMETERS:     Optional HostObject.
            Returns:        New object.
            Notes:          None.
        ============================================================================*/

        /// <summary>
        /// Allow the parent to pass itself for 
        /// error text access and retrival-save capability.
        /// </summary>
        /// <param name="hostObject"></param>
        public CustomerDiscountRules ( ImmBusinessRuleHost hostObject ) : base(hostObject)
        {
            // Set this object's hosting parent to be hostObject.
            base.EntityCentric = true;
            // The hook runs after EntityCentric is set, so any specialisation it adds sees
            // entity-centric mode.
            this.HookConstructor();
        }
        #endregion //CONSTRUCTOR




        #region Methods used in the class

        /*============================================================================
            FUNCTION:       CheckRulesHook
            
            PARAMETERS:     EntityType as ARIBaseEntity.
            Returns:        True if all rules are ok.
            Notes:          None.
        ============================================================================*/
        /// <summary>
        /// This function needs to cast an ARIBaseEntity object to its
        /// custom type, then validate ALL column values.
        /// </summary>
        /// <typeparam name="EntityType"></typeparam>
        /// <param name="entityList"></param>
        /// <returns></returns>

        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            // Every entity is checked, not just the first, and broken rules build up across the
            // whole list before the final count.
            foreach (EntityType currentEntity in entityList)
            {
                // CurrentEntity is set before the validators run, presumably so that broken rules
                // recorded next belong to this entity.
                CurrentEntity = currentEntity as mmBusinessEntity;

                // Start of Entity-Specific Cast from ARIBaseEntity ~ ValidateRules.
                CustomerDiscountEntity entity = currentEntity as CustomerDiscountEntity;

            // Start ~ Validation calls on Datatable.
                Validatecusid(entity.cusid);
                // def_pkg and evr_dpct are checked with the extra true argument to IsEmpty; cusid,
                // rev_code and rev_name use the one-argument form.
                Validatedef_pkg(entity.def_pkg);
                Validateevr_dpct(entity.evr_dpct);
                Validaterev_code(entity.rev_code);
                // The validators run in this order and all of them run, so the user sees every
                // missing field at once instead of only the first.
                Validaterev_name(entity.rev_name);
                // End ~ Validation calls on Datatable.
                CheckExtendedRulesHook(currentEntity);
            }

            // True when no rules are broken.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        /*----------------------------------------------------------------------------
            FUNCTIONS:      Validate used for each column.
            
            PARAMETERS:     Value as column type || ABusinessEntity.
            Returns:        string if text, and bool if entity.
            Notes:          None.
        ----------------------------------------------------------------------------*/

        /// <summary>
        /// Business rule validation for Cusid
        /// </summary>
        /// <param name="cusid"></param>
        /// <returns></returns>
        public string Validatecusid(int? cusid)
        {
           // Null means the value passed; a non-null return carries the message that was also
           // recorded as a broken rule.
           string data_in_error = null;        
           if (mmType.IsEmpty(cusid))
            {
              // The display name goes into the message text, but the broken rule is always keyed
              // by the real property name so that it binds to the right control.
              EntityPropertyDisplayName = "cusid";
              data_in_error = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
              AddErrorProviderBrokenRule("cusid",data_in_error);
            }
            return data_in_error;
        }

        /// <summary>
        /// Business rule validation for DefPkg
        /// </summary>
        /// <param name="def_pkg"></param>
        /// <returns></returns>
        public string Validatedef_pkg(string def_pkg)
        {
            string data_in_error = null;
            // The second argument changes how IsEmpty judges the value compared with the
            // one-argument form used for cusid.
            if (mmType.IsEmpty(def_pkg, true))
            {
              // The display name drops the underscore, so the message reads "defpkg" while the
              // rule stays keyed to def_pkg.
              EntityPropertyDisplayName = "defpkg";
              data_in_error = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
              AddErrorProviderBrokenRule("def_pkg",data_in_error);
            }
            return data_in_error;
        }

        /// <summary>
        /// Business rule validation for EvrDpct
        /// </summary>
        /// <param name="evr_dpct"></param>
        /// <returns></returns>
        public string Validateevr_dpct(decimal? evr_dpct)
        {
            string data_in_error = null;
            // Run with the same two-argument emptiness test as def_pkg, unlike the other numeric
            // field, cusid.
            if (mmType.IsEmpty(evr_dpct,true))
            {
              EntityPropertyDisplayName = "evrdpct";
              data_in_error = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
              AddErrorProviderBrokenRule("evr_dpct",data_in_error);
            }
            return data_in_error;
        }

        /// <summary>
        /// Business rule validation for RevCode
        /// </summary>
        /// <param name="rev_code"></param>
        /// <returns></returns>
        public string Validaterev_code(string rev_code)
        {
            string data_in_error = null;
            // Single-argument IsEmpty; this differs from def_pkg, so treatment of whitespace-only
            // codes may differ.
            if (mmType.IsEmpty(rev_code))
            {
              EntityPropertyDisplayName = "revcode";
              data_in_error = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
              AddErrorProviderBrokenRule("rev_code",data_in_error);
            }
            return data_in_error;
        }

        /// <summary>
        /// Business rule validation for RevName
        /// </summary>
        /// <param name="rev_name"></param>
        /// <returns></returns>
        public string Validaterev_name(string rev_name)
        {
            string data_in_error = null;
            if (mmType.IsEmpty(rev_name))
            {
              EntityPropertyDisplayName = "revname";
              data_in_error = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
              AddErrorProviderBrokenRule("rev_name",data_in_error);
            }
            return data_in_error;
        }

        /*============================================================================
            FUNCTION:       CheckExtendedRulesHook
            
            PARAMETERS:     
            Returns:        Nothing.
            Notes:          Put the custom checks in this hook.  They'll be inserted
                            in all the appropriate locations.
        ============================================================================*/
        /// <summary>
        /// Business rule validation for Windows Form Input Errors.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }  // End of method CheckExtendedRulesHook()
        #endregion // METHODS

    } //End of class CustomerDiscountRules.
} // End of namespace Synergy.WebData.Business
