/*
 * Checks each TravelZoneEntity before it is saved. CheckRulesHook walks the list, makes each item
 * the CurrentEntity, then passes each field value to its Validate method. A Validate method adds a
 * broken rule, keyed by the entity property name, when mmType.IsEmpty reports the value as empty.
 * It returns that message, or null when the field passes. The overall result is true only when
 * ErrorProviderBrokenRuleCount is zero. Every entity in the list is checked, whatever its row
 * state.
 */
using System;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rule used for business object with unique Entity.
    /// </summary>
    /// <remarks>
    /// Wizard generated code updated: 02/08/2021 10:39:11 AM
    /// </remarks>
    public class TravelZoneRules : ABusinessRule
    {
        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so any code added to the hook sees
        /// entity-centric mode already on.
        /// </summary>
        public TravelZoneRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }
        
        /// <returns>
        /// True, if all the rules were validated.
        /// </returns>
        /// <remarks>
        /// Wizard generated code updated: 02/08/2021 10:39:11 AM
        /// </remarks>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Rules already broken by an earlier entity stay counted, so one bad zone makes the
            // whole list fail.
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is set before any Validate call, so the broken rules added below
                // are raised while this entity is current.
                CurrentEntity = entity as mmBusinessEntity;
                var currentEntity = entity as TravelZoneEntity;
        
                // zon_id, zon_edit and zon_euser get no check. The other seven properties are each
                // checked once, in this order.
                ValidateIsActive(currentEntity.IsActive);
                Validatezon_create(currentEntity.zon_create);
                Validatezon_cuser(currentEntity.zon_cuser);
                Validatezone_code(currentEntity.zone_code);
                Validatezone_cost(currentEntity.zone_cost);
                Validatezone_name(currentEntity.zone_name);
                Validatezone_rate(currentEntity.zone_rate);
                
                // call CheckExtendedrulesHook, if someone needs to validate more(check Bank Rule)
                CheckExtendedRulesHook(entity);
            }
            // For example, an entity with an empty zone_code and an empty zone_name adds two
            // broken rules, and the method returns false.
            return ErrorProviderBrokenRuleCount == 0;
        }

        #region Validate Methods

        /// <summary>
        /// Wizard generated code updated: 02/08/2021 10:39:11 AM
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            string validationMessage = null;
            if (mmType.IsEmpty(isActive)) 
            {
                EntityPropertyDisplayName = "Is Active"; //Wizard generated code . Wizard generated 10/30/2011 14:03:39
                // The message is RequiredFieldMessagePrefix, then the display name, then
                // RequiredFieldMessageSuffix. Here the display name is "Is Active".
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", validationMessage);
            }
            return validationMessage;
        }
        
        public string Validatezon_create(DateTime zon_create)
        {
            string validationMessage = null;
            if (mmType.IsEmpty(zon_create)) 
            {
                // The display name "zoncreate" appears only in the message text. The rule itself
                // is keyed by "zon_create", which matches the entity property.
                EntityPropertyDisplayName = "zoncreate"; //Wizard generated code . Wizard generated 10/30/2011 14:03:39
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("zon_create", validationMessage);
            }
            return validationMessage;
        }
        
        public string Validatezon_cuser(string zon_cuser)
        {
            string validationMessage = null;
            if (mmType.IsEmpty(zon_cuser)) 
            {
                EntityPropertyDisplayName = "zoncuser"; //Wizard generated code . Wizard generated 10/30/2011 14:03:39
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("zon_cuser", validationMessage);
            }
            return validationMessage;
        }
        
        public string Validatezone_code(string zone_code)
        {
            string validationMessage = null;
            if (mmType.IsEmpty(zone_code)) 
            {
                // Like the other string checks, this passes the value straight to mmType.IsEmpty.
                // TravelZone.HookSetDefaultValues sets zone_code to "" on a new entity, so that
                // value reaches this check unless the user changes it.
                EntityPropertyDisplayName = "zonecode"; //Wizard generated code . Wizard generated 10/30/2011 14:03:39
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("zone_code", validationMessage);
            }
            return validationMessage;
        }
        
        public string Validatezone_cost(decimal? zone_cost)
        {
            string validationMessage = null;
            // Only cost and rate pass true as a second argument to mmType.IsEmpty.
            // TravelZone.HookSetDefaultValues gives both 0M on a new zone, and a null zone_cost
            // also arrives here.
            if (mmType.IsEmpty(zone_cost, true)) 
            {
                EntityPropertyDisplayName = "zonecost"; //Wizard generated code . Wizard generated 10/30/2011 14:03:39
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("zone_cost", validationMessage);
            }
            return validationMessage;
        }
        
        public string Validatezone_name(string zone_name)
        {
            string validationMessage = null;
            if (mmType.IsEmpty(zone_name)) 
            {
                EntityPropertyDisplayName = "zonename"; //Wizard generated code . Wizard generated 10/30/2011 14:03:39
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("zone_name", validationMessage);
            }
            return validationMessage;
        }
        
        public string Validatezone_rate(decimal zone_rate)
        {
            string validationMessage = null;
            // zone_rate is a non-nullable decimal, so it always reaches IsEmpty as a value, such
            // as the 0M default.
            if (mmType.IsEmpty(zone_rate, true)) 
            {
                EntityPropertyDisplayName = "zonerate"; //Wizard generated code . Wizard generated 10/30/2011 14:03:39
                validationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("zone_rate", validationMessage);
            }
            return validationMessage;
        }

        #endregion Validate Methods

        /// <summary>
        /// Called from CheckRulesHook() after all base rules are checked.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
    }
}
