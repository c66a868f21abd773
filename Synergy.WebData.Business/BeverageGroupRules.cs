using System;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Enforces all business rules established for the BeverageGroup business object.
    /// </summary>
    public class BeverageGroupRules : ABusinessRule
    {
        #region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="hostObject">Host object.</param>
        public BeverageGroupRules(ImmBusinessRuleHost hostObject) : base (hostObject) 
        {
            // Entity-centric mode makes the framework pass entity lists to CheckRulesHook instead
            // of validating a DataTable.
            this.EntityCentric = true;
            // Called last so any customisation in the hook sees the entity-centric setting already
            // applied.
            this.HookConstructor();
        }
        #endregion // Constructors

        #region Public Methods
        /// <summary>
        /// Runs all rules for the BeverageGroup business object.
        /// </summary>
        /// <typeparam name="EntityType">Entity type.</typeparam>
        /// <param name="entityList">Business layer entity.</param>
        /// <returns>
        /// True if the save attempt passes the business rules.
        /// False otherwise.
        /// </returns>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) 
        {
            // Rules for one BeverageGroup business object. Every entity in the list is checked,
            // and broken rules accumulate instead of stopping at the first failure.
            BeverageGroupEntity typedEntity;

            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is set before the validators run so each broken rule they add is
                // attached to this entity.
                this.CurrentEntity = entity as mmBusinessEntity;
                // The "as" cast gives null for any entity that is not a BeverageGroupEntity. The
                // validator calls that follow assume the cast succeeded.
                typedEntity = entity as BeverageGroupEntity;

                // bgp_edit, bgp_euser, bgp_pict, bgp_pk and photoFk are not validated. Only the
                // fields listed here can block a save.
                this.Validatebev_group(typedEntity.bev_group); 
                this.Validatebgp_code(typedEntity.bgp_code); 
                this.Validatebgp_create(typedEntity.bgp_create); 
                this.Validatebgp_cuser(typedEntity.bgp_cuser); 
                this.Validatebgp_master(typedEntity.bgp_master); 
                this.Validatebgp_web(typedEntity.bgp_web); 
                this.ValidateIsActive(typedEntity.IsActive); 
                this.Validateprint_ord(typedEntity.print_ord); 
                this.Validaterept_colm(typedEntity.rept_colm); 
                this.Validaterept_headr(typedEntity.rept_headr); 
                this.Validaterev_code(typedEntity.rev_code); 
                this.Validateven1(typedEntity.ven1); 
                this.Validateven2(typedEntity.ven2); 
                this.Validateven3(typedEntity.ven3); 
                this.Validateven4(typedEntity.ven4); 
                this.Validateven5(typedEntity.ven5); 
                this.Validateweb_code(typedEntity.web_code); 
                this.Validateweb_group(typedEntity.web_group); 
                // Extension point that runs after the built-in checks for the same entity. It is
                // empty in this class.
                this.CheckExtendedRulesHook(entity); 
            }
            // Passes only when no rule was broken across the whole list. For example, two entities
            // missing one field each give a count of 2 and the save fails.
            return this.ErrorProviderBrokenRuleCount == 0;
        }

        
        #region Validation Methods
        /// <summary>
        /// Checks that the bevgroup meets all rule assertions.
        /// </summary>
        /// <param name="bev_group">Value for the bev_group property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validatebev_group(string bev_group) 
        {
            // Null means the value passed. A non-null return is the same text that was registered
            // as a broken rule.
            string localizedMessage = null;
            
            // The one-argument IsEmpty overload is used for bev_group, bgp_code, bgp_create,
            // bgp_master, bgp_web, IsActive and rev_code.
            if (mmType.IsEmpty(bev_group)) 
            {
                // Display name placed in the message. Because it is set on the shared rule object,
                // the last failing field's name is what remains afterwards.
                this.EntityPropertyDisplayName = "bevgroup";
                // Message is prefix + display name + suffix, e.g. prefix + "bevgroup" + suffix.
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                // Keyed by the property name so an error provider can flag the matching bound
                // control.
                this.AddErrorProviderBrokenRule("bev_group", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the bgpcode meets all rule assertions.
        /// </summary>
        /// <param name="bgp_code">Value for the bgp_code property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validatebgp_code(string bgp_code) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(bgp_code)) 
            {
                this.EntityPropertyDisplayName = "bgpcode";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("bgp_code", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the bgpcreate meets all rule assertions.
        /// </summary>
        /// <param name="bgp_create">Value for the bgp_create property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validatebgp_create(DateTime bgp_create) 
        {
            string localizedMessage = null;
            
            // A DateTime cannot be null, so this depends on how IsEmpty treats a DateTime value.
            // The entity default is not shown here.
            if (mmType.IsEmpty(bgp_create)) 
            {
                this.EntityPropertyDisplayName = "bgpcreate";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("bgp_create", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the bgpcuser meets all rule assertions.
        /// </summary>
        /// <param name="bgp_cuser">Value for the bgp_cuser property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validatebgp_cuser(string bgp_cuser) 
        {
            string localizedMessage = null;
            
            // Uses the IsEmpty overload with true, unlike the one-argument checks. The same
            // overload is used for print_ord, rept_colm, rept_headr, ven1 to ven5, web_code and
            // web_group.
            if (mmType.IsEmpty(bgp_cuser, true)) 
            {
                this.EntityPropertyDisplayName = "bgpcuser";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("bgp_cuser", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the bgpmaster meets all rule assertions.
        /// </summary>
        /// <param name="bgp_master">Value for the bgp_master property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validatebgp_master(string bgp_master) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(bgp_master)) 
            {
                this.EntityPropertyDisplayName = "bgpmaster";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("bgp_master", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the bgpweb meets all rule assertions.
        /// </summary>
        /// <param name="bgp_web">Value for the bgp_web property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validatebgp_web(Nullable<bool> bgp_web) 
        {
            string localizedMessage = null;
            
            // Also reached when bgp_web is null, the "not set" state that the nullable property
            // keeps apart from false.
            if (mmType.IsEmpty(bgp_web)) 
            {
                this.EntityPropertyDisplayName = "bgpweb";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("bgp_web", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the IsActive meets all rule assertions.
        /// </summary>
        /// <param name="isActive">Value for the isActive property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string ValidateIsActive(bool isActive) 
        {
            string localizedMessage = null;
            
            // Whether false counts as empty here is decided by IsEmpty, not by this method.
            if (mmType.IsEmpty(isActive)) 
            {
                // Unlike the other fields, this display name has a space in it.
                this.EntityPropertyDisplayName = "Is Active";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("IsActive", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the printord meets all rule assertions.
        /// </summary>
        /// <param name="print_ord">Value for the print_ord property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validateprint_ord(Nullable<decimal> print_ord) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(print_ord, true)) 
            {
                this.EntityPropertyDisplayName = "printord";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("print_ord", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the reptcolm meets all rule assertions.
        /// </summary>
        /// <param name="rept_colm">Value for the rept_colm property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validaterept_colm(string rept_colm) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(rept_colm, true)) 
            {
                this.EntityPropertyDisplayName = "reptcolm";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("rept_colm", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the reptheadr meets all rule assertions.
        /// </summary>
        /// <param name="rept_headr">Value for the rept_headr property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validaterept_headr(string rept_headr) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(rept_headr, true)) 
            {
                this.EntityPropertyDisplayName = "reptheadr";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("rept_headr", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the revcode meets all rule assertions.
        /// </summary>
        /// <param name="rev_code">Value for the rev_code property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validaterev_code(string rev_code) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(rev_code)) 
            {
                this.EntityPropertyDisplayName = "revcode";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("rev_code", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the ven1 meets all rule assertions.
        /// </summary>
        /// <param name="ven1">Value for the ven1 property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validateven1(Nullable<decimal> ven1) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(ven1, true)) 
            {
                this.EntityPropertyDisplayName = "ven1";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("ven1", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the ven2 meets all rule assertions.
        /// </summary>
        /// <param name="ven2">Value for the ven2 property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validateven2(Nullable<decimal> ven2) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(ven2, true)) 
            {
                this.EntityPropertyDisplayName = "ven2";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("ven2", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the ven3 meets all rule assertions.
        /// </summary>
        /// <param name="ven3">Value for the ven3 property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validateven3(Nullable<decimal> ven3) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(ven3, true)) 
            {
                this.EntityPropertyDisplayName = "ven3";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("ven3", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the ven4 meets all rule assertions.
        /// </summary>
        /// <param name="ven4">Value for the ven4 property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validateven4(Nullable<decimal> ven4) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(ven4, true)) 
            {
                this.EntityPropertyDisplayName = "ven4";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("ven4", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the ven5 meets all rule assertions.
        /// </summary>
        /// <param name="ven5">Value for the ven5 property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validateven5(Nullable<decimal> ven5) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(ven5, true)) 
            {
                this.EntityPropertyDisplayName = "ven5";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("ven5", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the webcode meets all rule assertions.
        /// </summary>
        /// <param name="web_code">Value for the web_code property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validateweb_code(string web_code) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(web_code, true)) 
            {
                this.EntityPropertyDisplayName = "webcode";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("web_code", localizedMessage);
            }

            return localizedMessage;
        }

        /// <summary>
        /// Checks that the webgroup meets all rule assertions.
        /// </summary>
        /// <param name="web_group">Value for the web_group property of the current entity being saved.</param>
        /// <returns>An error message if the save attempt fails rules.</returns>
        public string Validateweb_group(string web_group) 
        {
            string localizedMessage = null;
            
            if (mmType.IsEmpty(web_group, true)) 
            {
                this.EntityPropertyDisplayName = "webgroup";
                localizedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                
                this.AddErrorProviderBrokenRule("web_group", localizedMessage);
            }

            return localizedMessage;
        }

        #endregion // End of Validation Helper Methods 
        /// <summary>
        /// Intentionally empty. It is called once per entity from CheckRulesHook after the field
        /// checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {} 

        #endregion // End of Public Methods
    }
}
