/*
 * Checks every EventStaffItemEntity in a list for required values. CheckRulesHook walks the list,
 * passes each field of an item to its Validate method, then calls the extension hook for that
 * item. Each Validate method asks mmType.IsEmpty whether its value is empty. If so, it builds a
 * message from the required-field prefix, a display name and the suffix, and records it as a
 * broken rule under the field's key. The check passes only when the inherited broken-rule count is
 * zero after all items are visited. EntityPropertyDisplayName is shared state that each failing
 * validator overwrites.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Every field checked here is treated as required. The only test applied is emptiness; there
	/// are no range or format checks.
	/// </summary>
	public class EventStaffItemRules : ABusinessRule
	{
		/// <summary>
		/// The host object is passed to the base class unchanged before the entity-centric flag is
		/// set.
		/// </summary>
		public EventStaffItemRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
		// Set before HookConstructor runs, so any code in that hook already sees the flag on.
		this.EntityCentric = true;
HookConstructor();
		}

		/// <summary>
		/// Returns true when no broken rules are recorded. Each item runs through all validators
		/// even after one fails, so one pass collects every empty field of every item instead of
		/// stopping at the first.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
			foreach(EntityType item in entityList)
			{
				// CurrentEntity is updated for each item before its validators run, so base-class
				// code reading it during these checks sees this item rather than the previous one.
				CurrentEntity = item as mmBusinessEntity;
			
				// Every item must be an EventStaffItemEntity. For any other type, as yields null
				// and the first property read below throws NullReferenceException.
				EventStaffItemEntity currentEntity = item as EventStaffItemEntity;
			
				// The validators run in alphabetical field order, which is also the order their
				// broken rules are added. Each returns the message or null, but the return values
				// are dropped here because the broken rules already hold the messages.
				Validatecont_notes(currentEntity.cont_notes);
				Validatedesalt(currentEntity.desalt);
				Validatedescriptn(currentEntity.descriptn);
				Validatedress_code(currentEntity.dress_code);
				Validatedressed(currentEntity.dressed);
				Validatemaster_id(currentEntity.master_id);
				Validatemeals(currentEntity.meals);
				Validateorig_spi_pk(currentEntity.orig_spi_pk);
				Validatepage_break(currentEntity.page_break);
				Validateprint_prop(currentEntity.print_prop);
				Validateprod_notes(currentEntity.prod_notes);
				Validatepsi_crat(currentEntity.psi_crat);
				Validatepsi_lcos(currentEntity.psi_lcos);
				Validatepsi_qy(currentEntity.psi_qy);
				Validatepsi_scale(currentEntity.psi_scale);
				Validatepsi_subpkg(currentEntity.psi_subpkg);
				Validatepsi_ucos(currentEntity.psi_ucos);
				Validatepsi_unit(currentEntity.psi_unit);
				Validatepsicode(currentEntity.psicode);
				Validatepstaid(currentEntity.pstaid);
				Validateschd_end(currentEntity.schd_end);
				Validateschd_start(currentEntity.schd_start);
				Validatesel_price(currentEntity.sel_price);
				Validatesellprice(currentEntity.sellprice);
				Validatesequence(currentEntity.sequence);
				Validateset_up(currentEntity.set_up);
				Validatesktype(currentEntity.sktype);
				Validatessi_spsfk(currentEntity.ssi_spsfk);
				Validatestaff_asgn(currentEntity.staff_asgn);
				Validatetake_down(currentEntity.take_down);
				Validatetaxable(currentEntity.taxable);
				Validatetaxrate(currentEntity.taxrate);
				Validatetaxrate2(currentEntity.taxrate2);

				// Runs after the field checks for the same item, with CurrentEntity still pointing
				// at that item.
				CheckExtendedRulesHook<EntityType>(item);
			}

			// The count is not reset in this method, so it also includes any broken rules recorded
			// before the call. An empty list runs no checks and leaves the count as it was.
			return (ErrorProviderBrokenRuleCount == 0);

		}
	
		/// <summary>
		/// Pattern shared by every Validate method: it returns null when the value is present,
		/// otherwise the required-field message. For an empty cont_notes the message is
		/// RequiredFieldMessagePrefix + "contnotes" + RequiredFieldMessageSuffix, recorded under
		/// key "cont_notes".
		/// </summary>
		public string Validatecont_notes(System.String cont_notes)
		{
string returnValue = null;
			if(mmType.IsEmpty(cont_notes, true))
			{
				// The display name drops the underscore while the broken-rule key keeps the
				// property name, so the message text and the rule key use different spellings.
				EntityPropertyDisplayName = "contnotes";

				// The display name is assigned to the shared property first because the message is
				// built by reading it back.
				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				// The key is the entity property name, which lets the broken rule be matched to
				// that field.
				this.AddErrorProviderBrokenRule("cont_notes", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// Nullable decimal field; the display name and the key are both "desalt".
		/// </summary>
		public string Validatedesalt(System.Nullable<decimal> desalt)
		{
string returnValue = null;
			if(mmType.IsEmpty(desalt, true))
			{
				EntityPropertyDisplayName = "desalt";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("desalt", returnValue);
			}

			return returnValue;
		}
	
		public string Validatedescriptn(System.String descriptn)
		{
string returnValue = null;
			if(mmType.IsEmpty(descriptn, true))
			{
				EntityPropertyDisplayName = "descriptn";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("descriptn", returnValue);
			}

			return returnValue;
		}
	
		public string Validatedress_code(System.String dress_code)
		{
string returnValue = null;
			if(mmType.IsEmpty(dress_code, true))
			{
				EntityPropertyDisplayName = "dresscode";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("dress_code", returnValue);
			}

			return returnValue;
		}
	
		public string Validatedressed(System.String dressed)
		{
string returnValue = null;
			if(mmType.IsEmpty(dressed, true))
			{
				EntityPropertyDisplayName = "dressed";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("dressed", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// Nullable int field; it fails with display name "masterid" and key "master_id".
		/// </summary>
		public string Validatemaster_id(System.Nullable<int> master_id)
		{
string returnValue = null;
			if(mmType.IsEmpty(master_id, true))
			{
				EntityPropertyDisplayName = "masterid";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("master_id", returnValue);
			}

			return returnValue;
		}
	
		public string Validatemeals(System.String meals)
		{
string returnValue = null;
			if(mmType.IsEmpty(meals, true))
			{
				EntityPropertyDisplayName = "meals";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("meals", returnValue);
			}

			return returnValue;
		}
	
		public string Validateorig_spi_pk(System.Nullable<int> orig_spi_pk)
		{
string returnValue = null;
			if(mmType.IsEmpty(orig_spi_pk, true))
			{
				EntityPropertyDisplayName = "origspipk";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("orig_spi_pk", returnValue);
			}

			return returnValue;
		}
	
		public string Validatepage_break(System.String page_break)
		{
string returnValue = null;
			if(mmType.IsEmpty(page_break, true))
			{
				EntityPropertyDisplayName = "pagebreak";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("page_break", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// Unlike the string and nullable decimal validators, this call omits the second IsEmpty
		/// argument, so the one-argument overload decides emptiness for this nullable bool.
		/// </summary>
		public string Validateprint_prop(System.Boolean? print_prop)
		{
string returnValue = null;
			if(mmType.IsEmpty(print_prop))
			{
				EntityPropertyDisplayName = "printprop";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("print_prop", returnValue);
			}

			return returnValue;
		}
	
		public string Validateprod_notes(System.String prod_notes)
		{
string returnValue = null;
			if(mmType.IsEmpty(prod_notes, true))
			{
				EntityPropertyDisplayName = "prodnotes";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("prod_notes", returnValue);
			}

			return returnValue;
		}
	
		public string Validatepsi_crat(System.Nullable<decimal> psi_crat)
		{
string returnValue = null;
			if(mmType.IsEmpty(psi_crat, true))
			{
				EntityPropertyDisplayName = "psicrat";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("psi_crat", returnValue);
			}

			return returnValue;
		}
	
		public string Validatepsi_lcos(System.Nullable<decimal> psi_lcos)
		{
string returnValue = null;
			if(mmType.IsEmpty(psi_lcos, true))
			{
				EntityPropertyDisplayName = "psilcos";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("psi_lcos", returnValue);
			}

			return returnValue;
		}
	
		public string Validatepsi_qy(System.Nullable<decimal> psi_qy)
		{
string returnValue = null;
			if(mmType.IsEmpty(psi_qy, true))
			{
				EntityPropertyDisplayName = "psiqy";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("psi_qy", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// Also uses the one-argument IsEmpty form, as print_prop does.
		/// </summary>
		public string Validatepsi_scale(System.Nullable<bool> psi_scale)
		{
string returnValue = null;
			if(mmType.IsEmpty(psi_scale))
			{
				EntityPropertyDisplayName = "psiscale";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("psi_scale", returnValue);
			}

			return returnValue;
		}
	
		public string Validatepsi_subpkg(System.String psi_subpkg)
		{
string returnValue = null;
			if(mmType.IsEmpty(psi_subpkg, true))
			{
				EntityPropertyDisplayName = "psisubpkg";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("psi_subpkg", returnValue);
			}

			return returnValue;
		}
	
		public string Validatepsi_ucos(System.Nullable<decimal> psi_ucos)
		{
string returnValue = null;
			if(mmType.IsEmpty(psi_ucos, true))
			{
				EntityPropertyDisplayName = "psiucos";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("psi_ucos", returnValue);
			}

			return returnValue;
		}
	
		public string Validatepsi_unit(System.String psi_unit)
		{
string returnValue = null;
			if(mmType.IsEmpty(psi_unit, true))
			{
				EntityPropertyDisplayName = "psiunit";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("psi_unit", returnValue);
			}

			return returnValue;
		}
	
		public string Validatepsicode(System.String psicode)
		{
string returnValue = null;
			if(mmType.IsEmpty(psicode, true))
			{
				EntityPropertyDisplayName = "psicode";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("psicode", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// pstaid is a plain Int32 and can never be null, so only IsEmpty's handling of an int can
		/// fail it. It is called with one argument.
		/// </summary>
		public string Validatepstaid(System.Int32 pstaid)
		{
string returnValue = null;
			if(mmType.IsEmpty(pstaid))
			{
				EntityPropertyDisplayName = "pstaid";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("pstaid", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// The schedule end is held as a string, so only emptiness is tested and the value is not
		/// parsed.
		/// </summary>
		public string Validateschd_end(System.String schd_end)
		{
string returnValue = null;
			if(mmType.IsEmpty(schd_end, true))
			{
				EntityPropertyDisplayName = "schdend";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("schd_end", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// Same string-only emptiness test as schd_end; the two values are not compared with each
		/// other.
		/// </summary>
		public string Validateschd_start(System.String schd_start)
		{
string returnValue = null;
			if(mmType.IsEmpty(schd_start, true))
			{
				EntityPropertyDisplayName = "schdstart";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("schd_start", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// sel_price and sellprice are separate fields, each checked on its own under its own key.
		/// </summary>
		public string Validatesel_price(System.Nullable<decimal> sel_price)
		{
string returnValue = null;
			if(mmType.IsEmpty(sel_price, true))
			{
				EntityPropertyDisplayName = "selprice";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("sel_price", returnValue);
			}

			return returnValue;
		}
	
		public string Validatesellprice(System.Nullable<decimal> sellprice)
		{
string returnValue = null;
			if(mmType.IsEmpty(sellprice, true))
			{
				EntityPropertyDisplayName = "sellprice";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("sellprice", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// sequence is a nullable decimal but, unlike the other decimal validators, calls IsEmpty
		/// without the second argument.
		/// </summary>
		public string Validatesequence(System.Nullable<decimal> sequence)
		{
string returnValue = null;
			if(mmType.IsEmpty(sequence))
			{
				EntityPropertyDisplayName = "sequence";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("sequence", returnValue);
			}

			return returnValue;
		}
	
		public string Validateset_up(System.String set_up)
		{
string returnValue = null;
			if(mmType.IsEmpty(set_up, true))
			{
				EntityPropertyDisplayName = "setup";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("set_up", returnValue);
			}

			return returnValue;
		}
	
		public string Validatesktype(System.String sktype)
		{
string returnValue = null;
			if(mmType.IsEmpty(sktype, true))
			{
				EntityPropertyDisplayName = "sktype";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("sktype", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// ssi_spsfk is a nullable int checked with the one-argument IsEmpty form, unlike master_id
		/// and orig_spi_pk.
		/// </summary>
		public string Validatessi_spsfk(System.Nullable<int> ssi_spsfk)
		{
string returnValue = null;
			if(mmType.IsEmpty(ssi_spsfk))
			{
				EntityPropertyDisplayName = "ssispsfk";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("ssi_spsfk", returnValue);
			}

			return returnValue;
		}
	
		public string Validatestaff_asgn(System.Nullable<decimal> staff_asgn)
		{
string returnValue = null;
			if(mmType.IsEmpty(staff_asgn, true))
			{
				EntityPropertyDisplayName = "staffasgn";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("staff_asgn", returnValue);
			}

			return returnValue;
		}
	
		public string Validatetake_down(System.String take_down)
		{
string returnValue = null;
			if(mmType.IsEmpty(take_down, true))
			{
				EntityPropertyDisplayName = "takedown";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("take_down", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// taxable is a non-nullable bool, so a null value cannot occur. Whether it fails depends
		/// only on how IsEmpty treats a bool.
		/// </summary>
		public string Validatetaxable(System.Boolean taxable)
		{
string returnValue = null;
			if(mmType.IsEmpty(taxable))
			{
				EntityPropertyDisplayName = "taxable";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("taxable", returnValue);
			}

			return returnValue;
		}
	
		public string Validatetaxrate(System.Nullable<decimal> taxrate)
		{
string returnValue = null;
			if(mmType.IsEmpty(taxrate, true))
			{
				EntityPropertyDisplayName = "taxrate";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("taxrate", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// taxrate2 is a plain decimal. Wrapping it in a Nullable&lt;decimal&gt; routes it through
		/// the same two-argument IsEmpty call the nullable decimal fields use, and the wrapped
		/// value is never null.
		/// </summary>
		public string Validatetaxrate2(System.Decimal taxrate2)
		{
string returnValue = null;
			if(mmType.IsEmpty(new System.Nullable<decimal>(taxrate2), true))
			{
				EntityPropertyDisplayName = "taxrate2";

				returnValue = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			
				this.AddErrorProviderBrokenRule("taxrate2", returnValue);
			}

			return returnValue;
		}
	
		/// <summary>
		/// Adds no rules, so each item is judged only by the field validators that CheckRulesHook
		/// runs before calling it.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

	}
}
