/*
 * Validates reporting period entities. CheckRulesHook runs seven required-value checks on every
 * entity in the list, then the extended-rules hook. Each validator returns null for a present
 * value; otherwise it builds a message from the required-field prefix, the display name and the
 * suffix, and records it as a broken rule under the property name. The method returns true only
 * when the base class has no broken rules.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for ReportingPeriodRules.
	/// </summary>
	public class ReportingPeriodRules : ABusinessRule
	{
		public ReportingPeriodRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric	= true;
			HookConstructor();
		}
		
		/// <summary>
		/// Every entity is checked whatever its row state. The list must not be null because the
		/// loop has no guard, and each item must be a ReportingPeriodEntity or the property reads
		/// fail on a null reference.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach(EntityType entity in entityList)
			{
				CurrentEntity = entity as mmBusinessEntity;
				ReportingPeriodEntity currentEntity = entity as ReportingPeriodEntity;
				

				// Period_edit and Period_euser are never checked, so an entity with no edit date
				// or editor still passes.
				ValidateIsActive(currentEntity.IsActive);

				ValidatePeriod_create(currentEntity.Period_create);

				ValidatePeriod_cuser(currentEntity.Period_cuser);

				ValidatePeriodFromDate(currentEntity.PeriodFromDate);

				ValidatePeriodNumber(currentEntity.PeriodNumber);

				ValidatePeriodToDate(currentEntity.PeriodToDate);

				ValidatePeriodYear(currentEntity.PeriodYear);

				CheckExtendedRulesHook(entity);
			}
			return (base.ErrorProviderBrokenRuleCount == 0);
		}
		
        #region Field Validations

		public string ValidateIsActive(bool isActive)
		{
			string message = null;
			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", message);
			}
			return message;
		}
		
		public string ValidatePeriod_create(System.DateTime period_create)
		{
			string message = null;
			if (mmType.IsEmpty(period_create))
			{
				EntityPropertyDisplayName = "Periodcreate";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Period_create", message);
			}
			return message;
		}
		
		/// <summary>
		/// New periods from ReportingPeriod.HookSetDefaultValues start with an empty creator name;
		/// this is the only check in the class that passes true as the second argument to
		/// mmType.IsEmpty.
		/// </summary>
		public string ValidatePeriod_cuser(string period_cuser)
		{
			string message = null;
			if (mmType.IsEmpty(period_cuser, true))
			{
				EntityPropertyDisplayName = "Periodcuser";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Period_cuser", message);
			}
			return message;
		}
		
		public string ValidatePeriodFromDate(System.DateTime periodFromDate)
		{
			string message = null;
			if (mmType.IsEmpty(periodFromDate))
			{
				EntityPropertyDisplayName = "Period From Date";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("PeriodFromDate", message);
			}
			return message;
		}
		
		/// <summary>
		/// The defaults set PeriodNumber and PeriodYear to 0, so whether a new period passes these
		/// two checks depends on how mmType.IsEmpty treats 0.
		/// </summary>
		public string ValidatePeriodNumber(int periodNumber)
		{
			string message = null;
			if (mmType.IsEmpty(periodNumber))
			{
				EntityPropertyDisplayName = "Period Number";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("PeriodNumber", message);
			}
			return message;
		}
		
		public string ValidatePeriodToDate(System.DateTime periodToDate)
		{
			string message = null;
			if (mmType.IsEmpty(periodToDate))
			{
				EntityPropertyDisplayName = "Period To Date";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("PeriodToDate", message);
			}
			return message;
		}
		
		public string ValidatePeriodYear(int periodYear)
		{
			string message = null;
			if (mmType.IsEmpty(periodYear))
			{
				EntityPropertyDisplayName = "Period Year";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("PeriodYear", message);
			}
			return message;
		}
		
		#endregion // Field Validations
		
		/// <summary>
		/// Runs once for each entity after the field checks; it is empty, so it adds no broken
		/// rules.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{

		}
	}
}
