/*
 * Validates event response entities before saving: each added or modified entity in a binding list
 * is checked against required-field rules, and failures go to the base class's broken-rule
 * collection. CheckRulesHook points CurrentEntity at each entity in turn, runs five Validate
 * methods on its values, then the extended-rules hook, and finally reports whether any broken rule
 * is recorded. Each Validate method also returns its message, or null when the value passes, so it
 * can be called on its own.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

		//Event Response
		//EventResponsePK int(4,0) "Event Response Primary Key"
		//FK
		//EventID int(4,0) "Event ID" FK

namespace Synergy.WebData.Business {
//
//EventResponseRules
//
// Business Rule Class
//
public class EventResponseRules : ABusinessRule
{
	// --------------------------------------
    // Constructors
    // --------------------------------------

	public EventResponseRules(ImmBusinessRuleHost hostObject) : base(hostObject)
	{
		// EntityCentric is set first, so the flag is already in place when HookConstructor runs.
		EntityCentric = true;
		HookConstructor();
	}

    // --------------------------------------
    // Type Specific Rules
    // --------------------------------------
	public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
	{
		foreach (EntityType entityObj in entityList)
		{
			// Each list item must be an mmBusinessEntity: the as-cast gives null otherwise, and
			// the GetDataRow call that follows would then throw.
			CurrentEntity = (object)entityObj as mmBusinessEntity;
			// Unchanged, deleted and detached rows are skipped, so only rows headed for an insert
			// or update are validated.
			if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
			{
				EventResponseEntity entity = (object)entityObj as EventResponseEntity;
					// Only these five values are checked; Accepted, Created, Sent, Responded and
					// the primary key get no rule here.
					ValidateCreatedBy(entity.CreatedBy); 
					ValidateEventID(entity.EventID); 
					ValidateHasEquipmentProtectionPlan(entity.HasEquipmentProtectionPlan); 
					ValidateHasModifiedRentalOrderContract(entity.HasModifiedRentalOrderContract); 
					ValidateHasWeatherProtectionPlan(entity.HasWeatherProtectionPlan); 
				CheckExtendedRulesHook<EntityType>(entityObj);
			}
		}
		// The count is read once after the whole list is checked, so a single failing entity makes
		// the result false for the entire list.
		return (ErrorProviderBrokenRuleCount == 0);
	}
// --------------------------------------
// Validation Methods
// --------------------------------------

	//--------------------------------------------------------------
	//Validate CreatedBy
	//--------------------------------------------------------------
	public string ValidateCreatedBy(string createdBy)
	{
		string strBrokenRuleMsg = null;
		// A failure sets EntityPropertyDisplayName as a side effect, builds the message as prefix
		// plus "Created By" plus suffix, and records it under the property name CreatedBy.
		if (mmType.IsEmpty(createdBy, true))
		{
			EntityPropertyDisplayName = "Created By";
			strBrokenRuleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
		    AddErrorProviderBrokenRule("CreatedBy", strBrokenRuleMsg);
		}
		return strBrokenRuleMsg;
	}

	//--------------------------------------------------------------
	//Validate EventID
	//--------------------------------------------------------------
	public string ValidateEventID(int eventID)
	{
		string strBrokenRuleMsg = null;
		if (mmType.IsEmpty(eventID))
		{
			EntityPropertyDisplayName = "Event ID";
			strBrokenRuleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
		    AddErrorProviderBrokenRule("EventID", strBrokenRuleMsg);
		}
		return strBrokenRuleMsg;
	}

	//--------------------------------------------------------------
	//Validate HasEquipmentProtectionPlan
	//--------------------------------------------------------------
	public string ValidateHasEquipmentProtectionPlan(bool hasEquipmentProtectionPlan)
	{
		string strBrokenRuleMsg = null;
		// Whether false counts as empty is decided by mmType.IsEmpty; the three bool checks follow
		// the same pattern and differ only in names.
		if (mmType.IsEmpty(hasEquipmentProtectionPlan))
		{
			EntityPropertyDisplayName = "Has Equipment Protection Plan";
			strBrokenRuleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
		    AddErrorProviderBrokenRule("HasEquipmentProtectionPlan", strBrokenRuleMsg);
		}
		return strBrokenRuleMsg;
	}

	//--------------------------------------------------------------
	//Validate HasModifiedRentalOrderContract
	//--------------------------------------------------------------
	public string ValidateHasModifiedRentalOrderContract(bool hasModifiedRentalOrderContract)
	{
		string strBrokenRuleMsg = null;
		if (mmType.IsEmpty(hasModifiedRentalOrderContract))
		{
			EntityPropertyDisplayName = "Has Modified Rental Order Contract";
			strBrokenRuleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
		    AddErrorProviderBrokenRule("HasModifiedRentalOrderContract", strBrokenRuleMsg);
		}
		return strBrokenRuleMsg;
	}

	//--------------------------------------------------------------
	//Validate HasWeatherProtectionPlan
	//--------------------------------------------------------------
	public string ValidateHasWeatherProtectionPlan(bool hasWeatherProtectionPlan)
	{
		string strBrokenRuleMsg = null;
		if (mmType.IsEmpty(hasWeatherProtectionPlan))
		{
			EntityPropertyDisplayName = "Has Weather Protection Plan";
			strBrokenRuleMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
		    AddErrorProviderBrokenRule("HasWeatherProtectionPlan", strBrokenRuleMsg);
		}
		return strBrokenRuleMsg;
	}
/// <summary>
/// Left empty; it runs once per validated entity after the field rules, so checks added here feed
/// the same broken-rule count.
/// </summary>
public override void CheckExtendedRulesHook<ENT>(ENT currentEntity) 
{
}
}
}
