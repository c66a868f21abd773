/*
 * Checks each vendor entity in a list for blank fields and, through an extended hook, for a
 * well-formed zip code, recording every failure as a broken rule keyed by the entity property
 * name. CheckRulesHook drives the pass: for each entity it sets CurrentEntity, calls one Validate
 * method per property in a fixed order, then calls CheckExtendedRulesHook. Each Validate method
 * builds a message from the inherited required-field prefix and suffix around a display name,
 * passes it to AddErrorProviderBrokenRule and also returns it, or returns null when the value
 * passes. The overall result is read from the inherited broken-rule count once the loop ends.
 */
using System;
using System.Web;
using Synergy.WebData.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
namespace Synergy.WebData.Business
{ 
	public class VendorRules: ABusinessRule
	{
		#region Constructor

		/// <summary>
		/// EntityCentric is set before HookConstructor runs, so any code in that hook already sees
		/// it as true.
		/// </summary>
		public VendorRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			this.EntityCentric = true;
			HookConstructor();
		}

		#endregion

		#region Default Validation

		/// <summary>
		/// Every item in entityList must be a VendorEntity: the as cast yields null for any other
		/// type, and the first property read then throws NullReferenceException. Rules from all
		/// entities add to the same count, so a single blank field in any entity makes the method
		/// return false. With an empty list no check runs and the result is whatever the count
		/// already holds.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entity in entityList)
			{
				// CurrentEntity is assigned before any Validate call, so every rule added below is
				// recorded while this entity is the current one.
				CurrentEntity = entity as mmBusinessEntity;
				VendorEntity businessEntity = entity as VendorEntity;
				// The Validate calls run one after another with no early exit, so every blank
				// field of an entity is reported in one pass rather than only the first.
				Validateadres1(businessEntity.adres1);
				Validateadres2(businessEntity.adres2);
				Validatecity(businessEntity.city);
				Validatecont_type(businessEntity.cont_type);
				Validatecont2(businessEntity.cont2);
				Validatecont3(businessEntity.cont3);
				Validatecontact(businessEntity.contact);
				Validatecreditlimt(businessEntity.creditlimt);
				Validatedisc_per(businessEntity.disc_per);
				Validatedisc_type(businessEntity.disc_type);
				Validateemail(businessEntity.email);
				Validateext_ophn(businessEntity.ext_ophn);
				Validatefed_id(businessEntity.fed_id);
				ValidateIsActive(businessEntity.IsActive);
				Validatelastpayamt(businessEntity.lastpayamt);
				Validatenarrative(businessEntity.narrative);
				Validatepmt_type(businessEntity.pmt_type);
				Validateprice_proc(businessEntity.price_proc);
				Validaterenewals(businessEntity.renewals);
				Validatetitle2(businessEntity.title2);
				Validatetitle3(businessEntity.title3);
				Validateven_1099(businessEntity.ven_1099);
				Validateven_after(businessEntity.ven_after);
				Validateven_ascii(businessEntity.ven_ascii);
				Validateven_code(businessEntity.ven_code);
				Validateven_ctry(businessEntity.ven_ctry);
				Validateven_cuser(businessEntity.ven_cuser);
				Validateven_hphn(businessEntity.ven_hphn);
				Validateven_mphn(businessEntity.ven_mphn);
				Validateven_ophn(businessEntity.ven_ophn);
				Validateven_prby(businessEntity.ven_prby);
				Validateven_ptd(businessEntity.ven_ptd);
				Validateven_st(businessEntity.ven_st);
				Validateven_terms(businessEntity.ven_terms);
				Validateven_vtype(businessEntity.ven_vtype);
				Validateven_zip(businessEntity.ven_zip);
				Validatevendor(businessEntity.vendor);
				// Runs after all required-field checks for this entity, so the zip-format rule is
				// added after any blank-field rule for ven_zip.
				CheckExtendedRulesHook<EntityType>(entity);
			}
			// True only when no broken rule has been recorded by the time the loop ends.
			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Returns null when adres1 passes; otherwise it returns the same message it registered, so
		/// a caller can check one field on its own and show the text directly. Worked example: a
		/// blank adres1 yields RequiredFieldMessagePrefix + "adres1" + RequiredFieldMessageSuffix,
		/// added under the key "adres1".
		/// </summary>
		public string Validateadres1(string adres1)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(adres1, true))
			{
				// EntityPropertyDisplayName is an inherited property set before the message is
				// built; it keeps the name of the last field that failed until another check
				// overwrites it.
				EntityPropertyDisplayName = "adres1";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("adres1", brokenRule);
			}
			return brokenRule;
		}

		public string Validateadres2(string adres2)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(adres2, true))
			{
				EntityPropertyDisplayName = "adres2";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("adres2", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// Unlike most string fields here, city is tested with the one-argument IsEmpty overload
		/// instead of passing true as a second argument.
		/// </summary>
		public string Validatecity(string city)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(city))
			{
				EntityPropertyDisplayName = "city";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("city", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// The display name drops the underscore ("conttype") while the error key stays
		/// "cont_type", the property name. The same split holds for every field with an underscore,
		/// so any lookup by property must use the underscored key.
		/// </summary>
		public string Validatecont_type(string cont_type)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(cont_type, true))
			{
				EntityPropertyDisplayName = "conttype";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cont_type", brokenRule);
			}
			return brokenRule;
		}

		public string Validatecont2(string cont2)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(cont2, true))
			{
				EntityPropertyDisplayName = "cont2";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cont2", brokenRule);
			}
			return brokenRule;
		}

		public string Validatecont3(string cont3)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(cont3, true))
			{
				EntityPropertyDisplayName = "cont3";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cont3", brokenRule);
			}
			return brokenRule;
		}

		public string Validatecontact(string contact)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(contact, true))
			{
				EntityPropertyDisplayName = "contact";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("contact", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// creditlimt is a nullable decimal that goes through the same IsEmpty(value, true) call as
		/// the strings, so what counts as empty for a number is decided by IsEmpty, not by a range
		/// check here.
		/// </summary>
		public string Validatecreditlimt(decimal? creditlimt)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(creditlimt, true))
			{
				EntityPropertyDisplayName = "creditlimt";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("creditlimt", brokenRule);
			}
			return brokenRule;
		}

		public string Validatedisc_per(decimal? disc_per)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(disc_per, true))
			{
				EntityPropertyDisplayName = "discper";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("disc_per", brokenRule);
			}
			return brokenRule;
		}

		public string Validatedisc_type(string disc_type)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(disc_type, true))
			{
				EntityPropertyDisplayName = "disctype";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("disc_type", brokenRule);
			}
			return brokenRule;
		}

		public string Validateemail(string email)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(email, true))
			{
				EntityPropertyDisplayName = "email";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("email", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// ext_ophn is a decimal? here, unlike the string phone fields checked further down, so it
		/// takes the numeric IsEmpty overload.
		/// </summary>
		public string Validateext_ophn(decimal? ext_ophn)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ext_ophn, true))
			{
				EntityPropertyDisplayName = "extophn";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ext_ophn", brokenRule);
			}
			return brokenRule;
		}

		public string Validatefed_id(string fed_id)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(fed_id, true))
			{
				EntityPropertyDisplayName = "fedid";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("fed_id", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// isActive is a non-nullable bool checked with the one-argument overload; its display name
		/// "Is Active" keeps a space, unlike the key "IsActive".
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", brokenRule);
			}
			return brokenRule;
		}

		public string Validatelastpayamt(decimal? lastpayamt)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(lastpayamt, true))
			{
				EntityPropertyDisplayName = "lastpayamt";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("lastpayamt", brokenRule);
			}
			return brokenRule;
		}

		public string Validatenarrative(string narrative)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(narrative, true))
			{
				EntityPropertyDisplayName = "narrative";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("narrative", brokenRule);
			}
			return brokenRule;
		}

		public string Validatepmt_type(string pmt_type)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(pmt_type, true))
			{
				EntityPropertyDisplayName = "pmttype";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pmt_type", brokenRule);
			}
			return brokenRule;
		}

		public string Validateprice_proc(string price_proc)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(price_proc, true))
			{
				EntityPropertyDisplayName = "priceproc";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("price_proc", brokenRule);
			}
			return brokenRule;
		}

		public string Validaterenewals(string renewals)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(renewals, true))
			{
				EntityPropertyDisplayName = "renewals";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("renewals", brokenRule);
			}
			return brokenRule;
		}

		public string Validatetitle2(string title2)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(title2, true))
			{
				EntityPropertyDisplayName = "title2";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("title2", brokenRule);
			}
			return brokenRule;
		}

		public string Validatetitle3(string title3)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(title3, true))
			{
				EntityPropertyDisplayName = "title3";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("title3", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// ven_1099 is a nullable bool passed to the one-argument IsEmpty, the only nullable field
		/// here checked without the true argument.
		/// </summary>
		public string Validateven_1099(bool? ven_1099)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_1099))
			{
				EntityPropertyDisplayName = "ven1099";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_1099", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_after(string ven_after)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_after, true))
			{
				EntityPropertyDisplayName = "venafter";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_after", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_ascii(string ven_ascii)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_ascii, true))
			{
				EntityPropertyDisplayName = "venascii";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_ascii", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// ven_code arrives as a plain int and is cast to int? only to reach the nullable IsEmpty
		/// overload. The cast value can never be null, so whether the rule fires depends solely on
		/// how IsEmpty treats the number itself.
		/// </summary>
		public string Validateven_code(int ven_code)
		{
			string brokenRule = null;
			if (mmType.IsEmpty((int?)ven_code, true))
			{
				EntityPropertyDisplayName = "vencode";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_code", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_ctry(string ven_ctry)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_ctry, true))
			{
				EntityPropertyDisplayName = "venctry";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_ctry", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_cuser(string ven_cuser)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_cuser, true))
			{
				EntityPropertyDisplayName = "vencuser";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_cuser", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_fax(string ven_fax)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_fax, true))
			{
				EntityPropertyDisplayName = "venfax";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_fax", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_hphn(string ven_hphn)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_hphn, true))
			{
				EntityPropertyDisplayName = "venhphn";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_hphn", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_mphn(string ven_mphn)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_mphn, true))
			{
				EntityPropertyDisplayName = "venmphn";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_mphn", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_ophn(string ven_ophn)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_ophn, true))
			{
				EntityPropertyDisplayName = "venophn";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_ophn", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_prby(string ven_prby)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_prby, true))
			{
				EntityPropertyDisplayName = "venprby";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_prby", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// ven_ptd follows the same decimal? pattern as creditlimt, with the true argument.
		/// </summary>
		public string Validateven_ptd(decimal? ven_ptd)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_ptd, true))
			{
				EntityPropertyDisplayName = "venptd";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_ptd", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_st(string ven_st)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_st, true))
			{
				EntityPropertyDisplayName = "venst";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_st", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_terms(string ven_terms)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_terms, true))
			{
				EntityPropertyDisplayName = "venterms";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_terms", brokenRule);
			}
			return brokenRule;
		}

		public string Validateven_vtype(string ven_vtype)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_vtype, true))
			{
				EntityPropertyDisplayName = "venvtype";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_vtype", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// This checks only that ven_zip is present; its format is judged separately by
		/// ValidateZipFormat. Both report under the key "ven_zip", so one zip can carry two broken
		/// rules from a single pass.
		/// </summary>
		public string Validateven_zip(string ven_zip)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(ven_zip, true))
			{
				EntityPropertyDisplayName = "venzip";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ven_zip", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// vendor, like city, uses the one-argument IsEmpty overload.
		/// </summary>
		public string Validatevendor(string vendor)
		{
			string brokenRule = null;
			if (mmType.IsEmpty(vendor))
			{
				EntityPropertyDisplayName = "vendor";
				brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("vendor", brokenRule);
			}
			return brokenRule;
		}

		/// <summary>
		/// CheckRulesHook calls this once per entity after the required-field checks. The as cast
		/// gives null for anything other than a VendorEntity, and reading ven_zip then throws.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			VendorEntity vendorEntity = currentEntity as VendorEntity;
			ValidateZipFormat(vendorEntity.ven_zip);
		}

		/// <summary>
		/// The check runs only when the ZipCodeIsRequired app setting, upper-cased, equals "YES". A
		/// missing setting falls back to "Yes", so the check is on by default; "yes" or "YES" also
		/// enable it, while any other value such as "No" skips it and the method returns null.
		/// </summary>
		public string ValidateZipFormat(string ven_zip)
		{
			string brokenRule = null;
			// Because && short-circuits, ZipCodeIsValid is not called at all when the setting
			// turns the check off.
			if (Utility.GetAppSetting("ZipCodeIsRequired", "Yes").ToUpper() == "YES" && !Utility.ZipCodeIsValid(ven_zip))
			{
				EntityPropertyDisplayName = "Zip Code";
				// This message does not use the required-field prefix and suffix: a failing zip
				// yields exactly "Zip Code is invalid".
				brokenRule = EntityPropertyDisplayName + " is invalid";
				AddErrorProviderBrokenRule("ven_zip", brokenRule);
			}
			return brokenRule;
		}

		#endregion
	}
}
