/*
 * Checks each ZonesEntity in a list for required values and reports success only when
 * ErrorProviderBrokenRuleCount is zero afterwards. Each item is validated whatever its row state,
 * and CheckExtendedRulesHook is then called for it, though it adds no rules here. Each validator
 * sets EntityPropertyDisplayName, builds a message from the required-field prefix and suffix, and
 * files it under the column name.
 */
using System;

using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class ZonesRules : ABusinessRule
    {
        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so any setup in that hook sees the
        /// flag already set.
        /// </summary>
        public ZonesRules(ImmBusinessRuleHost hostObject) : base(hostObject) 
        {
            EntityCentric = true;
            HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            // entityList must not be null, because foreach over a null list throws
            // NullReferenceException.
            foreach (EntityType testEntity in entityList)
            {
                CurrentEntity = testEntity as mmBusinessEntity;

                // An item that is not a ZonesEntity becomes null here, and the first property read
                // below throws.
                ZonesEntity entity = testEntity as ZonesEntity;

                // Only these six columns are checked; zon_edit, zon_euser, zone_cost and zon_id
                // get no rule in this class.
                ValidateIsActive(entity.IsActive);
								Validatezon_create(entity.zon_create);
								Validatezon_cuser(entity.zon_cuser);
								Validatezone_code(entity.zone_code);
								Validatezone_name(entity.zone_name);
								Validatezone_rate(entity.zone_rate);

                CheckExtendedRulesHook(testEntity);
            }
            return (ErrorProviderBrokenRuleCount == 0);
        }

				public string ValidateIsActive(Boolean isActive) 
				{
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(isActive))
            {
				EntityPropertyDisplayName = "Is Active";
				message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", message); 
            }
            return message;
				}

				public string Validatezon_create(DateTime zon_create) 
				{
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(zon_create))
            {
				// Display names are the column names with the underscore dropped, so zon_create
				// shows as "zoncreate" while the rule key keeps "zon_create".
				EntityPropertyDisplayName = "zoncreate";
				message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zon_create", message); 
            }
            return message;
				}

				public string Validatezon_cuser(String zon_cuser) 
				{
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(zon_cuser))
            {
				EntityPropertyDisplayName = "zoncuser";
				message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zon_cuser", message); 
            }
            return message;
				}

				public string Validatezone_code(String zone_code) 
				{
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(zone_code))
            {
				EntityPropertyDisplayName = "zonecode";
				message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zone_code", message); 
            }
            return message;
				}

				public string Validatezone_name(String zone_name) 
				{
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(zone_name))
            {
				EntityPropertyDisplayName = "zonename";
				message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zone_name", message); 
            }
            return message;
				}

				public string Validatezone_rate(Decimal zone_rate) 
				{
            string message = null;
            // The decimal overload of mmType.IsEmpty decides what counts as an empty rate; this
            // method adds no range check.
            if (MiraLix.MM.Main.mmType.IsEmpty(zone_rate))
            {
				EntityPropertyDisplayName = "zonerate";
				message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zone_rate", message); 
            }
            return message;
				}





        /// <summary>
        /// Adds no rules, so it never changes the result of CheckRulesHook.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
    }
}
