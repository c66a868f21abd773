/*
 * Checks customer entities field by field and records each failure as a broken rule keyed by the
 * entity's property name. CheckRulesHook walks every entity, points CurrentEntity at it, runs a
 * fixed sequence of required-field validators, then calls CheckExtendedRulesHook for rules that
 * depend on other values. Those cover e-mail and phone formats, card details when the stored card
 * decrypts to something non-empty, zip codes gated by the ZipCodeIsRequired setting and the
 * country, and ACH fields when a routing number is present. A failing validator overwrites the
 * shared EntityPropertyDisplayName and returns its message; a passing one returns null. The list
 * passes only when ErrorProviderBrokenRuleCount ends at zero.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Each validator below tests one value. On failure it sets EntityPropertyDisplayName, builds
	/// the message and calls AddErrorProviderBrokenRule, using the property name as the key.
	/// Required-field messages are RequiredFieldMessagePrefix + display name +
	/// RequiredFieldMessageSuffix, and format failures use the display name followed by " is
	/// invalid". Because the validators are public and return their message, a single field can
	/// also be checked directly, but every failing call still adds to the same broken-rule list.
	/// </summary>
	public class CustomerRules: ABusinessRule
	{
		/// <summary>
		/// Sets the base class's EntityCentric flag before calling HookConstructor, so the flag is
		/// already in place while the hook runs.
		/// </summary>
		public CustomerRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Broken rules accumulate across all entities in the list, because the loop never stops at
		/// the first failure. One bad record leaves the count above zero, and the method then
		/// returns false for the whole list. An empty list runs no checks, so the result depends
		/// only on whatever ErrorProviderBrokenRuleCount already holds.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType hostEntity in entityList)
			{
				// CurrentEntity is assigned before any rule for this item is added, so every
				// broken rule recorded in this iteration is raised while CurrentEntity refers to
				// this entity.
				CurrentEntity = hostEntity as mmBusinessEntity;

				// Every item must be a CustomerEntity. Any other type makes the 'as' cast yield
				// null, and the first property read below then throws NullReferenceException.
				CustomerEntity thisEntity = hostEntity as CustomerEntity;

				// The order of these calls sets the order in which broken rules are added. Each
				// call's returned message is ignored because the failure is already recorded
				// through AddErrorProviderBrokenRule.
				Validateadr1_bill(thisEntity.adr1_bill);
				Validateadres1(thisEntity.adres1);
				ValidateApplyCreditCardFinanceCharge(thisEntity.ApplyCreditCardFinanceCharge);
				// bill_ophn gets a presence check here. Its format is checked later by
				// ValidateBillingPhoneNumber, which skips only null.
				Validatebill_ophn(thisEntity.bill_ophn);
				Validatebilltocon(thisEntity.billtocon);
				Validatecity_bill(thisEntity.city_bill);
				ValidateCardNumberIsToken(thisEntity.CardNumberIsToken);
				Validatecccrypt(thisEntity.cccrypt);
				Validatecreditlimit(thisEntity.creditlimit);
				Validatecus_bname(thisEntity.cus_bname);
				Validatecus_city(thisEntity.cus_city);
				// cus_create and cus_date are DateTime? values, so a null date reaches
				// mmType.IsEmpty as it is.
				Validatecus_create(thisEntity.cus_create);
				Validatecus_cuser(thisEntity.cus_cuser);
				// Cus_cutoff and new_cust are bool? values, so unlike the plain bool fields they
				// can arrive as null.
				ValidateCus_cutoff(thisEntity.Cus_cutoff);
				Validatecus_date(thisEntity.cus_date);
				Validatecus_name(thisEntity.cus_name);
				// cus_ophn is checked here for presence and again in CheckExtendedRulesHook for
				// format, which also rejects null or blank. An empty office phone therefore
				// produces two AddErrorProviderBrokenRule calls under the key "cus_ophn".
				Validatecus_ophn(thisEntity.cus_ophn);
				Validatecus_phase(thisEntity.cus_phase);
				Validatecus_rep(thisEntity.cus_rep);
				Validatecus_st(thisEntity.cus_st);
				Validatecus_vtype(thisEntity.cus_vtype);
				ValidateMonthlyFinanceChargeRate(thisEntity.MonthlyFinanceChargeRate);
				Validatenew_cust(thisEntity.new_cust);
				Validateparent_costcntr(thisEntity.parent_costcntr);
				Validaterefrby(thisEntity.refrby);
				Validatestat_bill(thisEntity.stat_bill);
				Validatetaxid(thisEntity.taxid);
				Validatetaxid2(thisEntity.taxid2);
				// The commission fields below are decimal? and go through the IsEmpty overload
				// that takes true as a second argument, unlike most of the string fields.
				Validatefixed_comm(thisEntity.fixed_comm);
				Validateprgst_comm(thisEntity.prgst_comm);
				Validatefood_comm(thisEntity.food_comm);
				Validateequ_comm(thisEntity.equ_comm);
				Validatebev_comm(thisEntity.bev_comm);
				Validatestf_comm(thisEntity.stf_comm);
				Validatemis_comm(thisEntity.mis_comm);
				Validateprhour_com(thisEntity.prhour_com);
				Validateoverpayment(thisEntity.overpayment);
				Validatebill_e_mail(thisEntity.bill_e_mail);
				Validatetax_st(thisEntity.tax_st);
				ValidateUseEmailForStatement(thisEntity.UseEmailForStatement);
				// Runs the conditional rules last, after all plain required-field checks for this
				// entity, with the same CurrentEntity still set.
				CheckExtendedRulesHook<EntityType>(hostEntity);
			}

			// True only when no broken rule is counted after the whole list has been checked. A
			// failed entity does not short-circuit the rest.
			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Required-field check. With display name "Billing Address1", the message is
		/// RequiredFieldMessagePrefix + "Billing Address1" + RequiredFieldMessageSuffix, recorded
		/// under key "adr1_bill". The key matches the property name read in CheckRulesHook, not the
		/// display text, so keep the two in step when renaming.
		/// </summary>
		public string Validateadr1_bill(string adr1_bill)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(adr1_bill))
			{
				EntityPropertyDisplayName = "Billing Address1";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("adr1_bill", errorMessage);
			}

			return errorMessage;
		}

		public string Validateadres1(string adres1)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(adres1))
			{
				EntityPropertyDisplayName = "Address1";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("adres1", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// The argument is a non-nullable bool, so it is never null here. Whether it counts as
		/// empty is decided entirely by mmType.IsEmpty for a bool.
		/// </summary>
		public string ValidateApplyCreditCardFinanceCharge(bool applyCreditCardFinanceCharge)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(applyCreditCardFinanceCharge))
			{
				EntityPropertyDisplayName = "Apply Credit Card Finance Charge";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ApplyCreditCardFinanceCharge", errorMessage);
			}

			return errorMessage;
		}

		public string Validatebill_ophn(string bill_ophn)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(bill_ophn))
			{
				EntityPropertyDisplayName = "billophn";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bill_ophn", errorMessage);
			}

			return errorMessage;
		}

		public string Validatebilltocon(string billtocon)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(billtocon))
			{
				EntityPropertyDisplayName = "Billing Contact";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("billtocon", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecall_back(DateTime? call_back)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(call_back))
			{
				EntityPropertyDisplayName = "Callback";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("call_back", errorMessage);
			}

			return errorMessage;
		}

		public string ValidateCardNumberIsToken(bool CardNumberIsToken)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(CardNumberIsToken))
			{
				EntityPropertyDisplayName = "Card Number Is Token";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CardNumberIsToken", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// The value checked is the stored byte array of the card, not a readable number.
		/// CheckExtendedRulesHook decrypts the same field to decide whether the card detail fields
		/// are required.
		/// </summary>
		public string Validatecccrypt(byte[] cccrypt)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cccrypt))
			{
				EntityPropertyDisplayName = "Customer Credit Card Number";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cccrypt", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecity_bill(string city_bill)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(city_bill))
			{
				EntityPropertyDisplayName = "Billing City";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("city_bill", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Casting to decimal? routes the non-nullable credit limit through the same two-argument
		/// IsEmpty overload, with true as the second argument, that the commission validators use.
		/// </summary>
		public string Validatecreditlimit(decimal creditlimit)
		{
			string errorMessage = null;

			if (mmType.IsEmpty((decimal?)creditlimit, true))
			{
				EntityPropertyDisplayName = "creditlimit";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("creditlimit", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_bname(string cus_bname)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_bname))
			{
				EntityPropertyDisplayName = "cusbname";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_bname", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_city(string cus_city)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_city))
			{
				EntityPropertyDisplayName = "City";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_city", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_create(DateTime? cus_create)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_create))
			{
				EntityPropertyDisplayName = "Create DateTime";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_create", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_cuser(string cus_cuser)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_cuser))
			{
				EntityPropertyDisplayName = "cuscuser";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_cuser", errorMessage);
			}

			return errorMessage;
		}

		public string ValidateCus_cutoff(bool? cus_cutoff)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_cutoff))
			{
				EntityPropertyDisplayName = "Cuscutoff";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Cus_cutoff", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_date(DateTime? cus_date)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_date))
			{
				EntityPropertyDisplayName = "cus Date";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_date", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_edit(DateTime? cus_edit)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_edit))
			{
				EntityPropertyDisplayName = "cusedit";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_edit", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// First and last name use the IsEmpty overload with true as the second argument, unlike
		/// cus_name, which uses the single-argument form.
		/// </summary>
		public string Validatecus_fnam(string cus_fnam)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_fnam, true))
			{
				EntityPropertyDisplayName = "First Name";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_fnam", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_lnam(string cus_lnam)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_lnam, true))
			{
				EntityPropertyDisplayName = "Last Name";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_lnam", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_name(string cus_name)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_name))
			{
				EntityPropertyDisplayName = "Name";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_name", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_ophn(string cus_ophn)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_ophn))
			{
				EntityPropertyDisplayName = "Office Phone";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_ophn", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Customer phase also uses the two-argument IsEmpty overload, while cus_rep, cus_st and
		/// cus_vtype use the single-argument form.
		/// </summary>
		public string Validatecus_phase(string cus_phase)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_phase, true))
			{
				EntityPropertyDisplayName = "Customer Phase";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_phase", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_rep(string cus_rep)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_rep))
			{
				EntityPropertyDisplayName = "Customer Contact";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_rep", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_st(string cus_st)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_st))
			{
				EntityPropertyDisplayName = "Customer State";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_st", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_status(string cus_status)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_status))
			{
				EntityPropertyDisplayName = "Customer Status";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_status", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_vtype(string cus_vtype)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_vtype))
			{
				EntityPropertyDisplayName = "Customer Type";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_vtype", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_zip(string cus_zip)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cus_zip))
			{
				EntityPropertyDisplayName = "cuszip";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_zip", errorMessage);
			}

			return errorMessage;
		}

		public string Validatemailtype(string mailtype)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(mailtype))
			{
				EntityPropertyDisplayName = "Mail Type";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mailtype", errorMessage);
			}

			return errorMessage;
		}

		public string Validatenew_cust(bool? new_cust)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(new_cust))
			{
				EntityPropertyDisplayName = "newcust";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("new_cust", errorMessage);
			}

			return errorMessage;
		}

		public string Validateoptout(bool? optout)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(optout))
			{
				EntityPropertyDisplayName = "Opt Out";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("optout", errorMessage);
			}

			return errorMessage;
		}

		public string Validateparent_costcntr(string parent_costcntr)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(parent_costcntr, true))
			{
				EntityPropertyDisplayName = "Parent Cost Center";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("parent_costcntr", errorMessage);
			}

			return errorMessage;
		}

		public string Validaterefrby(string refrby)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(refrby, true))
			{
				EntityPropertyDisplayName = "Referred By";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("refrby", errorMessage);
			}

			return errorMessage;
		}

		public string Validatestat_bill(string stat_bill)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(stat_bill))
			{
				EntityPropertyDisplayName = "Billing State";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("stat_bill", errorMessage);
			}

			return errorMessage;
		}

		public string Validatetaxid(string taxid)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(taxid, true))
			{
				EntityPropertyDisplayName = "taxid";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("taxid", errorMessage);
			}

			return errorMessage;
		}

		public string Validatetaxid2(string taxid2)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(taxid2, true))
			{
				EntityPropertyDisplayName = "taxid2";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("taxid2", errorMessage);
			}

			return errorMessage;
		}

		public string Validatezip_bill(string zip_bill)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(zip_bill))
			{
				EntityPropertyDisplayName = "Billing Zip Code";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zip_bill", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// fixed_comm is decimal?, so a null commission reaches mmType.IsEmpty directly. The
		/// display name and the key are both "fixed_comm", so the message shows the raw property
		/// name; the other commission validators below follow the same pattern.
		/// </summary>
		public string Validatefixed_comm(decimal? fixed_comm)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(fixed_comm, true))
			{
				EntityPropertyDisplayName = "fixed_comm";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("fixed_comm", errorMessage);
			}

			return errorMessage;
		}

		public string Validateprgst_comm(decimal? prgst_comm)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(prgst_comm, true))
			{
				EntityPropertyDisplayName = "prgst_comm";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prgst_comm", errorMessage);
			}

			return errorMessage;
		}

		public string Validatefood_comm(decimal? food_comm)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(food_comm, true))
			{
				EntityPropertyDisplayName = "food_comm";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("food_comm", errorMessage);
			}

			return errorMessage;
		}

		public string Validateequ_comm(decimal? equ_comm)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(equ_comm, true))
			{
				EntityPropertyDisplayName = "equ_comm";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_comm", errorMessage);
			}

			return errorMessage;
		}

		public string Validatebev_comm(decimal? bev_comm)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(bev_comm, true))
			{
				EntityPropertyDisplayName = "bev_comm";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_comm", errorMessage);
			}

			return errorMessage;
		}

		public string Validatestf_comm(decimal? stf_comm)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(stf_comm, true))
			{
				EntityPropertyDisplayName = "stf_comm";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("stf_comm", errorMessage);
			}

			return errorMessage;
		}

		public string Validatemis_comm(decimal? mis_comm)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(mis_comm, true))
			{
				EntityPropertyDisplayName = "mis_comm";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mis_comm", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// The rate arrives as a non-nullable decimal and is cast to decimal? only to select the
		/// two-argument IsEmpty overload.
		/// </summary>
		public string ValidateMonthlyFinanceChargeRate(decimal monthlyFinanceChargeRate)
		{
			string errorMessage = null;

			if (mmType.IsEmpty((decimal?)monthlyFinanceChargeRate, true))
			{
				EntityPropertyDisplayName = "Monthly Finance Charge Rate";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("MonthlyFinanceChargeRate", errorMessage);
			}

			return errorMessage;
		}

		public string Validateprhour_com(decimal? prhour_com)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(prhour_com, true))
			{
				EntityPropertyDisplayName = "prhour_com";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prhour_com", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Same cast as the credit limit and finance rate: a plain decimal is widened to decimal?
		/// so it can use the overload with true as the second argument.
		/// </summary>
		public string Validateoverpayment(decimal overpayment)
		{
			string errorMessage = null;

			if (mmType.IsEmpty((decimal?)overpayment, true))
			{
				EntityPropertyDisplayName = "overpayment";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("overpayment", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// A required-field check only. It applies the two-argument IsEmpty to the billing e-mail
		/// and does not test the address format.
		/// </summary>
		public string Validatebill_e_mail(string bill_e_mail)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(bill_e_mail, true))
			{
				EntityPropertyDisplayName = "bill_e_mail";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bill_e_mail", errorMessage);
			}

			return errorMessage;
		}

		public string Validatetax_st(string tax_st)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(tax_st, true))
			{
				EntityPropertyDisplayName = "tax_st";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("tax_st", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Like the other plain bool validators, the outcome rests on mmType.IsEmpty for a bool
		/// value, since the parameter cannot be null.
		/// </summary>
		public string ValidateUseEmailForStatement(bool useEmailForStatement)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(useEmailForStatement))
			{
				EntityPropertyDisplayName = "Use Email for Statement";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("UseEmailForStatement", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Rules that depend on other fields or app settings. This is called once per entity from
		/// CheckRulesHook, after the fixed required-field checks. The same 'as' cast applies, so a
		/// non-CustomerEntity argument makes thisEntity null and the first property read throws.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			//Validate entity's specific properties.
			//Add Broken Rules if any
			CustomerEntity thisEntity = currentEntity as CustomerEntity;
			// The e-mail format is checked unconditionally. Whether an empty address passes
			// depends on Utility.EmailAddressIsValid alone.
			ValidateEmailFormat(thisEntity.e_mail);
			ValidateOfficePhoneNumber(thisEntity.cus_ophn);
			// Fax numbers are optional: both fax validators test the pattern only when a value is
			// present.
			ValidateFaxPhoneNumber(thisEntity.cus_fax);
			ValidateBillingPhoneNumber(thisEntity.bill_ophn);
			ValidateBillingFaxNumber(thisEntity.bill_fphn);
			// The cell phone rule applies only when the RequireCustomerCellPhone setting is yes,
			// so this call may add nothing whatever the value.
			Validatecus_mphn(thisEntity.cus_mphn);

			// A new Utility instance is created for each entity, here only to decrypt the stored
			// card number.
			Utility utility = new Utility();
			// Card expiry, name on card and card type become required only when decrypting cccrypt
			// yields a non-empty value. With no stored card, none of the three is checked.
			if (utility.DecryptCreditCard(thisEntity.cccrypt).IsNotEmpty())
			{
				Validatecred_expir(thisEntity.cred_expir);
				Validatecred_name(thisEntity.cred_name);
				Validatecct_text(thisEntity.cct_text);
			}

			// Presence and format of the customer zip are checked only when ValidateZipCode
			// approves the customer country. Both validators then run, and each adds its own rule
			// under "cus_zip" when it fails.
			if (ValidateZipCode(thisEntity.cus_ctry.TrimOrDefault()))
			{
				Validatecus_zip(thisEntity.cus_zip);
				ValidateCus_zipFormat(thisEntity.cus_zip);
			}

			// The same gate applies to the billing address, using ctry_bill independently of the
			// customer country, so one zip may be required while the other is not.
			if (ValidateZipCode(thisEntity.ctry_bill.TrimOrDefault()))
			{
				Validatezip_bill(thisEntity.zip_bill);
				ValidateZip_billFormat(thisEntity.zip_bill);
			}

			// A non-empty routing number switches on all seven ACH checks. When it is empty, none
			// of the bank fields is validated, even if some of them hold values.
			if(thisEntity.BankRoutingNo.IsNotEmpty())
			{
				ValidateAchBankAccountName(thisEntity.BankAccountName);
				ValidateAchBankAccountNo(thisEntity.BankAccountNo);
				ValidateAchBankAccountType(thisEntity.BankAccountType);
				ValidateAchBankCustomerId(thisEntity.BankCustomerId);
				ValidateAchBankCustomerIdType(thisEntity.BankCustomerIdType);
				ValidateAchBankRedactedAccountNo(thisEntity.BankRedactedAccountNo);
				ValidateAchBankRoutingNo(thisEntity.BankRoutingNo);
			}
		}

		/// <summary>
		/// True only when the ZipCodeIsRequired setting equals "Yes" in any letter case and the
		/// country is empty, "USA" or "Canada". For example, the setting "yes" with country
		/// "CANADA" passes. Country "usa" fails, because the USA comparison uses the default
		/// ordinal, case-sensitive string Equals.
		/// </summary>
		private static bool ValidateZipCode(string country)
		{
			// With the setting at anything other than "Yes", both zip checks are off for every
			// country, including an empty one.
			return Utility.GetAppSetting("ZipCodeIsRequired").Equals("Yes", StringComparison.CurrentCultureIgnoreCase) && 
				(country.IsEmpty() || country.Equals("USA") || country.Equals("Canada", StringComparison.CurrentCultureIgnoreCase));
		}

		/// <summary>
		/// A format-only rule. There is no separate presence validator for e_mail, so
		/// Utility.EmailAddressIsValid alone decides whether an empty value is accepted.
		/// </summary>
		public string ValidateEmailFormat(string e_mail)
		{
			string errorMessage = null;

			if (!Utility.EmailAddressIsValid(e_mail))
			{
				EntityPropertyDisplayName = "Email Address";
				errorMessage              = EntityPropertyDisplayName + " is invalid";
				AddErrorProviderBrokenRule("e_mail", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// Unlike the fax validators, this one treats null, empty and whitespace-only input as
		/// invalid. A missing office phone therefore fails here as well as in Validatecus_ophn.
		/// </summary>
		public string ValidateOfficePhoneNumber(string cus_ophn)
		{
			string errorMessage = null;

			// The pattern comes from Utility.GetCultureSpecificPhoneNumberRegex, so which numbers
			// pass depends on what that method returns. All four phone validators share it.
			System.Text.RegularExpressions.Regex re = Utility.GetCultureSpecificPhoneNumberRegex();

			// The null test comes first, so Trim is never called on null. The pattern is matched
			// against the trimmed value, so surrounding spaces do not cause a failure.
			if (cus_ophn == null || string.IsNullOrEmpty(cus_ophn.Trim()) || !re.IsMatch(cus_ophn.Trim()))
			{
				EntityPropertyDisplayName = "Office Phone Number";
				errorMessage              = EntityPropertyDisplayName + " is invalid";
				AddErrorProviderBrokenRule("cus_ophn", errorMessage);
			}
			return errorMessage;
		}

		public string ValidateFaxPhoneNumber(string cus_fax)
		{
			string errorMessage = null;

            System.Text.RegularExpressions.Regex re = Utility.GetCultureSpecificPhoneNumberRegex();

            // IsNotEmpty guards both the Trim call and the match, so a missing fax adds no rule. A
            // fax that is present is matched after trimming.
            if (cus_fax.IsNotEmpty() && !re.IsMatch(cus_fax.Trim()))
			{
				EntityPropertyDisplayName = "Fax Phone Number";
				errorMessage              = EntityPropertyDisplayName + " is invalid";
				AddErrorProviderBrokenRule("cus_fax", errorMessage);
			}

			return errorMessage;
		}

		public string ValidateBillingPhoneNumber(string bill_ophn)
		{
			string errorMessage = null;

            System.Text.RegularExpressions.Regex re = Utility.GetCultureSpecificPhoneNumberRegex();

            // Only null is skipped here. An empty or whitespace-only billing phone is trimmed to
            // "" and tested against the pattern; its presence was already checked by
            // Validatebill_ophn.
            if (bill_ophn != null && !re.IsMatch(bill_ophn.Trim()))
			{
				EntityPropertyDisplayName = "Billing Phone Number";
				errorMessage              = EntityPropertyDisplayName + " is invalid";
				AddErrorProviderBrokenRule("bill_ophn", errorMessage);
			}
			return errorMessage;
		}

		public string ValidateBillingFaxNumber(string bill_fphn)
		{
			string errorMessage = null;

			System.Text.RegularExpressions.Regex re = Utility.GetCultureSpecificPhoneNumberRegex();

			if (bill_fphn.IsNotEmpty() && !re.IsMatch(bill_fphn.Trim()))
			{
				EntityPropertyDisplayName = "Billing Fax Number";
				errorMessage              = EntityPropertyDisplayName + " is invalid";
				AddErrorProviderBrokenRule("bill_fphn", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Checks format only. It is called from CheckExtendedRulesHook right after Validatecus_zip
		/// and shares the key "cus_zip" with it.
		/// </summary>
		public string ValidateCus_zipFormat(string cus_zip)
		{
			string errorMessage = null;

			if (!Utility.ZipCodeIsValid(cus_zip))
			{
				EntityPropertyDisplayName = "Customer Zip Code";
				errorMessage              = EntityPropertyDisplayName + " is invalid";
				AddErrorProviderBrokenRule("cus_zip", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Billing counterpart of ValidateCus_zipFormat, sharing the key "zip_bill" with
		/// Validatezip_bill. It also runs only when ValidateZipCode approves ctry_bill.
		/// </summary>
		public string ValidateZip_billFormat(string zip_bill)
		{
			string errorMessage = null;

			if (!Utility.ZipCodeIsValid(zip_bill))
			{
				EntityPropertyDisplayName = "Billing Zip Code";
				errorMessage              = EntityPropertyDisplayName + " is invalid";
				AddErrorProviderBrokenRule("zip_bill", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecus_mphn(string cus_mphn)
		{
			string errorMessage = null;

			// The setting defaults to "No" when absent, and ToUpper makes the comparison with
			// "YES" ignore case, so "yes" or "Yes" switches the rule on. Because &&
			// short-circuits, the field is tested for emptiness only once the setting is on.
			if (Utility.GetAppSetting("RequireCustomerCellPhone", "No").ToUpper() == "YES" && mmType.IsEmpty(cus_mphn))
			{
				EntityPropertyDisplayName = "Cell Phone";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cus_mphn", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Adds at most one rule: a required-field message when the value is empty, otherwise a
		/// format message when it does not match MM/YY.
		/// </summary>
		public string Validatecred_expir(string cred_expir)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cred_expir))
			{
				EntityPropertyDisplayName = "Credit Card expiration";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cred_expir", errorMessage);
			}
			else
			{
				// Matches a two-digit month from 01 to 12, a slash, then exactly two digits. For
				// example, "07/25" passes, and so does " 12/30 " after Trim. "7/25", "13/25" and
				// "07/2025" fail.
				System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("^(0[1-9]|1[0-2])/[0-9][0-9]$");
				if (!re.Match(cred_expir.Trim()).Success)
				{
					EntityPropertyDisplayName = "Credit Card expiration";
					// This message does not use the required-field prefix and suffix; it names the
					// expected format instead.
					errorMessage              = EntityPropertyDisplayName + " has invalid format. Should be: MM/YY";
					AddErrorProviderBrokenRule("cred_expir", errorMessage);
				}
			}

			return errorMessage;
		}


		/// <summary>
		/// Called only when a stored card decrypts to a non-empty value, like Validatecred_expir
		/// and Validatecct_text.
		/// </summary>
		public string Validatecred_name(string cred_name)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cred_name))
			{
				EntityPropertyDisplayName = "Name on Card";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cred_name", errorMessage);
			}

			return errorMessage;
		}

		public string Validatecct_text(string cct_text)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(cct_text))
			{
				EntityPropertyDisplayName = "Credit Card Type";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cct_text", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Part of the ACH group, which runs only when BankRoutingNo is not empty. The account
		/// number is held as a byte array, not text.
		/// </summary>
		public string ValidateAchBankAccountNo(byte[] bankAccountNo)
		{
			string errorMessage = null;

			// The explicit Length check makes a zero-length array count as missing, in addition to
			// whatever mmType.IsEmpty reports for the array.
			if (mmType.IsEmpty(bankAccountNo) || bankAccountNo.Length == 0)
			{
				EntityPropertyDisplayName = "Account Number for ACH";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BankAccountNo", errorMessage);
			}

			return errorMessage;
		}

		/// <summary>
		/// Required whenever the ACH group runs, independently of BankAccountNo, so both the stored
		/// number and its redacted form must be present.
		/// </summary>
		public string ValidateAchBankRedactedAccountNo(string bankRedactedAccountNo)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(bankRedactedAccountNo))
			{
				EntityPropertyDisplayName = "Redacted Account Number for ACH";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BankRedactedAccountNo", errorMessage);
			}

			return errorMessage;
		}
		public string ValidateAchBankRoutingNo(string bankRoutingNo)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(bankRoutingNo))
			{
				EntityPropertyDisplayName = "Routing Number for ACH";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BankRoutingNo", errorMessage);
			}

			return errorMessage;
		}
		public string ValidateAchBankCustomerId(string bankCustomerId)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(bankCustomerId))
			{
				EntityPropertyDisplayName = "Customer ID for ACH";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BankCustomerId", errorMessage);
			}

			return errorMessage;
		}
		/// <summary>
		/// The customer ID type is an int? and uses the IsEmpty overload with true as the second
		/// argument, like the decimal fields.
		/// </summary>
		public string ValidateAchBankCustomerIdType(int? bankCustomerIdType)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(bankCustomerIdType, true))
			{
				EntityPropertyDisplayName = "Customer ID Type for ACH";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BankCustomerIdType", errorMessage);
			}

			return errorMessage;
		}
		public string ValidateAchBankAccountType(string bankAccountType)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(bankAccountType))
			{
				EntityPropertyDisplayName = "Bank Account Type for ACH";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BankAccountType", errorMessage);
			}

			return errorMessage;
		}
		public string ValidateAchBankAccountName(string bankAccountName)
		{
			string errorMessage = null;

			if (mmType.IsEmpty(bankAccountName))
			{
				EntityPropertyDisplayName = "Bank Account Name  for ACH";
				errorMessage              = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("BankAccountName", errorMessage);
			}

			return errorMessage;
		}
	}
}
