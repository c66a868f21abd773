/*
 * Checks every cost-center entity in a list for required fields. A fixed sequence of per-field
 * methods each tests one property with mmType.IsEmpty. When the property is empty, the method
 * builds a required-field message and records it as a broken rule under the property's name.
 * CheckRulesHook drives the pass: it points CurrentEntity at each item before its checks and calls
 * CheckExtendedRulesHook last, which does nothing here. The result is true only when the inherited
 * broken-rule count is zero after the loop, and the field methods all write to the shared
 * EntityPropertyDisplayName as they fail.
 */
#pragma warning disable 1591 //disable "Missing XML comment for publicly visible type or member" warning.

namespace Synergy.WebData.Business
{
	using System;
	using System.Data;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;

	/// <summary>
	/// Rule object for cost-center entities. Every check defined in this class is a presence check
	/// on a single property, with no cross-field or range tests, so a value that is present but
	/// unusual passes here.
	/// </summary>
	public class CostcenterRules : ABusinessRule
	{
		/// <summary>
		/// The host object is handed straight to the base class. The CostcenterEntity cast in
		/// CheckRulesHook assumes the entities it later receives are of that type.
		/// </summary>
		public CostcenterRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// Set before HookConstructor runs, so anything that hook does already sees the
			// entity-centric mode switched on.
			this.EntityCentric = true;
			HookConstructor();
		}

		#region Business Rule Async and Validate Methods
		/// <summary>
		/// Runs every field check on every item, in the order written, and reports success only if
		/// no broken rule is recorded. Broken rules accumulate across items rather than per item.
		/// For a list of two entities where the first has an empty area and the second an empty
		/// zip_bill, two rules are added, the count is 2, and the method returns false. With an
		/// empty list nothing is checked, and the result depends only on the count the base already
		/// holds.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType item in entityList)
			{
				// Assigned before any check runs for this item. It is left pointing at the last
				// item once the loop ends.
				this.CurrentEntity = item as mmBusinessEntity;
				// Items must be CostcenterEntity instances. For any other type the as cast gives
				// null, and the first property read below throws NullReferenceException.
				CostcenterEntity entity = item as CostcenterEntity;
				// The strings returned by these calls are discarded here. Only the broken rules
				// each check records affect the outcome.
				Validateadr1_bill(entity.adr1_bill);
				Validateadr1_ship(entity.adr1_ship);
				Validateadr2_bill(entity.adr2_bill);
				Validateadr2_ship(entity.adr2_ship);
				Validateall_ovramt(entity.all_ovramt);
				Validateall_ovrpct(entity.all_ovrpct);
				Validatearea(entity.area);
				Validatebev_ovramt(entity.bev_ovramt);
				Validatebev_ovrpct(entity.bev_ovrpct);
				Validateca_acctnum(entity.ca_acctnum);
				Validateca_centern(entity.ca_centern);
				Validatecc_acctnum(entity.cc_acctnum);
				Validatecc_centern(entity.cc_centern);
				Validatecity_bill(entity.city_bill);
				Validatecity_ship(entity.city_ship);
				Validatecon_bill(entity.con_bill);
				Validatecon_ship(entity.con_ship);
				Validatecostcenter(entity.costcenter);
				Validatecst_create(entity.cst_create);
				Validatecst_cuser(entity.cst_cuser);
				Validatedays_open(entity.days_open);
				Validateecom_merchant_id(entity.ecom_merchant_id);
				Validateecom_set_crid(entity.ecom_set_crid);
				Validateecom_set_crpwd(entity.ecom_set_crpwd);
				Validateequ_ovramt(entity.equ_ovramt);
				Validateequ_ovrpct(entity.equ_ovrpct);
				Validateinclude(entity.include);
				ValidateIsActive(entity.IsActive);
				Validatemen_ovramt(entity.men_ovramt);
				Validatemen_ovrpct(entity.men_ovrpct);
				Validatemerchant_id(entity.merchant_id);
				Validatemis_ovramt(entity.mis_ovramt);
				Validatemis_ovrpct(entity.mis_ovrpct);
				Validatepos_merchant_id(entity.pos_merchant_id);
				Validatepos_set_crid(entity.pos_set_crid);
				Validatepos_set_crpwd(entity.pos_set_crpwd);
				Validateprod_recv(entity.prod_recv);
				Validaterecv_cstcn(entity.recv_cstcn);
				Validaterept_headr(entity.rept_headr);
				Validaterept_seq(entity.rept_seq);
				Validateset_crid(entity.set_crid);
				Validateset_crpwd(entity.set_crpwd);
				Validatesta_ovramt(entity.sta_ovramt);
				Validatesta_ovrpct(entity.sta_ovrpct);
				Validatestat_bill(entity.stat_bill);
				Validatestat_ship(entity.stat_ship);
				Validatesx_acctnum(entity.sx_acctnum);
				Validatesx_centern(entity.sx_centern);
				Validatete_acctnum(entity.te_acctnum);
				Validatete_centern(entity.te_centern);
				Validatezip_bill(entity.zip_bill);
				// Called once per item after all built-in checks, so extra rules from an override
				// see the same CurrentEntity and add to the same count.
				CheckExtendedRulesHook(item);
			}
			
			// Reads the inherited counter instead of any returned message. A broken rule added by
			// CheckExtendedRulesHook therefore also turns this false.
			return (this.ErrorProviderBrokenRuleCount == 0);
		}

		/// <summary>
		/// Each Validate method follows this pattern. It returns null when the value is present.
		/// Otherwise it sets the display name, builds the message as prefix plus display name plus
		/// suffix, records it under the entity property name, and returns that same message. It can
		/// be called on its own to check one value, and it still records the broken rule when it
		/// does.
		/// </summary>
		public string Validateadr1_bill(string adr1_bill)
		{
			string ruleBreakMessage = null;
			// mmType.IsEmpty decides what counts as missing. Most properties here pass true as the
			// second argument, and a few checks further down use the single-argument call instead.
			if (mmType.IsEmpty(adr1_bill, true))
			{
				// Overwrites the shared display name. After a pass with several failures, it holds
				// the label of the last failing field, not the first.
				this.EntityPropertyDisplayName = "Bill Address1";
				// The prefix and suffix come from the base rule class, so every required-field
				// message in this class has the same wording around its label.
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				// The rule is filed under the property name adr1_bill, while the text the user
				// reads contains the label Bill Address1.
				AddErrorProviderBrokenRule("adr1_bill", ruleBreakMessage);
			}

			// A null result means the value passed. A non-null result is exactly the message just
			// recorded as a broken rule.
			return ruleBreakMessage;
		}

		public string Validateadr1_ship(string adr1_ship)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(adr1_ship, true))
			{
				this.EntityPropertyDisplayName = "Ship Address1";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("adr1_ship", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validateadr2_bill(string adr2_bill)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(adr2_bill, true))
			{
				this.EntityPropertyDisplayName = "Bill Address2";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("adr2_bill", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validateadr2_ship(string adr2_ship)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(adr2_ship, true))
			{
				this.EntityPropertyDisplayName = "Ship Address2";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("adr2_ship", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// Nullable decimal properties are handed to IsEmpty as they are, null included. Whether a
		/// null or a particular number counts as empty is IsEmpty's decision.
		/// </summary>
		public string Validateall_ovramt(decimal? all_ovramt)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(all_ovramt, true))
			{
				// From here on, most labels are the property name with the underscore removed
				// rather than a spaced caption.
				this.EntityPropertyDisplayName = "allovramt";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("all_ovramt", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validateall_ovrpct(decimal? all_ovrpct)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(all_ovrpct, true))
			{
				this.EntityPropertyDisplayName = "allovrpct";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("all_ovrpct", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// Like the other string checks, this passes true as the second IsEmpty argument. No length
		/// or format rule is applied to the value.
		/// </summary>
		public string Validatearea(string area)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(area, true))
			{
				this.EntityPropertyDisplayName = "area";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("area", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatebev_ovramt(decimal? bev_ovramt)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(bev_ovramt, true))
			{
				this.EntityPropertyDisplayName = "bevovramt";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_ovramt", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatebev_ovrpct(decimal? bev_ovrpct)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(bev_ovrpct, true))
			{
				this.EntityPropertyDisplayName = "bevovrpct";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bev_ovrpct", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// The acctnum and centern checks for the ca, cc, sx and te prefixes are independent of
		/// each other. An entity missing both members of a pair gets two broken rules, one per
		/// property.
		/// </summary>
		public string Validateca_acctnum(string ca_acctnum)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(ca_acctnum, true))
			{
				this.EntityPropertyDisplayName = "caacctnum";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ca_acctnum", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validateca_centern(string ca_centern)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(ca_centern, true))
			{
				this.EntityPropertyDisplayName = "cacentern";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ca_centern", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatecc_acctnum(string cc_acctnum)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(cc_acctnum, true))
			{
				this.EntityPropertyDisplayName = "ccacctnum";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cc_acctnum", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatecc_centern(string cc_centern)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(cc_centern, true))
			{
				this.EntityPropertyDisplayName = "cccentern";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cc_centern", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// The bill and ship variants of each address-style field are validated separately, so a
		/// filled bill value never covers an empty ship value.
		/// </summary>
		public string Validatecity_bill(string city_bill)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(city_bill, true))
			{
				this.EntityPropertyDisplayName = "citybill";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("city_bill", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatecity_ship(string city_ship)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(city_ship, true))
			{
				this.EntityPropertyDisplayName = "cityship";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("city_ship", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatecon_bill(string con_bill)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(con_bill, true))
			{
				this.EntityPropertyDisplayName = "conbill";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("con_bill", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatecon_ship(string con_ship)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(con_ship, true))
			{
				this.EntityPropertyDisplayName = "conship";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("con_ship", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// This check uses the single-argument IsEmpty call, as do the cst_create, IsActive and
		/// recv_cstcn checks. The other properties in this class pass true as a second argument.
		/// </summary>
		public string Validatecostcenter(string costcenter)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(costcenter))
			{
				this.EntityPropertyDisplayName = "costcenter";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("costcenter", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// cst_create is a non-nullable DateTime, so IsEmpty always receives an actual date value
		/// here, through the single-argument call.
		/// </summary>
		public string Validatecst_create(DateTime cst_create)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(cst_create))
			{
				this.EntityPropertyDisplayName = "rfdcreate";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cst_create", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatecst_cuser(string cst_cuser)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(cst_cuser, true))
			{
				this.EntityPropertyDisplayName = "rfdcuser";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("cst_cuser", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// days_open is held as a string, so only its presence is tested here, not its content.
		/// </summary>
		public string Validatedays_open(string days_open)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(days_open, true))
			{
				this.EntityPropertyDisplayName = "daysopen";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("days_open", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// The ECOM and POS checks use spaced, capitalized labels. The plain merchant_id, set_crid
		/// and set_crpwd checks further down use compact ones.
		/// </summary>
		public string Validateecom_merchant_id(string ecom_merchant_id)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(ecom_merchant_id, true))
			{
				this.EntityPropertyDisplayName = "ECOM Merchant ID";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ecom_merchant_id", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// The CRID and CRPwd properties are plain ints and cannot be null. Whether a particular
		/// number counts as empty is left to IsEmpty with the true argument.
		/// </summary>
		public string Validateecom_set_crid(int ecom_set_crid)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(ecom_set_crid, true))
			{
				this.EntityPropertyDisplayName = "ECOM Set CRID";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ecom_set_crid", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validateecom_set_crpwd(int ecom_set_crpwd)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(ecom_set_crpwd, true))
			{
				this.EntityPropertyDisplayName = "ECOM Set CRPwd";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ecom_set_crpwd", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validateequ_ovramt(decimal? equ_ovramt)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(equ_ovramt, true))
			{
				this.EntityPropertyDisplayName = "equovramt";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_ovramt", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validateequ_ovrpct(decimal? equ_ovrpct)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(equ_ovrpct, true))
			{
				this.EntityPropertyDisplayName = "equovrpct";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_ovrpct", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validateinclude(string include)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(include, true))
			{
				this.EntityPropertyDisplayName = "include";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("include", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// IsActive is a non-nullable bool, so IsEmpty always receives true or false here, through
		/// the single-argument call.
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(isActive))
			{
				this.EntityPropertyDisplayName = "Is Active";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatemen_ovramt(decimal? men_ovramt)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(men_ovramt, true))
			{
				this.EntityPropertyDisplayName = "menovramt";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("men_ovramt", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatemen_ovrpct(decimal? men_ovrpct)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(men_ovrpct, true))
			{
				this.EntityPropertyDisplayName = "menovrpct";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("men_ovrpct", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// merchant_id is validated on its own, separately from the ECOM and POS merchant ids, so
		/// each of the three can add its own broken rule.
		/// </summary>
		public string Validatemerchant_id(string merchant_id)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(merchant_id, true))
			{
				this.EntityPropertyDisplayName = "merchantid";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("merchant_id", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatemis_ovramt(decimal? mis_ovramt)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(mis_ovramt, true))
			{
				this.EntityPropertyDisplayName = "misovramt";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mis_ovramt", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatemis_ovrpct(decimal? mis_ovrpct)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(mis_ovrpct, true))
			{
				this.EntityPropertyDisplayName = "misovrpct";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mis_ovrpct", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatepos_merchant_id(string pos_merchant_id)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(pos_merchant_id, true))
			{
				this.EntityPropertyDisplayName = "POS Merchant ID";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pos_merchant_id", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatepos_set_crid(int pos_set_crid)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(pos_set_crid, true))
			{
				this.EntityPropertyDisplayName = "POS Set CRID";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pos_set_crid", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatepos_set_crpwd(int pos_set_crpwd)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(pos_set_crpwd, true))
			{
				this.EntityPropertyDisplayName = "POS Set CRPwd";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pos_set_crpwd", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// prod_recv is a string and is only tested for presence, with true passed to IsEmpty like
		/// its neighbours.
		/// </summary>
		public string Validateprod_recv(string prod_recv)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(prod_recv, true))
			{
				this.EntityPropertyDisplayName = "prodrecv";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prod_recv", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// Uses the single-argument IsEmpty call, like Validatecostcenter, even though the property
		/// is a string like most of the others that pass true.
		/// </summary>
		public string Validaterecv_cstcn(string recv_cstcn)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(recv_cstcn))
			{
				this.EntityPropertyDisplayName = "recvcstcn";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("recv_cstcn", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validaterept_headr(string rept_headr)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(rept_headr, true))
			{
				this.EntityPropertyDisplayName = "reptheadr";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rept_headr", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// rept_seq is a nullable decimal rather than an integer, so it goes through the same
		/// IsEmpty call as the _ovramt and _ovrpct fields.
		/// </summary>
		public string Validaterept_seq(decimal? rept_seq)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(rept_seq, true))
			{
				this.EntityPropertyDisplayName = "reptseq";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rept_seq", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// set_crid and set_crpwd are plain ints, checked the same way as their ECOM and POS
		/// counterparts but with compact labels.
		/// </summary>
		public string Validateset_crid(int set_crid)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(set_crid, true))
			{
				this.EntityPropertyDisplayName = "setcrid";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("set_crid", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validateset_crpwd(int set_crpwd)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(set_crpwd, true))
			{
				this.EntityPropertyDisplayName = "setcrpwd";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("set_crpwd", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatesta_ovramt(decimal? sta_ovramt)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(sta_ovramt, true))
			{
				this.EntityPropertyDisplayName = "staovramt";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sta_ovramt", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatesta_ovrpct(decimal? sta_ovrpct)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(sta_ovrpct, true))
			{
				this.EntityPropertyDisplayName = "staovrpct";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sta_ovrpct", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// stat_bill and stat_ship each produce their own broken rule when empty, keyed by their
		/// own property names.
		/// </summary>
		public string Validatestat_bill(string stat_bill)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(stat_bill, true))
			{
				this.EntityPropertyDisplayName = "statbill";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("stat_bill", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatestat_ship(string stat_ship)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(stat_ship, true))
			{
				this.EntityPropertyDisplayName = "statship";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("stat_ship", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatesx_acctnum(string sx_acctnum)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(sx_acctnum, true))
			{
				this.EntityPropertyDisplayName = "sxacctnum";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sx_acctnum", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatesx_centern(string sx_centern)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(sx_centern, true))
			{
				this.EntityPropertyDisplayName = "sxcentern";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sx_centern", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatete_acctnum(string te_acctnum)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(te_acctnum, true))
			{
				this.EntityPropertyDisplayName = "teacctnum";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("te_acctnum", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		public string Validatete_centern(string te_centern)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(te_centern, true))
			{
				this.EntityPropertyDisplayName = "tecentern";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("te_centern", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}

		/// <summary>
		/// The last check in the sequence CheckRulesHook runs for each item, just before the
		/// extended hook.
		/// </summary>
		public string Validatezip_bill(string zip_bill)
		{
			string ruleBreakMessage = null;
			if (mmType.IsEmpty(zip_bill, true))
			{
				this.EntityPropertyDisplayName = "Bill Zip Code";
				ruleBreakMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("zip_bill", ruleBreakMessage);
			}

			return ruleBreakMessage;
		}


		#endregion Business Rule Async and Validate Methods

		/// <summary>
		/// Extension point called once per entity after the built-in checks. It is empty here, so
		/// the rule set is exactly the field checks above. An override can add broken rules, and
		/// those count toward the result of CheckRulesHook.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}
}
#pragma warning restore 1591 //restore "Missing XML comment for publicly visible type or member" warning
