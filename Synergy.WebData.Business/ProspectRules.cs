/*
 * Validates prospect entities by checking required fields and e-mail format, recording each
 * failure as a broken rule keyed by column name. CheckRulesHook walks the entity list, sets
 * CurrentEntity, calls a fixed set of Validate methods on each prospect's properties, then calls
 * CheckExtendedRulesHook. That hook adds the e-mail format check and the address checks that app
 * settings switch on. Every Validate method follows one pattern: when the value counts as empty it
 * sets the shared EntityPropertyDisplayName, builds a message from the base-class prefix and
 * suffix, records it with AddErrorProviderBrokenRule and returns it; otherwise it returns null.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rule set for ProspectEntity records; the validators are public, so each can also be called
	/// alone for one value, returning its message or null.
	/// </summary>
	public class ProspectRules : ABusinessRule
	{
		/// <summary>
		/// Sets EntityCentric before calling HookConstructor, so anything run by that hook already
		/// sees the entity-centric mode.
		/// </summary>
		public ProspectRules(ImmBusinessRuleHost hostObject):base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}
		/// <summary>
		/// Checks every entity in the list; the loop never stops early, so all failures on all
		/// entities are recorded in one pass before the single result is computed.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType>  entityList)
		{
			foreach(EntityType entity in entityList)
			{
				// Updated per entity before any validator or the extended hook runs, so the
				// base-class state points at the entity whose rules are being recorded.
				CurrentEntity = entity as mmBusinessEntity;
				// Each item must be a ProspectEntity: the as-cast gives null for any other type,
				// and the property reads below would then throw.
				ProspectEntity currentEntity = entity as ProspectEntity;
				// Fields checked on every pass; address, city, state and postal code are absent
				// here because CheckExtendedRulesHook checks them only when app settings ask for
				// it.
				Validatean_budget(currentEntity.an_budget);
				Validatecall_back(currentEntity.call_back);
				Validatee_mail(currentEntity.e_mail);
				Validatemailtype(currentEntity.mailtype);
				Validateoptout(currentEntity.optout);
				Validatepro_create(currentEntity.pro_create);
				Validatepro_cuser(currentEntity.pro_cuser);
				Validatepro_date(currentEntity.pro_date);
				Validatepro_name(currentEntity.pro_name);
				Validatepro_notes(currentEntity.pro_notes);
				Validatepro_ophn(currentEntity.pro_ophn);
				Validatepro_priort(currentEntity.pro_priort);
				Validatepro_refby(currentEntity.pro_refby);
				Validatepro_rep(currentEntity.pro_rep);
				Validatepro_sper(currentEntity.pro_sper);
				Validatepro_status(currentEntity.pro_status);
				Validatepro_vtype(currentEntity.pro_vtype);
				Validateproducts(currentEntity.products);
				Validatestrategy(currentEntity.strategy);
				// Runs after the built-in field checks for the same entity, so its rules are
				// recorded after those above.
				CheckExtendedRulesHook(entity);
			}
			// True only when the broken-rule count is zero after every entity has been checked; an
			// empty list skips the loop, so the result then depends only on the count the base
			// class already holds.
			return ErrorProviderBrokenRuleCount == 0;
		}
		/// <summary>
		/// Example of the shared pattern: when IsEmpty reports an_budget as empty, the message is
		/// RequiredFieldMessagePrefix + "Annual Budget" + RequiredFieldMessageSuffix, recorded
		/// under the key "an_budget" and returned; otherwise the display name is left untouched and
		/// null is returned.
		/// </summary>
		public string Validatean_budget(decimal? an_budget)
		{
			string validateMessage = null;
			// Passes true as IsEmpty's second argument, as the pro_busin, pro_notes, pro_phase,
			// products, strategy and taxid2 checks do; the other validators use the one-argument
			// form.
			if (mmType.IsEmpty(an_budget, true))
			{
				// EntityPropertyDisplayName is shared base-class state written only on failure, so
				// after a pass it holds the display name of the last failing field.
				EntityPropertyDisplayName="Annual Budget";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("an_budget", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatecall_back(DateTime? call_back)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(call_back))
			{
				EntityPropertyDisplayName="Callback";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("call_back", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatee_mail(string e_mail)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(e_mail))
			{
				EntityPropertyDisplayName="Email Address";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("e_mail", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatemailtype(string mailtype)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(mailtype))
			{
				EntityPropertyDisplayName="Mail Type";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mailtype", validateMessage);
			}
			return (validateMessage);
		}
		public string Validateoptout(bool? optout)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(optout))
			{
				EntityPropertyDisplayName="Opt Out";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("optout", validateMessage);
			}
			return (validateMessage);
		}
		/// <summary>
		/// Not called from CheckRulesHook directly; CheckExtendedRulesHook calls it, together with
		/// the city and state checks, only when RequireProspectAddress is Yes.
		/// </summary>
		public string Validatepro_adres1(string pro_adres1)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_adres1))
			{
				EntityPropertyDisplayName="Address1";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_adres1", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_busin(string pro_busin)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_busin, true))
			{
				EntityPropertyDisplayName="Type of Business";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_busin", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_city(string pro_city)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_city))
			{
				EntityPropertyDisplayName="City";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_city", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_create(DateTime? pro_create)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_create))
			{
				EntityPropertyDisplayName="Prospect Create Date";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_create", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_cuser(string pro_cuser)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_cuser))
			{
				EntityPropertyDisplayName="Prospect Create User";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_cuser", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_date(DateTime? pro_date)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_date))
			{
				EntityPropertyDisplayName="Prospect Date";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_date", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_edit(DateTime? pro_edit)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_edit))
			{
				EntityPropertyDisplayName="Prospect Edit Date";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_edit", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_name(string pro_name)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_name))
			{
				EntityPropertyDisplayName="Company Name";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_name", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_notes(string pro_notes)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_notes, true))
			{
				EntityPropertyDisplayName="Notes";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_notes", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_ophn(string pro_ophn)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_ophn))
			{
				EntityPropertyDisplayName="Office Phone";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_ophn", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_phase(string pro_phase)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_phase, true))
			{
				EntityPropertyDisplayName="Prospect Phase";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_phase", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_priort(string pro_priort)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_priort))
			{
				EntityPropertyDisplayName="Prospect Priority";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_priort", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_refby(string pro_refby)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_refby))
			{
				EntityPropertyDisplayName="Refered by";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_refby", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_rep(string pro_rep)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_rep))
			{
				EntityPropertyDisplayName="Contact Name";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_rep", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_specdt(DateTime? pro_specdt)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_specdt))
			{
				EntityPropertyDisplayName="Prospect Special Date";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_specdt", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_sper(string pro_sper)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_sper))
			{
				EntityPropertyDisplayName="Salesperson";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_sper", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_st(string pro_st)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_st))
			{
				// The display name comes from the StateLabel app setting, with "State" given as
				// the fallback, so the message follows whatever label the setting holds.
				EntityPropertyDisplayName=Utility.GetAppSetting("StateLabel", "State");
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_st", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_status(string pro_status)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_status))
			{
				EntityPropertyDisplayName="Status";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_status", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatepro_vtype(string pro_vtype)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_vtype))
			{
				EntityPropertyDisplayName="Prospect Type";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_vtype", validateMessage);
			}
			return (validateMessage);
		}
		/// <summary>
		/// Reached from CheckExtendedRulesHook only when both RequireProspectAddress and
		/// ZipCodeIsRequired are Yes.
		/// </summary>
		public string Validatepro_zip(string pro_zip)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(pro_zip))
			{
				EntityPropertyDisplayName="Postal Code";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pro_zip", validateMessage);
			}
			return (validateMessage);
		}
		public string Validateproducts(string products)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(products, true))
			{
				EntityPropertyDisplayName="Type of Products";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("products", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatestrategy(string strategy)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(strategy, true))
			{
				EntityPropertyDisplayName="strategy";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("strategy", validateMessage);
			}
			return (validateMessage);
		}
		public string Validatetaxid2(string taxid2)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(taxid2, true))
			{
				EntityPropertyDisplayName="taxid2";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("taxid2", validateMessage);
			}
			return (validateMessage);
		}
		public string Validateyear_end(DateTime? year_end)
		{
			string validateMessage = null;
			if (mmType.IsEmpty(year_end))
			{
				EntityPropertyDisplayName="yearend";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("year_end", validateMessage);
			}
			return (validateMessage);
		}
		/// <summary>
		/// Adds the format and configurable checks: the e-mail format is checked on every call,
		/// address, city and state only when RequireProspectAddress is Yes, and postal code only
		/// when ZipCodeIsRequired is also Yes. With RequireProspectAddress set to No,
		/// ZipCodeIsRequired is not read at all. The same ProspectEntity precondition as in
		/// CheckRulesHook applies.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			ProspectEntity entity = currentEntity as ProspectEntity;
			ValidateEmailFormat(entity.e_mail);
			// With "Yes" given as the fallback value, the address checks stay on unless the
			// setting holds something else.
			string requireAddress = Utility.GetAppSetting("RequireProspectAddress", "Yes");
			// Case-insensitive match: "yes" or "YES" turn the checks on, while any other value,
			// such as "No" or "Y", turns them off.
			if (String.Compare(requireAddress, "Yes", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				Validatepro_adres1(entity.pro_adres1);
				Validatepro_city(entity.pro_city);
				Validatepro_st(entity.pro_st);
				string zipIsRequired = Utility.GetAppSetting("ZipCodeIsRequired", "Yes");
				if (String.Compare(zipIsRequired, "Yes", StringComparison.CurrentCultureIgnoreCase) == 0)
				{
					Validatepro_zip(entity.pro_zip);
				}
			}
		}
		/// <summary>
		/// Unlike the other validators this checks format rather than presence, and its message
		/// ends in " is invalid" instead of the required-field suffix: for a bad address it is
		/// RequiredFieldMessagePrefix + "Email" + " is invalid", recorded under the same e_mail key
		/// as the required-field rule.
		/// </summary>
		public string ValidateEmailFormat(string e_mail)
		{
			string validateMessage = null;
			// A null address is skipped because Validatee_mail already covers the missing case;
			// the && stops before EmailAddressIsValid is ever called with null.
			if (e_mail != null && Utility.EmailAddressIsValid(e_mail) == false)
			{
				EntityPropertyDisplayName="Email";
				validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + " is invalid";
				AddErrorProviderBrokenRule("e_mail", validateMessage);
			}
			return (validateMessage);
		}
	}
}
