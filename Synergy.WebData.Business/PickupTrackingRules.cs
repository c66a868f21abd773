/*
 * Validates added or modified pickup tracking entities by requiring CreatedBy and EventID,
 * recording a broken rule for each missing value. CheckRulesHook skips rows in any other state,
 * calls the two validators and then the empty extension hook, and passes only when the inherited
 * broken-rule count is zero. ValidateShipper follows the same pattern and can be called on its
 * own.
 */
namespace Synergy.WebData.Business
{
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;

    public class PickupTrackingRules : ABusinessRule
    {

	    /// <summary>
	    /// EntityCentric is set before HookConstructor so code in that hook already sees it as
	    /// true.
	    /// </summary>
	    public PickupTrackingRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
	        HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            if (entityList == null)
                return true;  // There are no broken business rules
    
            foreach (EntityType entity in entityList)
            {
                CurrentEntity = entity as mmBusinessEntity;
                // Only Added or Modified rows are checked; each element must also be a
                // PickupTrackingEntity, since a failed cast leaves castedEntity null and the
                // property reads throw.
                if ((CurrentEntity.GetDataRow().RowState != System.Data.DataRowState.Added && CurrentEntity.GetDataRow().RowState != System.Data.DataRowState.Modified)) 
                    continue;
                
                PickupTrackingEntity castedEntity = entity as PickupTrackingEntity;
            
                // Both validators run even if the first fails, so one pass reports both missing
                // fields.
                ValidateCreatedBy(castedEntity.CreatedBy);
                ValidateEventID(castedEntity.EventID);
    
                CheckExtendedRulesHook(entity);

            }
            return ErrorProviderBrokenRuleCount == 0;  // count of .NET broken rules
        }

        /// <summary>
        /// Returns null if the value passes; otherwise returns the message built from the inherited
        /// prefix, the label Created By and the suffix, which is also registered under the key
        /// CreatedBy.
        /// </summary>
        public string ValidateCreatedBy(string createdBy)
        {
            string brokenRuleText = null;
    
            // Required CreatedBy
            if (mmType.IsEmpty(createdBy))
            {
                EntityPropertyDisplayName = "Created By";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", brokenRuleText);
            }
    
            return brokenRuleText;
        }

        /// <summary>
        /// Uses the one-argument IsEmpty on the int, so what counts as a missing EventID is decided
        /// inside mmType.
        /// </summary>
        public string ValidateEventID(int eventID)
        {
            string brokenRuleText = null;
    
            // Required EventID
            if (mmType.IsEmpty(eventID))
            {
                EntityPropertyDisplayName = "Event ID";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventID", brokenRuleText);
            }
    
            return brokenRuleText;
        }

        /// <summary>
        /// Same pattern as ValidateCreatedBy: a null return means the shipper passed, otherwise the
        /// message is registered under the key Shipper.
        /// </summary>
        public string ValidateShipper(string shipper)
        {
            string brokenRuleText = null;
    
            // Required Shipper
            if (mmType.IsEmpty(shipper))
            {
                EntityPropertyDisplayName = "Shipper";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Shipper", brokenRuleText);
            }
    
            return brokenRuleText;
        }

        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }

    }
}
