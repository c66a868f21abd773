using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rules objects map to 0 or 1 business objects. They are relatively controller-like and 
	/// central to separating tier functionality.
	/// The classic use is to associate the events of the Entity class with the event handlers of the rules class.
	/// </summary>
	public class ChangeOrderRules : ABusinessRule
	{
        /// <summary>
        /// The constructor for the Rules class. It attaches it to the host object and then calls HookConstructor().
        /// </summary>
        /// <param name="hostObject">The host business object typically passed in using 'this' within the host...</param>
		public ChangeOrderRules(ImmBusinessRuleHost hostObject)
		: base(hostObject)
		{
			// EntityCentric makes the rules run against entity objects rather than raw rows, which
			// CheckRulesHook relies on.
			EntityCentric = true;
			// HookConstructor is called last so any custom setup sees a fully attached host
			// object.
			HookConstructor();
		}

		/// <summary>
 		/// Main rules checking code that is invoked from CheckRules for the Entity. 
		/// Iterates the entity and performs the rules checking using the data in the entity.
 		/// </summary>
 		/// <param name="entityList">The list of entities to check.</param>
 		public override bool CheckRulesHook <EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entityItem in entityList) 
			{
				// CurrentEntity is set before the validators run so the broken rules they add are
				// tied to this item.
				CurrentEntity = entityItem as mmBusinessEntity;
				
				// If an item is not a ChangeOrderEntity the cast gives null and the next property
				// read throws.
				ChangeOrderEntity changeOrderEntity = entityItem as ChangeOrderEntity;
				
				// Every field is checked in turn without stopping, so one item can add several
				// broken rules at once.
				Validateaddl_desc(changeOrderEntity.addl_desc);
				
				Validateaddl_desc2(changeOrderEntity.addl_desc2);
				
				Validateaddl_desc3(changeOrderEntity.addl_desc3);
				
				Validateappuser(changeOrderEntity.appuser);
				
				Validatechange_ord(changeOrderEntity.change_ord);
				
				Validatechg_datetime(changeOrderEntity.chg_datetime);
				
				Validatedescriptn(changeOrderEntity.descriptn);
				
				Validateeve_date(changeOrderEntity.eve_date);
				
				Validateeveid(changeOrderEntity.eveid);
				
				Validateitem_pk(changeOrderEntity.item_pk);
				
				Validatenew_qty(changeOrderEntity.new_qty);
				
				Validateorig_qty(changeOrderEntity.orig_qty);
				
				Validateprintlbl(changeOrderEntity.printlbl);
				
				Validateprintpk(changeOrderEntity.printpk);
				
				Validaterevision(changeOrderEntity.revision);
				
				Validatetype(changeOrderEntity.type);
				
				// Extended rules run after the required-field checks for each item, so they can
				// see any rules already broken.
				CheckExtendedRulesHook<EntityType>(entityItem);
			}
			// The result counts broken rules across the whole list, so one bad item makes the
			// entire check fail.
			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Property Rule from change_order.addl_desc
		/// </summary>
		/// <param name="addl_desc">The string addl_desc value from ChangeOrderEntity.addl_desc</param>
		public string Validateaddl_desc(string addl_desc)
		{
			string addl_desc_PropertyRuleResult = null;

			// The second argument to IsEmpty is passed for most fields but not for appuser,
			// chg_datetime, eve_date, eveid, printlbl, printpk or type, so emptiness is judged
			// differently for those.
			if (mmType.IsEmpty(addl_desc, true))
			{
				// EntityPropertyDisplayName is shared state, overwritten by each failing rule, so
				// it holds the last failing field's name afterwards.
				EntityPropertyDisplayName = "addldesc";
				addl_desc_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The rule is keyed by the column name while the message uses the display name
				// without underscores.
				AddErrorProviderBrokenRule("addl_desc", addl_desc_PropertyRuleResult);
			}
			// null means the value passed; a non-null string is the message already recorded.
			return addl_desc_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.addl_desc2
		/// </summary>
		/// <param name="addl_desc2">The string addl_desc2 value from ChangeOrderEntity.addl_desc2</param>
		public string Validateaddl_desc2(string addl_desc2)
		{
			string addl_desc2_PropertyRuleResult = null;

			if (mmType.IsEmpty(addl_desc2, true))
			{
				EntityPropertyDisplayName = "addldesc2";
				addl_desc2_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("addl_desc2", addl_desc2_PropertyRuleResult);
			}
			return addl_desc2_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.addl_desc3
		/// </summary>
		/// <param name="addl_desc3">The string addl_desc3 value from ChangeOrderEntity.addl_desc3</param>
		public string Validateaddl_desc3(string addl_desc3)
		{
			string addl_desc3_PropertyRuleResult = null;

			if (mmType.IsEmpty(addl_desc3, true))
			{
				EntityPropertyDisplayName = "addldesc3";
				addl_desc3_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("addl_desc3", addl_desc3_PropertyRuleResult);
			}
			return addl_desc3_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.appuser
		/// </summary>
		/// <param name="appuser">The string appuser value from ChangeOrderEntity.appuser</param>
		public string Validateappuser(string appuser)
		{
			string appuser_PropertyRuleResult = null;

			if (mmType.IsEmpty(appuser))
			{
				EntityPropertyDisplayName = "appuser";
				appuser_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("appuser", appuser_PropertyRuleResult);
			}
			return appuser_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.change_ord
		/// </summary>
		/// <param name="change_ord">The string change_ord value from ChangeOrderEntity.change_ord</param>
		public string Validatechange_ord(string change_ord)
		{
			string change_ord_PropertyRuleResult = null;

			if (mmType.IsEmpty(change_ord, true))
			{
				EntityPropertyDisplayName = "changeord";
				change_ord_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("change_ord", change_ord_PropertyRuleResult);
			}
			return change_ord_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.chg_datetime
		/// </summary>
		/// <param name="chg_datetime">The chg_datetime value from ChangeOrderEntity.chg_datetime</param>
		public string Validatechg_datetime(System.Nullable<System.DateTime> chg_datetime)
		{
			string chg_datetime_PropertyRuleResult = null;

			if (mmType.IsEmpty(chg_datetime))
			{
				EntityPropertyDisplayName = "chgdatetime";
				chg_datetime_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("chg_datetime", chg_datetime_PropertyRuleResult);
			}
			return chg_datetime_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.descriptn
		/// </summary>
		/// <param name="descriptn">The string descriptn value from ChangeOrderEntity.descriptn</param>
		public string Validatedescriptn(string descriptn)
		{
			string descriptn_PropertyRuleResult = null;

			if (mmType.IsEmpty(descriptn, true))
			{
				EntityPropertyDisplayName = "descriptn";
				descriptn_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("descriptn", descriptn_PropertyRuleResult);
			}
			return descriptn_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.eve_date
		/// </summary>
		/// <param name="eve_date">The eve_date value from ChangeOrderEntity.eve_date</param>
		public string Validateeve_date(System.Nullable<System.DateTime> eve_date)
		{
			string eve_date_PropertyRuleResult = null;

			if (mmType.IsEmpty(eve_date))
			{
				EntityPropertyDisplayName = "evedate";
				eve_date_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("eve_date", eve_date_PropertyRuleResult);
			}
			return eve_date_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.eveid
		/// </summary>
		/// <param name="eveid">The eveid value from ChangeOrderEntity.eveid</param>
		public string Validateeveid(int eveid)
		{
			string eveid_PropertyRuleResult = null;

			// eveid is a plain int, so this check depends on what IsEmpty counts as empty for a
			// non-nullable value.
			if (mmType.IsEmpty(eveid))
			{
				EntityPropertyDisplayName = "eveid";
				eveid_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("eveid", eveid_PropertyRuleResult);
			}
			return eveid_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.item_pk
		/// </summary>
		/// <param name="item_pk">The item_pk value from ChangeOrderEntity.item_pk</param>
		public string Validateitem_pk(System.Nullable<int> item_pk)
		{
			string item_pk_PropertyRuleResult = null;

			if (mmType.IsEmpty(item_pk, true))
			{
				EntityPropertyDisplayName = "itempk";
				item_pk_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("item_pk", item_pk_PropertyRuleResult);
			}
			return item_pk_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.new_qty
		/// </summary>
		/// <param name="new_qty">The new_qty value from ChangeOrderEntity.new_qty</param>
		public string Validatenew_qty(System.Nullable<decimal> new_qty)
		{
			string new_qty_PropertyRuleResult = null;

			if (mmType.IsEmpty(new_qty, true))
			{
				EntityPropertyDisplayName = "newqty";
				new_qty_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("new_qty", new_qty_PropertyRuleResult);
			}
			return new_qty_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.orig_qty
		/// </summary>
		/// <param name="orig_qty">The orig_qty value from ChangeOrderEntity.orig_qty</param>
		public string Validateorig_qty(System.Nullable<decimal> orig_qty)
		{
			string orig_qty_PropertyRuleResult = null;

			if (mmType.IsEmpty(orig_qty, true))
			{
				EntityPropertyDisplayName = "origqty";
				orig_qty_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("orig_qty", orig_qty_PropertyRuleResult);
			}
			return orig_qty_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.printlbl
		/// </summary>
		/// <param name="printlbl">The printlbl value from ChangeOrderEntity.printlbl</param>
		public string Validateprintlbl(System.Nullable<bool> printlbl)
		{
			string printlbl_PropertyRuleResult = null;

			// printlbl and printpk are both required, so a null flag fails validation even though
			// the entity allows it.
			if (mmType.IsEmpty(printlbl))
			{
				EntityPropertyDisplayName = "printlbl";
				printlbl_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("printlbl", printlbl_PropertyRuleResult);
			}
			return printlbl_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.printpk
		/// </summary>
		/// <param name="printpk">The printpk value from ChangeOrderEntity.printpk</param>
		public string Validateprintpk(System.Nullable<bool> printpk)
		{
			string printpk_PropertyRuleResult = null;

			if (mmType.IsEmpty(printpk))
			{
				EntityPropertyDisplayName = "printpk";
				printpk_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("printpk", printpk_PropertyRuleResult);
			}
			return printpk_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.revision
		/// </summary>
		/// <param name="revision">The revision value from ChangeOrderEntity.revision</param>
		public string Validaterevision(System.Nullable<decimal> revision)
		{
			string revision_PropertyRuleResult = null;

			if (mmType.IsEmpty(revision, true))
			{
				EntityPropertyDisplayName = "revision";
				revision_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("revision", revision_PropertyRuleResult);
			}
			return revision_PropertyRuleResult;
		}

		/// <summary>
		/// Property Rule from change_order.type
		/// </summary>
		/// <param name="type">The string type value from ChangeOrderEntity.type</param>
		public string Validatetype(string type)
		{
			string type_PropertyRuleResult = null;

			if (mmType.IsEmpty(type))
			{
				EntityPropertyDisplayName = "type";
				type_PropertyRuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("type", type_PropertyRuleResult);
			}
			return type_PropertyRuleResult;
		}

		/// <summary>
		/// Provides a means to include extended business rules logic without changing the generated Rules base.
		/// </summary>
		/// <param name="currentEntity">The underlying entity to check.</param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{ 
		} 
	}
}
