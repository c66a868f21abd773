/*
 * Checks a list of skill type entities by testing each of forty fields for a value and recording a
 * broken rule for every empty one. CheckRulesHook walks the list and points CurrentEntity at each
 * item. It then runs every per-field Validate method in a fixed order and finally calls the
 * extended hook for that item. Each validator is public and can be called on its own: it returns
 * null when the value passes, or otherwise sets EntityPropertyDisplayName, adds a broken rule
 * keyed by the property name and returns the message. The overall pass or fail comes from the base
 * class's broken rule count, not from what the validators return.
 */
#region Using Block
using System;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
#endregion

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Performs business rule validations for the <see cref="SkillTypeEntity"/> entity.
	/// <para>
	/// Refer to the <a href="34-skilltypr.htm">"SkillType" Business Rules</a> page for more information.
	/// </para>
	/// <para>
	/// NOTE: This file is a starter business rule class that validates a business object
	/// before and after saving or deleting.  You may
	/// modify this file by adding extended rules to link your business objects together.
	/// </para>
	/// </summary>
	/// <remarks>
	/// Do not alter the class name, constructor argument, and base class constructor argument.<br />
	/// </remarks>
	public class SkillTypeRules : ABusinessRule
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="hostObject">Host object</param>
		public SkillTypeRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Runs all generated and customs rules.  Returns true if everything passes.  False if one or more rules are broken. 
		/// </summary>
		/// <param name="entityList">List of <see cref="SkillTypeEntity"/>s</param>
		/// <returns>A boolean indicating whether or not all the checks executed without failing.</returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// An empty list skips the loop, so the result then rests only on the broken rule count
			// the base class already holds.
			foreach (var listItem in entityList)
			{
				// CurrentEntity is assigned before any validator or the extended hook runs, so
				// base-class state read during these checks refers to the item being checked.
				CurrentEntity = listItem as mmBusinessEntity;
				// The list must hold SkillTypeEntity items; for any other type entity is null and
				// the first property read below throws a NullReferenceException.
				SkillTypeEntity entity = listItem as SkillTypeEntity;

				// The validators' return values are discarded here and failures travel only
				// through AddErrorProviderBrokenRule. Every check runs even after an earlier one
				// fails, so all empty fields of an item are reported in one pass.
				Validateaddl_rate(entity.addl_rate);
				Validatealtdesc(entity.altdesc);
				Validatealttext(entity.alttext);
				Validatebill_addl(entity.bill_addl);
				Validatebill_late(entity.bill_late);
				Validatebill_reg(entity.bill_reg);
				Validateequ_trans(entity.equ_trans);
				Validatefirst_unit(entity.first_unit);
				Validateh_addl_rat(entity.h_addl_rat);
				Validateh_bill_add(entity.h_bill_add);
				Validateh_bill_lat(entity.h_bill_lat);
				Validateh_bill_reg(entity.h_bill_reg);
				Validateh_extra(entity.h_extra);
				Validateh_late_rat(entity.h_late_rat);
				Validateh_skt_rate(entity.h_skt_rate);
				ValidateIsActive(entity.IsActive);
				Validatekit_prod(entity.kit_prod);
				Validatelate_rate(entity.late_rate);
				Validatelate_start(entity.late_start);
				Validatemaster(entity.master);
				Validatemin_hours(entity.min_hours);
				Validates_addl_rat(entity.s_addl_rat);
				Validates_bill_add(entity.s_bill_add);
				Validates_bill_lat(entity.s_bill_lat);
				Validates_bill_reg(entity.s_bill_reg);
				Validates_extra(entity.s_extra);
				Validates_late_rat(entity.s_late_rat);
				Validates_skt_rate(entity.s_skt_rate);
				Validatesecondunit(entity.secondunit);
				Validateskt_create(entity.skt_create);
				Validateskt_cuser(entity.skt_cuser);
				Validateskt_DeliveryHelper(entity.skt_DeliveryHelper);
				ValidateSkt_Group(entity.Skt_Group);
				Validateskt_qty(entity.skt_qty);
				Validateskt_rate(entity.skt_rate);
				Validateskt_scale(entity.skt_scale);
				Validateskt_unit(entity.skt_unit);
				Validateskt_web(entity.skt_web);
				Validateskty_code(entity.skty_code);
				Validatesktype(entity.sktype);


				// Runs after the forty field checks for the same item, with CurrentEntity still
				// pointing at it.
				CheckExtendedRulesHook(listItem);
			} // foreach

			// The count is read only after every item has been checked, so a single broken rule on
			// any item makes the whole list fail.
			return ErrorProviderBrokenRuleCount == 0;
		} // CheckRulesHook

		/// <summary>
		/// Returns null when addl_rate has a value. Otherwise it builds the message from the base
		/// prefix, the display name and the suffix, records it under the property key and returns
		/// it. For a null rate the message is RequiredFieldMessagePrefix + "addlrate" +
		/// RequiredFieldMessageSuffix, stored under "addl_rate". The display name drops the
		/// underscore, while the key keeps the property's exact name. Every validator below follows
		/// this same shape.
		/// </summary>
		public string Validateaddl_rate(decimal? addl_rate)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(addl_rate, true))
			{
				// EntityPropertyDisplayName is base-class state shared by all validators. It is
				// set only on failure and never cleared on success, so after a run it holds the
				// name of the last field that failed.
				EntityPropertyDisplayName = "addlrate";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("addl_rate", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Same check for a string. Here the display name and the key are both "altdesc", so the
		/// message and the rule key name the field identically.
		/// </summary>
		public string Validatealtdesc(string altdesc)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(altdesc, true))
			{
				EntityPropertyDisplayName = "altdesc";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("altdesc", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validatealttext(string alttext)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(alttext, true))
			{
				EntityPropertyDisplayName = "alttext";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("alttext", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// A null bill_addl yields RequiredFieldMessagePrefix + "billaddl" +
		/// RequiredFieldMessageSuffix under the key "bill_addl".
		/// </summary>
		public string Validatebill_addl(decimal? bill_addl)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(bill_addl, true))
			{
				EntityPropertyDisplayName = "billaddl";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bill_addl", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validatebill_late(decimal? bill_late)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(bill_late, true))
			{
				EntityPropertyDisplayName = "billlate";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bill_late", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validatebill_reg(decimal? bill_reg)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(bill_reg, true))
			{
				EntityPropertyDisplayName = "billreg";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("bill_reg", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// A nullable flag checked with the single-argument IsEmpty overload, unlike the decimal
		/// checks and the string checks above, which pass true as a second argument.
		/// </summary>
		public string Validateequ_trans(bool? equ_trans)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(equ_trans))
			{
				EntityPropertyDisplayName = "equtrans";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equ_trans", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Display name "firstunit", key "first_unit". Like every decimal check here, it passes
		/// true to IsEmpty.
		/// </summary>
		public string Validatefirst_unit(decimal? first_unit)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(first_unit, true))
			{
				EntityPropertyDisplayName = "firstunit";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("first_unit", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// This begins the h_ group of seven decimal checks. Each strips underscores for its
		/// display name, e.g. "haddlrat", but keeps the exact property name as the key.
		/// </summary>
		public string Validateh_addl_rat(decimal? h_addl_rat)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(h_addl_rat, true))
			{
				EntityPropertyDisplayName = "haddlrat";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("h_addl_rat", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validateh_bill_add(decimal? h_bill_add)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(h_bill_add, true))
			{
				EntityPropertyDisplayName = "hbilladd";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("h_bill_add", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validateh_bill_lat(decimal? h_bill_lat)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(h_bill_lat, true))
			{
				EntityPropertyDisplayName = "hbilllat";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("h_bill_lat", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validateh_bill_reg(decimal? h_bill_reg)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(h_bill_reg, true))
			{
				EntityPropertyDisplayName = "hbillreg";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("h_bill_reg", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Display name "hextra", key "h_extra".
		/// </summary>
		public string Validateh_extra(decimal? h_extra)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(h_extra, true))
			{
				EntityPropertyDisplayName = "hextra";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("h_extra", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validateh_late_rat(decimal? h_late_rat)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(h_late_rat, true))
			{
				EntityPropertyDisplayName = "hlaterat";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("h_late_rat", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validateh_skt_rate(decimal? h_skt_rate)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(h_skt_rate, true))
			{
				EntityPropertyDisplayName = "hsktrate";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("h_skt_rate", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Takes a non-nullable bool and uses the single-argument IsEmpty overload. The display
		/// name "Is Active" has a space, while the key is "IsActive".
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// A nullable flag like equ_trans, using the single-argument IsEmpty overload.
		/// </summary>
		public string Validatekit_prod(bool? kit_prod)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(kit_prod))
			{
				EntityPropertyDisplayName = "kitprod";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("kit_prod", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validatelate_rate(decimal? late_rate)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(late_rate, true))
			{
				EntityPropertyDisplayName = "laterate";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("late_rate", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// A string check that, unlike master below, passes true to IsEmpty.
		/// </summary>
		public string Validatelate_start(string late_start)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(late_start, true))
			{
				EntityPropertyDisplayName = "latestart";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("late_start", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// A string check using the single-argument IsEmpty overload, as do skt_unit, skty_code and
		/// sktype.
		/// </summary>
		public string Validatemaster(string master)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(master))
			{
				EntityPropertyDisplayName = "master";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("master", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Display name "minhours", key "min_hours".
		/// </summary>
		public string Validatemin_hours(decimal? min_hours)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(min_hours, true))
			{
				EntityPropertyDisplayName = "minhours";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("min_hours", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// This begins the s_ group of seven decimal checks, which mirrors the h_ group above.
		/// Display names drop the underscores, e.g. "saddlrat", and keys keep them.
		/// </summary>
		public string Validates_addl_rat(decimal? s_addl_rat)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(s_addl_rat, true))
			{
				EntityPropertyDisplayName = "saddlrat";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("s_addl_rat", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validates_bill_add(decimal? s_bill_add)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(s_bill_add, true))
			{
				EntityPropertyDisplayName = "sbilladd";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("s_bill_add", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validates_bill_lat(decimal? s_bill_lat)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(s_bill_lat, true))
			{
				EntityPropertyDisplayName = "sbilllat";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("s_bill_lat", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validates_bill_reg(decimal? s_bill_reg)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(s_bill_reg, true))
			{
				EntityPropertyDisplayName = "sbillreg";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("s_bill_reg", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validates_extra(decimal? s_extra)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(s_extra, true))
			{
				EntityPropertyDisplayName = "sextra";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("s_extra", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validates_late_rat(decimal? s_late_rat)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(s_late_rat, true))
			{
				EntityPropertyDisplayName = "slaterat";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("s_late_rat", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		public string Validates_skt_rate(decimal? s_skt_rate)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(s_skt_rate, true))
			{
				EntityPropertyDisplayName = "ssktrate";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("s_skt_rate", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// The property name has no underscore, so the display name and the key are both
		/// "secondunit".
		/// </summary>
		public string Validatesecondunit(decimal? secondunit)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(secondunit, true))
			{
				EntityPropertyDisplayName = "secondunit";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("secondunit", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Takes a non-nullable DateTime, so the value itself is never null. Emptiness is decided
		/// entirely by the single-argument IsEmpty overload.
		/// </summary>
		public string Validateskt_create(DateTime skt_create)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skt_create))
			{
				EntityPropertyDisplayName = "sktcreate";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("skt_create", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Display name "sktcuser", key "skt_cuser", checked with IsEmpty(value, true).
		/// </summary>
		public string Validateskt_cuser(string skt_cuser)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skt_cuser, true))
			{
				EntityPropertyDisplayName = "sktcuser";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("skt_cuser", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// A non-nullable bool. Unlike the other checks, its display name keeps the underscore and
		/// matches the key "skt_DeliveryHelper" exactly.
		/// </summary>
		public string Validateskt_DeliveryHelper(bool skt_DeliveryHelper)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skt_DeliveryHelper))
			{
				EntityPropertyDisplayName = "skt_DeliveryHelper";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("skt_DeliveryHelper", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// The display name "Skt Group" replaces the underscore with a space, while the key stays
		/// "Skt_Group".
		/// </summary>
		public string ValidateSkt_Group(string skt_Group)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skt_Group, true))
			{
				EntityPropertyDisplayName = "Skt Group";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Skt_Group", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Display name "sktqty", key "skt_qty".
		/// </summary>
		public string Validateskt_qty(decimal? skt_qty)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skt_qty, true))
			{
				EntityPropertyDisplayName = "sktqty";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("skt_qty", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Display name "sktrate", key "skt_rate".
		/// </summary>
		public string Validateskt_rate(decimal? skt_rate)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skt_rate, true))
			{
				EntityPropertyDisplayName = "sktrate";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("skt_rate", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// A nullable flag checked with the single-argument IsEmpty overload.
		/// </summary>
		public string Validateskt_scale(bool? skt_scale)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skt_scale))
			{
				EntityPropertyDisplayName = "sktscale";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("skt_scale", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// A string check with the single-argument IsEmpty overload. Display name "sktunit", key
		/// "skt_unit".
		/// </summary>
		public string Validateskt_unit(string skt_unit)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skt_unit))
			{
				EntityPropertyDisplayName = "sktunit";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("skt_unit", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// A nullable flag checked with the single-argument IsEmpty overload. Display name
		/// "sktweb".
		/// </summary>
		public string Validateskt_web(bool? skt_web)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skt_web))
			{
				EntityPropertyDisplayName = "sktweb";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("skt_web", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Display name "sktycode", key "skty_code".
		/// </summary>
		public string Validateskty_code(string skty_code)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(skty_code))
			{
				EntityPropertyDisplayName = "sktycode";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("skty_code", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// The last check called from CheckRulesHook. Its display name and key are both "sktype".
		/// </summary>
		public string Validatesktype(string sktype)
		{
			string returnMsg = null;

			if (mmType.IsEmpty(sktype))
			{
				EntityPropertyDisplayName = "sktype";
				returnMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sktype", returnMsg);
				return returnMsg;
			}
			return returnMsg;
		}

		/// <summary>
		/// Empty, so the per-item call from CheckRulesHook adds no rules. Any rule added here runs
		/// after that item's field checks, with CurrentEntity already set to it.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}
}
