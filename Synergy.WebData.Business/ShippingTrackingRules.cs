/*
 * Validation rules for ShippingTracking entities. CheckRulesHook walks a list and skips rows that
 * are neither Added nor Modified. On each remaining entity it runs every Validate method in turn,
 * then CheckExtendedRulesHook. A failing check records a broken rule under the property name
 * instead of stopping, so one pass collects all the failures, and the result is true only when the
 * broken-rule count is zero. Each Validate method returns null when the value passes and returns
 * the error message when it fails.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class ShippingTrackingRules : ABusinessRule
	{
		public ShippingTrackingRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entity in entityList)
			{
				// CurrentEntity is shared state on the rule object. Each entity must convert both
				// to mmBusinessEntity and to ShippingTrackingEntity, since a failed as-cast yields
				// null and the member access that follows throws NullReferenceException.
				CurrentEntity = entity as mmBusinessEntity;

				// Unchanged and Deleted rows are not validated, and EditedBy and EditedOn are
				// never checked on any row.
				if ((CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added) || (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified))
				{
					ShippingTrackingEntity currentEntity = entity as ShippingTrackingEntity;
					ValidateCreatedBy(currentEntity.CreatedBy);
					ValidateCreatedOn(currentEntity.CreatedOn);
					ValidateEventId(currentEntity.EventId);
					ValidatePackages(currentEntity.Packages);
					ValidateShipperId(currentEntity.ShipperId);
					ValidateTrackingNumber(currentEntity.TrackingNumber);
					ValidateVoidIndicator(currentEntity.VoidIndicator);
					ValidateWeight(currentEntity.Weight);
					CheckExtendedRulesHook(entity);
				}
			}

			return (ErrorProviderBrokenRuleCount == 0);
		}

		#region Entity Properties Data Validation
		public string ValidateCreatedBy(string createdBy)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(createdBy))
			{
				EntityPropertyDisplayName = "Created By";
				// The message is the base class's required-field prefix and suffix wrapped around
				// the display name, and EntityPropertyDisplayName keeps that name after the call
				// returns.
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", errorMessage);
			}

			return errorMessage;
		}
		public string ValidateCreatedOn(DateTime createdOn)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(createdOn))
			{
				EntityPropertyDisplayName = "Created On";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedOn", errorMessage);
			}

			return errorMessage;
		}
		public string ValidateEventId(int eventId)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(eventId, true))
			{
				EntityPropertyDisplayName = "Event Id";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EventId", errorMessage);
			}

			return errorMessage;
		}
		public string ValidatePackages(int packages)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(packages))
			{
				EntityPropertyDisplayName = "Packages";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Packages", errorMessage);
			}

			return errorMessage;
		}
		public string ValidateShipperId(string shipperId)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(shipperId))
			{
				EntityPropertyDisplayName = "Shipper Id";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ShipperId", errorMessage);
			}

			return errorMessage;
		}
		public string ValidateTrackingNumber(string trackingNumber)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(trackingNumber))
			{
				EntityPropertyDisplayName = "Tracking Number";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("TrackingNumber", errorMessage);
			}

			return errorMessage;
		}
		public string ValidateWeight(decimal weight)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(weight, true))
			{
				EntityPropertyDisplayName = "Weight";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Weight", errorMessage);
			}

			return errorMessage;
		}
		/// <summary>
		/// This does nothing here, and it is called once for each Added or Modified entity after
		/// the built-in checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

		public string ValidateVoidIndicator(string voidIndicator)
		{
			string errorMessage = null;

			// The match is exact and case-sensitive, so "y" or null fails and produces the message
			// "Void Indicator must be 'Y' or 'N'".
			if (!(voidIndicator == "Y" || voidIndicator == "N"))
			{
				EntityPropertyDisplayName = "Void Indicator";
				errorMessage = (this.EntityPropertyDisplayName) + " must be 'Y' or 'N'";
				AddErrorProviderBrokenRule("VoidIndicator", errorMessage);
			}

			return errorMessage;
		}
		#endregion
	}
}
