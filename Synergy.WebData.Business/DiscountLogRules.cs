using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business rule processing class for table DiscountLog
	/// </summary>
	public class DiscountLogRules : ABusinessRule
	{
		#region Constructor

		/// <summary>
		/// Class constructor - supports using "new" or "CreateInstance"
        /// <para>This constructor is ImmBusinessRuleHost descendant aware</para>
        /// </summary>
        /// <param name="hostObject">object that created this class instance via CreateInstance</param>
		public DiscountLogRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// Set before HookConstructor so any hook code already sees the entity-centric mode.
			EntityCentric = true;
			HookConstructor();	//lint !e1011
		}

		#endregion


		/// <summary>
		/// This method tests values of all instance members to see if any of them violate
		/// business rules - it must return false if any property is in violation.
		/// </summary>
		/// <returns>true == check passed; false == check failed</returns>
		/// <remarks>set ErrorProviderBrokenRuleCount > 0 if check failed</remarks>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
            // With a null list nothing is checked, and the result depends only on rules broken
            // earlier.
            if (entityList != null)
            {
                foreach (EntityType o in entityList)
                {
                    CurrentEntity = o as mmBusinessEntity;
                    // Unchanged and deleted rows are skipped, so only new or edited records can
                    // fail validation.
                    DataRowState currentState = CurrentEntity.GetDataRow().RowState;
                    if (currentState == DataRowState.Added || currentState == DataRowState.Modified)
                    {
                        // Entities of another type still pass the row-state check but get no field
                        // or extended checks.
                        var entity = o as DiscountLogEntity;
                        if (entity != null)
                        {
                            // Every validator runs even after one fails, so all missing fields are
                            // reported in a single pass rather than just the first.
                            ValidateDiscounted(entity.Discounted);
                            ValidateDiscountPct(entity.DiscountPct);
                            ValidateEventId(entity.EventId);
                            ValidateReason(entity.Reason);
                            ValidateRevCode(entity.RevCode);
                            ValidateUserName(entity.UserName);
                            // Extended rules run after the field checks, so they see the broken
                            // rules those checks already recorded.
                            CheckExtendedRulesHook(o);
                        }
                    }
                }
            }
			// Passes only when no broken rule has been recorded by this call or earlier ones.
			return (ErrorProviderBrokenRuleCount == 0);
		}

        /// <summary>
        /// Validates field Discounted for violation of field rule Not Null
        /// </summary>
        /// <param name="discounted">Discounted value</param>
        /// <returns>String that describes the field error</returns>
        //<DbMethod name="ValidateDiscounted">
        public String ValidateDiscounted(DateTime discounted)
        {
            var result = (String)null;
            // Returns null when the value passes, so a caller can treat a non-null result as the
            // error text.
            if (mmType.IsEmpty(discounted))
            {
		        // The display name must be set before the message is built, since the message
		        // reads this property.
		        EntityPropertyDisplayName = "Discounted";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The key is the property name, not the display name, so errors attach to the
                // bound field.
                AddErrorProviderBrokenRule("Discounted", result);
            }
		    return result;
        }
		//</DbMethod>
        /// <summary>
        /// Validates field DiscountPct for violation of field rule Not Null
        /// </summary>
        /// <param name="discountPct">DiscountPct value</param>
        /// <returns>String that describes the field error</returns>
        //<DbMethod name="ValidateDiscountPct">
        public String ValidateDiscountPct(Decimal discountPct)
        {
            var result = (String)null;
            // The value is passed as a nullable decimal with an extra flag, unlike the other
            // checks, which take their value as is.
            if ((mmType.IsEmpty((Decimal?)discountPct, true)))
            {
		        // The spaced display name differs from the "DiscountPct" key used when the rule is
		        // recorded.
		        EntityPropertyDisplayName = "Discount Pct";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DiscountPct", result);
            }
		    return result;
        }
		//</DbMethod>
        /// <summary>
        /// Validates field EventId for violation of field rule Not Null
        /// </summary>
        /// <param name="eventId">EventId value</param>
        /// <returns>String that describes the field error</returns>
        //<DbMethod name="ValidateEventId">
        public String ValidateEventId(Int32 eventId)
        {
            var result = (String)null;
            // Checks the event id the same way as the other fields and records the rule under
            // "EventId".
            if (mmType.IsEmpty(eventId))
            {
		        EntityPropertyDisplayName = "Event Id";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventId", result);
            }
		    return result;
        }
		//</DbMethod>
        /// <summary>
        /// Validates field Reason for violation of field rule Not Null
        /// </summary>
        /// <param name="reason">Reason value</param>
        /// <returns>String that describes the field error</returns>
        //<DbMethod name="ValidateReason">
        public String ValidateReason(String reason)
        {
            var result = (String)null;
            // A null reason or one that IsEmpty treats as empty breaks the rule.
            if (mmType.IsEmpty(reason))
            {
		        EntityPropertyDisplayName = "Reason";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Reason", result);
            }
		    return result;
        }
		//</DbMethod>
        /// <summary>
        /// Validates field RevCode for violation of field rule Not Null
        /// </summary>
        /// <param name="revCode">RevCode value</param>
        /// <returns>String that describes the field error</returns>
        //<DbMethod name="ValidateRevCode">
        public String ValidateRevCode(String revCode)
        {
            var result = (String)null;
            if (mmType.IsEmpty(revCode))
            {
		        // Unlike the other fields, the display name here matches the key with no space.
		        EntityPropertyDisplayName = "RevCode";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("RevCode", result);
            }
		    return result;
        }
		//</DbMethod>
        /// <summary>
        /// Validates field UserName for violation of field rule Not Null
        /// </summary>
        /// <param name="userName">UserName value</param>
        /// <returns>String that describes the field error</returns>
        //<DbMethod name="ValidateUserName">
        public String ValidateUserName(String userName)
        {
            var result = (String)null;
            // Same test as Reason; the error is recorded under "UserName" and shown as "User
            // Name".
            if (mmType.IsEmpty(userName))
            {
		        EntityPropertyDisplayName = "User Name";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("UserName", result);
            }
		    return result;
        }
		//</DbMethod>


		/// <summary>
		/// Virtual method may be used by subclass for table/entity specific broken rule enforcement
		/// </summary>
		/// <param name="entity">The "current" entity to be tested</param>
		/// <remarks>Called from CheckRulesHook for each added or modified entity</remarks>
		//<DbMethod name="CheckExtendedRulesHook">
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{

		}
		//</DbMethod>

		
	}
}
