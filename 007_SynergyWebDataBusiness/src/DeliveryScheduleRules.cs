using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Checks a delivery schedule: it needs a name, a start date when effective dates are used,
	/// and on each valid day a start time no later than the end time.
	/// </summary>
	public class DeliveryScheduleRules : ABusinessRule
	{
		public DeliveryScheduleRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entityItem in entityList)
			{
				CurrentEntity = entityItem as mmBusinessEntity;
				DeliveryScheduleEntity entity = entityItem as DeliveryScheduleEntity;
				ValidateName(entity.Name);
				if (entity.UseEffectveDates)
					ValidateEffectiveStart(entity.EffectiveStart, entity.EffectiveEnd);
				ValidateDay("Sunday", entity.SundayIsValid, entity.SundayStart, entity.SundayEnd);
				ValidateDay("Monday", entity.MondayIsValid, entity.MondayStart, entity.MondayEnd);
				ValidateDay("Tuesday", entity.TuesdayIsValid, entity.TuesdayStart, entity.TuesdayEnd);
				ValidateDay("Wednesday", entity.WednesdayIsValid, entity.WednesdayStart, entity.WednesdayEnd);
				ValidateDay("Thursday", entity.ThursdayIsValid, entity.ThursdayStart, entity.ThursdayEnd);
				ValidateDay("Friday", entity.FridayIsValid, entity.FridayStart, entity.FridayEnd);
				ValidateDay("Saturday", entity.SaturdayIsValid, entity.SaturdayStart, entity.SaturdayEnd);

				CheckExtendedRulesHook(entityItem);
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string ValidateName(string name)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(name))
			{
				EntityPropertyDisplayName = "Name";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Name", errorMessage);
			}
			return errorMessage;
		}

		public string ValidateEffectiveStart(DateTime? effectiveStart, DateTime? effectiveEnd)
		{
			string errorMessage = null;
			if (!effectiveStart.HasValue)
			{
				EntityPropertyDisplayName = "Effective Start";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EffectiveStart", errorMessage);
			}
			else if (effectiveEnd.HasValue && effectiveEnd.Value < effectiveStart.Value)
			{
				errorMessage = "Effective End must not be before Effective Start.";
				AddErrorProviderBrokenRule("EffectiveEnd", errorMessage);
			}
			return errorMessage;
		}

		public string ValidateDay(string day, bool isValid, TimeSpan? start, TimeSpan? end)
		{
			string errorMessage = null;
			if (isValid && start.HasValue && end.HasValue && end.Value < start.Value)
			{
				errorMessage = day + " End must not be before " + day + " Start.";
				AddErrorProviderBrokenRule(day + "End", errorMessage);
			}
			return errorMessage;
		}
	}
}
