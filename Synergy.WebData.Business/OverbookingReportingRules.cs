/*
 * Checks each added or modified overbooking report entity for required fields and records a broken
 * rule for every field that fails. CheckRulesHook walks the entity list and skips rows whose
 * DataRow is neither Added nor Modified. For the rest it casts each entity, calls all twelve field
 * validators in turn, then calls the empty extension hook. Every validator follows one pattern:
 * ask mmType.IsEmpty about the value, and on failure set the inherited EntityPropertyDisplayName,
 * build the message from the inherited prefix and suffix, and register it under the property name.
 * The overall result is whether the inherited broken-rule count is zero.
 */
namespace Synergy.WebData.Business
{
    using System.Data;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;

    public class OverbookingReportingRules : ABusinessRule
    {

	    /// <summary>
	    /// EntityCentric is set before HookConstructor runs, so any code later placed in that hook
	    /// already sees it as true.
	    /// </summary>
	    public OverbookingReportingRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
	        HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // A null list counts as passing: nothing is checked and no broken rule is added.
            if (entityList == null)
                return true;  // There are no broken business rules
    
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is assigned first because the row-state test below reads it; if
                // the element is not an mmBusinessEntity the cast gives null and GetDataRow
                // throws.
                CurrentEntity = entity as mmBusinessEntity;
                // Only Added and Modified rows are validated; Unchanged, Deleted and Detached rows
                // are skipped, so stored data that has not changed is not rechecked.
                if ((CurrentEntity.GetDataRow().RowState !=  DataRowState.Added && CurrentEntity.GetDataRow().RowState != DataRowState.Modified)) 
                    continue;
                
                // Every element must be an OverbookingReportingEntity; any other type makes
                // castedEntity null and the first property read below throws
                // NullReferenceException.
                OverbookingReportingEntity castedEntity = entity as OverbookingReportingEntity;
            
                // Every validator runs even after one fails, so a single pass reports all missing
                // fields at once rather than stopping at the first.
                ValidateAvailable(castedEntity.Available);
                ValidateConfirmed(castedEntity.Confirmed);
                ValidateConsumable(castedEntity.Consumable);
                ValidateEquipmentPk(castedEntity.EquipmentPk);
                ValidateEventId(castedEntity.EventId);
                ValidateInventory(castedEntity.Inventory);
                ValidatePending(castedEntity.Pending);
                ValidatePurchasable(castedEntity.Purchasable);
                ValidateRequired(castedEntity.Required);
                ValidateShort(castedEntity.Short);
                ValidateSubRental(castedEntity.SubRental);
                ValidateTracked(castedEntity.Tracked);
    
                CheckExtendedRulesHook(entity);

            }
            // True only when ErrorProviderBrokenRuleCount is zero after every added or modified
            // entity has been checked.
            return ErrorProviderBrokenRuleCount == 0;  // count of .NET broken rules
        }

        /// <summary>
        /// Returns null when the value passes, otherwise the message it also registers under the
        /// key Available. The true second argument to IsEmpty is shared by Confirmed, Inventory,
        /// Pending, Required and Short, while EquipmentPk and EventId use the one-argument form.
        /// </summary>
        public string ValidateAvailable(int available)
        {
            string brokenRuleText = null;
    
            // Required Available
            if (mmType.IsEmpty(available, true))
            {
                EntityPropertyDisplayName = "Available";
                // The message is prefix + display name + suffix; EntityPropertyDisplayName is
                // inherited state and still holds the last failing field's name after the call.
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Available", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        public string ValidateConfirmed(int confirmed)
        {
            string brokenRuleText = null;
    
            // Required Confirmed
            if (mmType.IsEmpty(confirmed, true))
            {
                EntityPropertyDisplayName = "Confirmed";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Confirmed", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        /// <summary>
        /// The four bool validators (Consumable, Purchasable, SubRental, Tracked) call the
        /// one-argument IsEmpty, so which bool value fails is decided entirely inside mmType.
        /// </summary>
        public string ValidateConsumable(bool consumable)
        {
            string brokenRuleText = null;
    
            // Required Consumable
            if (mmType.IsEmpty(consumable))
            {
                EntityPropertyDisplayName = "Consumable";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Consumable", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        public string ValidateEquipmentPk(int equipmentPk)
        {
            string brokenRuleText = null;
    
            // Required EquipmentPk
            if (mmType.IsEmpty(equipmentPk))
            {
                // The display label has a space, Equipment Pk, while the broken-rule key stays
                // EquipmentPk to match the entity property; keep the key unchanged if the label is
                // edited.
                EntityPropertyDisplayName = "Equipment Pk";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EquipmentPk", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        public string ValidateEventId(int eventId)
        {
            string brokenRuleText = null;
    
            // Required EventId
            if (mmType.IsEmpty(eventId))
            {
                EntityPropertyDisplayName = "Event Id";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventId", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        public string ValidateInventory(int inventory)
        {
            string brokenRuleText = null;
    
            // Required Inventory
            if (mmType.IsEmpty(inventory, true))
            {
                EntityPropertyDisplayName = "Inventory";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Inventory", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        public string ValidatePending(int pending)
        {
            string brokenRuleText = null;
    
            // Required Pending
            if (mmType.IsEmpty(pending, true))
            {
                EntityPropertyDisplayName = "Pending";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Pending", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        public string ValidatePurchasable(bool purchasable)
        {
            string brokenRuleText = null;
    
            // Required Purchasable
            if (mmType.IsEmpty(purchasable))
            {
                EntityPropertyDisplayName = "Purchasable";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Purchasable", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        public string ValidateRequired(int required)
        {
            string brokenRuleText = null;
    
            // Required Required
            if (mmType.IsEmpty(required, true))
            {
                EntityPropertyDisplayName = "Required";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Required", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        /// <summary>
        /// The parameter is named shortVal because short is a C# keyword.
        /// </summary>
        public string ValidateShort(int shortVal)
        {
            string brokenRuleText = null;
    
            // Required Short
            if (mmType.IsEmpty(shortVal, true))
            {
                EntityPropertyDisplayName = "Short";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Short", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        public string ValidateSubRental(bool subRental)
        {
            string brokenRuleText = null;
    
            // Required SubRental
            if (mmType.IsEmpty(subRental))
            {
                EntityPropertyDisplayName = "Sub Rental";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("SubRental", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        public string ValidateTracked(bool tracked)
        {
            string brokenRuleText = null;
    
            // Required Tracked
            if (mmType.IsEmpty(tracked))
            {
                EntityPropertyDisplayName = "Tracked";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Tracked", brokenRuleText);
            }
    
            return brokenRuleText;
        }
        /// <summary>
        /// Called once per validated entity after the standard field checks; it is empty, so any
        /// entity-specific rule added here runs only for Added or Modified rows.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }

    }
}
