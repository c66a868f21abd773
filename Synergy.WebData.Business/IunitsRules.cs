/*
 * Validates unit entities. For each entity in the list it makes that entity current, requires a
 * value in iunit and runs the per-row extension hook, which is empty. It returns false if any
 * broken rule has been recorded. The single check returns null on success, or else the message it
 * registered.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Synergy.WebData.Business
{
    public class IunitsRules : ABusinessRule
    {
        public IunitsRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            this.EntityCentric = true;
            this.HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach(EntityType row in entityList)
            {
                CurrentEntity = row as mmBusinessEntity;
                // Items must be IunitsEntity; any other type gives null here, and reading iunit
                // would then throw.
                IunitsEntity currentEntity = row as IunitsEntity;

                Validateiunit(currentEntity.iunit);

                this.CheckExtendedRulesHook<EntityType>(row);
            } // foreach(EntityType row in entityList)

            // One missing unit on any row makes the whole list fail.
            if (this.ErrorProviderBrokenRuleCount != 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        } // public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)

        #region Broken Rule Methods

        public string Validateiunit(string iunit)
        {
            // Unlike the string checks in InvoiceRules, IsEmpty is called here without a second
            // argument.
            string validate_iunitResult = null;

            // RULE:  iunit is required
            if (mmType.IsEmpty(iunit))
            {
                // A missing unit produces RequiredFieldMessagePrefix + "iunit" +
                // RequiredFieldMessageSuffix, recorded under the key "iunit"; here the display
                // name and the key are the same.
                EntityPropertyDisplayName = "iunit";
                validate_iunitResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;                 
                this.AddErrorProviderBrokenRule("iunit", validate_iunitResult);                
            }

            return validate_iunitResult;
        } // public string Validateiunit(string iunit)

        #endregion

        /// <summary>
        /// Empty, so only the iunit check decides the result of CheckRulesHook.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        } // public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)


    }
}
