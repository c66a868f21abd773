/*
 * Validates postal code entities. CheckRulesHook walks a list of entities and runs one
 * required-field check per property on each. Every failing check records a broken rule on the base
 * class and also returns its message. The pass succeeds only when the base class's broken-rule
 * count is zero afterwards. Every entity in the list is checked whatever its row state, and
 * CheckExtendedRulesHook runs after the field checks for each one.
 */
using System;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class PostalCodeRules : ABusinessRule
	{
		/// <summary>
		/// Marks the rules as entity-centric and then runs HookConstructor, which this class does
		/// not override.
		/// </summary>
		public PostalCodeRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;

			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType businessObject in entityList)
			{
				// CurrentEntity is set first, so it names this entity while the validators below
				// record broken rules.
				CurrentEntity = businessObject as mmBusinessEntity;
				PostalCodeEntity postalcodeEntity = businessObject as PostalCodeEntity;

				// Every check runs even after one fails, so a single pass collects all missing
				// fields of the entity instead of stopping at the first.
				Validatecity(postalcodeEntity.city);
				ValidateCountry(postalcodeEntity.Country);
				Validatecounty(postalcodeEntity.county);
				ValidateIsActive(postalcodeEntity.IsActive);
				Validatesort(postalcodeEntity.sort);
				Validatestate(postalcodeEntity.state);
				Validatet_z(postalcodeEntity.t_z);
				Validatezip_code(postalcodeEntity.zip_code);
				Validatezip_create(postalcodeEntity.zip_create);
				Validatezip_cuser(postalcodeEntity.zip_cuser);
				Validatezone(postalcodeEntity.zone);

				CheckExtendedRulesHook(businessObject);
			}

			// With an empty list no check runs, and the result rests only on the broken-rule count
			// the base class already holds.
			return (ErrorProviderBrokenRuleCount == 0);
		}

		/// <summary>
		/// Each Validate method follows one pattern. It returns null when the value passes;
		/// otherwise it returns RequiredFieldMessagePrefix, a display name and
		/// RequiredFieldMessageSuffix, and records that message under the property's own name. The
		/// display name goes into the shared EntityPropertyDisplayName, so after a pass it holds
		/// the last failing field's name.
		/// </summary>
		public string Validatecity(string city)
		{
			string errMsg = null;
			if (mmType.IsEmpty(city))
			{
				EntityPropertyDisplayName = "city";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("city", errMsg);
			}
			return (errMsg);
		}

		public string ValidateCountry(string country)
		{
			string errMsg = null;
			// Called with an extra true argument, as are county, sort, t_z, zip_cuser and zone,
			// while city, state and zip_code use the one-argument form.
			if (mmType.IsEmpty(country, true))
			{
				EntityPropertyDisplayName = "Country";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Country", errMsg);
			}
			return (errMsg);
		}

		public string Validatecounty(string county)
		{
			string errMsg = null;
			if (mmType.IsEmpty(county, true))
			{
				EntityPropertyDisplayName = "county";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("county", errMsg);
			}
			return (errMsg);
		}

		public string ValidateIsActive(bool isActive)
		{
			string errMsg = null;
			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", errMsg);
			}
			return (errMsg);
		}

		public string Validatesort(string sort)
		{
			string errMsg = null;
			if (mmType.IsEmpty(sort, true))
			{
				EntityPropertyDisplayName = "sort";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sort", errMsg);
			}
			return (errMsg);
		}

		public string Validatestate(string state)
		{
			string errMsg = null;
			if (mmType.IsEmpty(state))
			{
				EntityPropertyDisplayName = "state";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("state", errMsg);
			}
			return (errMsg);
		}

		public string Validatet_z(string t_z)
		{
			string errMsg = null;
			if (mmType.IsEmpty(t_z, true))
			{
				// The display name drops the underscore but the rule key keeps it, so a failure is
				// recorded under "t_z" with a message of prefix + "tz" + suffix.
				EntityPropertyDisplayName = "tz";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("t_z", errMsg);
			}
			return (errMsg);
		}

		public string Validatezip_code(string zip_code)
		{
			string errMsg = null;
			if (mmType.IsEmpty(zip_code))
			{
				EntityPropertyDisplayName = "zipcode";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zip_code", errMsg);
			}
			return (errMsg);
		}

		public string Validatezip_create(DateTime zip_create)
		{
			string errMsg = null;
			if (mmType.IsEmpty(zip_create))
			{
				EntityPropertyDisplayName = "zipcreate";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zip_create", errMsg);
			}
			return (errMsg);
		}

		public string Validatezip_cuser(string zip_cuser)
		{
			string errMsg = null;
			if (mmType.IsEmpty(zip_cuser, true))
			{
				EntityPropertyDisplayName = "zipcuser";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zip_cuser", errMsg);
			}
			return (errMsg);
		}

		public string Validatezone(string zone)
		{
			string errMsg = null;
			if (mmType.IsEmpty(zone, true))
			{
				EntityPropertyDisplayName = "zone";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zone", errMsg);
			}
			return (errMsg);
		}

		/// <summary>
		/// Runs once per entity after the field checks; it is empty here, so only the
		/// required-field checks apply.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}
}
