using System;

namespace Synergy.WebData.Business
{
	
	/// <summary>
	/// Supports validation of ShippingLog entity instances.
	/// </summary>
	public class ShippingLogRules :  ABusinessRule
	{   
		/// <summary>
    	/// Initializes a new instance of the ShippingLogRules object.
    	/// </summary>
    	/// <param name="hostObject">The business object that is the current host for this rule.</param>
		public ShippingLogRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// EntityCentric is set before HookConstructor so that any setup in the hook already
			// sees entity-level rule checking.
			EntityCentric = true;
			HookConstructor();
		}
		
		#region CheckRulesHook
		/// <summary>
        /// Checks all business rules for the current ShippingLog entity type.
		/// </summary>
		/// <typeparam name="EntityType">A mmBusinessEntity entity type.</typeparam>
		/// <param name="entityList">A IList instance that contains entities to be validated.</param>
		/// <returns>True if the binding list is valid, false if any rules are violated.</returns>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList) 
		{
			// Every entity in the list is checked. Broken rules from all of them add to one shared
			// count.
			foreach (EntityType businessEntity in entityList)
			{
				// CurrentEntity is set before the validators run so that each broken rule is
				// recorded against the entity being checked.
				CurrentEntity = businessEntity as MiraLix.MM.Main.Business.mmBusinessEntity;
				// This assumes every item in the list is a ShippingLogEntity. Any other type gives
				// a null ent, and the first property read on it throws.
				ShippingLogEntity ent = businessEntity as ShippingLogEntity;
				
				// Edited, EditedBy and ShippingLogPK are not validated. Every other column,
				// including ShipAddress2 and ShipAddress3, is required.
				ValidateCreatedBy(ent.CreatedBy);
				ValidateCreatedOn(ent.CreatedOn);
				ValidateCustomerContact(ent.CustomerContact);
				// CustomerEmail is read through the getter, so the value checked here is the
				// already-cleaned address.
				ValidateCustomerEmail(ent.CustomerEmail);
				ValidateCustomerName(ent.CustomerName);
				ValidateCustomerPhone(ent.CustomerPhone);
				ValidateDestinationPhone(ent.DestinationPhone);
				ValidateEventId(ent.EventId);
				ValidateEventName(ent.EventName);
				ValidateIsNotify(ent.IsNotify);
				ValidateShipAddress1(ent.ShipAddress1);
				ValidateShipAddress2(ent.ShipAddress2);
				ValidateShipAddress3(ent.ShipAddress3);
				ValidateShipCity(ent.ShipCity);
				ValidateShipCountry(ent.ShipCountry);
				ValidateShipPostalCode(ent.ShipPostalCode);
				ValidateShipState(ent.ShipState);
				ValidateShipVia(ent.ShipVia);
				// Extension rules run after the built-in checks for each entity, so they can add
				// to the broken rules found for it.
				CheckExtendedRulesHook(businessEntity);
			}
			// Valid only when no broken rule was recorded for any entity in the list. One failure
			// on one entity fails the whole list.
			return ErrorProviderBrokenRuleCount == 0;
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Determines whether the supplied value for the CreatedBy property is valid.
		/// </summary>
		public string ValidateCreatedBy(String createdBy)
		{
			// Each validator returns null when the value passes and returns the message it
			// recorded when it fails, so callers can use the result on its own.
			string message = null;
			// Non-string values are checked with the one-argument IsEmpty. The string fields below
			// pass true as a second argument.
			if (MiraLix.MM.Main.mmType.IsEmpty(createdBy)) {
				// The display name is set only on failure, just before it is used to build the
				// message.
				EntityPropertyDisplayName = "Created By";
				// For example, a prefix, then "Created By", then a suffix, forms the
				// required-field text shown for this property.
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The broken rule is keyed by the property name, which must match the entity
				// property so the error is linked to the right field.
				AddErrorProviderBrokenRule("CreatedBy", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the CreatedOn property is valid.
		/// </summary>
		public string ValidateCreatedOn(DateTime createdOn)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(createdOn)) {
				EntityPropertyDisplayName = "Created On";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedOn", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the CustomerContact property is valid.
		/// </summary>
		public string ValidateCustomerContact(String customerContact)
		{
			string message = null;
			// Every string field uses the same IsEmpty overload with true. Keep new string rules
			// consistent with these.
			if (MiraLix.MM.Main.mmType.IsEmpty(customerContact, true)) {
				EntityPropertyDisplayName = "Customer Contact";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CustomerContact", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the CustomerEmail property is valid.
		/// </summary>
		public string ValidateCustomerEmail(String customerEmail)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(customerEmail, true)) {
				EntityPropertyDisplayName = "Customer Email";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CustomerEmail", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the CustomerName property is valid.
		/// </summary>
		public string ValidateCustomerName(String customerName)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(customerName, true)) {
				EntityPropertyDisplayName = "Customer Name";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CustomerName", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the CustomerPhone property is valid.
		/// </summary>
		public string ValidateCustomerPhone(String customerPhone)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(customerPhone, true)) {
				EntityPropertyDisplayName = "Customer Phone";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CustomerPhone", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the DestinationPhone property is valid.
		/// </summary>
		public string ValidateDestinationPhone(String destinationPhone)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(destinationPhone, true)) {
				EntityPropertyDisplayName = "Destination Phone";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("DestinationPhone", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the EventId property is valid.
		/// </summary>
		public string ValidateEventId(Int32 eventId)
		{
			string message = null;
			// EventId is a non-nullable int, so this check sees the int value, including 0 for an
			// unbound entity that was never assigned.
			if (MiraLix.MM.Main.mmType.IsEmpty(eventId)) {
				EntityPropertyDisplayName = "Event Id";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EventId", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the EventName property is valid.
		/// </summary>
		public string ValidateEventName(String eventName)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(eventName, true)) {
				EntityPropertyDisplayName = "Event Name";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EventName", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the IsNotify property is valid.
		/// </summary>
		public string ValidateIsNotify(bool isNotify)
		{
			string message = null;
			// The check runs on the bool IsNotify value read from the entity.
			if (MiraLix.MM.Main.mmType.IsEmpty(isNotify)) {
				EntityPropertyDisplayName = "Is Notify";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsNotify", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the ShipAddress1 property is valid.
		/// </summary>
		public string ValidateShipAddress1(String shipAddress1)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(shipAddress1, true)) {
				EntityPropertyDisplayName = "Ship Address1";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShipAddress1", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the ShipAddress2 property is valid.
		/// </summary>
		public string ValidateShipAddress2(String shipAddress2)
		{
			string message = null;
			// ShipAddress2 is required here in the same way as ShipAddress1. A save fails if it is
			// left empty.
			if (MiraLix.MM.Main.mmType.IsEmpty(shipAddress2, true)) {
				EntityPropertyDisplayName = "Ship Address2";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShipAddress2", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the ShipAddress3 property is valid.
		/// </summary>
		public string ValidateShipAddress3(String shipAddress3)
		{
			string message = null;
			// ShipAddress3 is required too. All three address lines must be filled in before the
			// entity is valid.
			if (MiraLix.MM.Main.mmType.IsEmpty(shipAddress3, true)) {
				EntityPropertyDisplayName = "Ship Address3";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShipAddress3", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the ShipCity property is valid.
		/// </summary>
		public string ValidateShipCity(String shipCity)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(shipCity, true)) {
				EntityPropertyDisplayName = "Ship City";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShipCity", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the ShipCountry property is valid.
		/// </summary>
		public string ValidateShipCountry(String shipCountry)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(shipCountry, true)) {
				EntityPropertyDisplayName = "Ship Country";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShipCountry", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the ShipPostalCode property is valid.
		/// </summary>
		public string ValidateShipPostalCode(String shipPostalCode)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(shipPostalCode, true)) {
				EntityPropertyDisplayName = "Ship Postal Code";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShipPostalCode", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the ShipState property is valid.
		/// </summary>
		public string ValidateShipState(String shipState)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(shipState, true)) {
				EntityPropertyDisplayName = "Ship State";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShipState", message);
			}
			return message;
		}
		
		/// <summary>
		/// Determines whether the supplied value for the ShipVia property is valid.
		/// </summary>
		public string ValidateShipVia(String shipVia)
		{
			string message = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(shipVia, true)) {
				EntityPropertyDisplayName = "Ship Via";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShipVia", message);
			}
			return message;
		}

		/// <summary>
		/// This hook is called from within CheckRulesHook before the method returns.  It can be implemented in your generated rules class to perform any additional checks.  You *should* implement this method if you are implementing the rules class as a rules extension class to specify default rules for a specialization class.
		/// </summary>
		/// <typeparam name="EntityType">A mmBusinessEntity entity type.</typeparam>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}		
		#endregion
	}
}
