/*
 * Checks that required fields of miscellaneous entities hold a value. Each Validate method tests
 * one field value with mmType.IsEmpty; when the value counts as empty, it records a broken rule
 * keyed by the field name, with a message built from the inherited prefix, a display name and the
 * inherited suffix. CheckRulesHook walks a list of entities and points CurrentEntity at each one
 * in turn. It runs a fixed set of these checks on that entity's fields, then calls
 * CheckExtendedRulesHook for the same item. The overall result comes from the inherited
 * ErrorProviderBrokenRuleCount after the loop, not from the strings the Validate methods return.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Security;
namespace Synergy.WebData.Business
{
	/// <summary>
	///	Class with added business rules
	/// </summary>
	public class MiscellaneousRules : ABusinessRule
    {
		#region Constructors
		/// <summary>
		/// Passes the host straight to the ABusinessRule base, then adjusts inherited settings. All
		/// rule state lives in inherited members, so this class declares no fields of its own.
		/// </summary>
		public MiscellaneousRules (MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			// EntityCentric is set before HookConstructor runs, so anything the hook does already
			// sees the rule in entity-centric mode.
			this.EntityCentric = true;
			// Called last, after the base constructor and the EntityCentric assignment, so the
			// hook runs on a fully configured rule object.
			HookConstructor ();
		}
		#endregion

		#region Public Methods

		#region CheckRulesHook
		/// <summary>
		/// Validates every entity in the list and returns true only when no broken rules are
		/// recorded afterwards. Every item gets all of its checks; there is no early exit, so one
		/// pass collects every empty field on every item. The strings the Validate calls return are
		/// discarded, and only the broken-rule count decides the result. A Validate method takes
		/// part in this pass only if it is called here; defining one is not enough to make it run.
		/// </summary>
		public override bool CheckRulesHook<EntityType> (MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
            // An empty list skips the loop entirely, so the result then depends only on whatever
            // broken-rule count the object already holds.
            foreach (EntityType item in entityList)
			{
				// Set before any check runs, so during this iteration CurrentEntity refers to the
				// item whose fields are being tested. The as-cast gives null if the item is not an
				// mmBusinessEntity.
				this.CurrentEntity = item as MiraLix.MM.Main.Business.mmBusinessEntity;
				// Each item must be a MiscellaneousEntity: otherwise the as-cast yields null, and
				// the first property read on the next line throws NullReferenceException.
				MiscellaneousEntity current = item as MiscellaneousEntity;
				// IsActive is a plain bool, so it can never be null. Whether a false value counts
				// as empty is decided entirely by mmType.IsEmpty.
				ValidateIsActive(current.IsActive );
				Validateitems_pack(current.items_pack );
				Validateiunit(current.iunit );
				Validateloc_code(current.loc_code );
				Validatemaster(current.master );
				Validatemgp_code(current.mgp_code );
				// Both mis_ccos here and mis_ucos below use the display name "The cost". When both
				// fail, the two messages have identical text and differ only by their rule keys.
				Validatemis_ccos(current.mis_ccos );
				Validatemis_crat(current.mis_crat );
				Validatemis_create(current.mis_create );
				Validatemis_cuser(current.mis_cuser );
				Validatemis_hcos(current.mis_hcos );
				Validatemis_inve(current.mis_inve );
				Validatemis_lcos(current.mis_lcos );
				Validatemis_par(current.mis_par );
				Validatemis_scale(current.mis_scale );
				Validatemis_selprc(current.mis_selprc );
				Validatemis_ucos(current.mis_ucos );
				// The checks run in this fixed order. Because each failing check overwrites
				// EntityPropertyDisplayName, after the loop that property holds the display name
				// of the last field that failed.
				Validatemisdesc(current.misdesc );
				Validatemunit(current.munit );
				Validatenew_cost(current.new_cost );
				Validatepack_size(current.pack_size );
				Validateprint_prop(current.print_prop );
				Validatepunit(current.punit );
				ValidateSellItem(current.SellItem );
				// Runs after the built-in checks for the same item, while CurrentEntity still
				// points at it, so any rules added there join the same broken-rule count.
				this.CheckExtendedRulesHook(item);
			}
			// The count is read once, after all items are checked. For example, two items with one
			// empty field each leave a count of 2, and the method returns false.
			return ErrorProviderBrokenRuleCount == 0;
		}
		#endregion

		#region Validatealtdesc
		/// <summary>
		/// Every Validate method follows the same template: start with a null message, test the
		/// value, and on failure set the display name, build the message and record a broken rule.
		/// The return value is null on success and the message on failure, so a direct caller can
		/// show the message without asking the base class.
		/// </summary>
		public string Validatealtdesc (string altdesc)
		{
			// Null is the success signal. Callers tell a pass from a failure by checking the
			// result for null.
			string returnMessage = null;
			// Uses the two-argument IsEmpty form with true. Some other checks in this class use
			// the one-argument form, and switching forms changes the emptiness test applied to
			// this field.
			if (mmType.IsEmpty(altdesc , true))
			{
				// EntityPropertyDisplayName is shared state on the rule object. It is written only
				// inside a failing branch, so a passing check leaves the previous value in place.
				this.EntityPropertyDisplayName = "altdesc";
				// The message is the inherited prefix, then the display name just set, then the
				// inherited suffix, with no separators added here. Any spacing must come from the
				// prefix and suffix values.
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				// The rule key is the entity property name, while the display name only affects
				// the message text. In several methods below the two differ.
				this.AddErrorProviderBrokenRule("altdesc" , returnMessage);
			}
			// The message is returned whether or not a rule was recorded. When the value is
			// non-empty, this is the null set at the start.
			return returnMessage;
		}
		#endregion

		#region Validatealttext
		/// <summary>
		/// Same template for alttext: a string checked with the two-argument form, whose display
		/// name and rule key are both "alttext".
		/// </summary>
		public string Validatealttext (string alttext)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(alttext , true))
			{
				this.EntityPropertyDisplayName = "alttext";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("alttext" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatecommtd
		/// <summary>
		/// Nullable decimal checked with the two-argument form. A null commtd records a rule under
		/// key "commtd".
		/// </summary>
		public string Validatecommtd (decimal? commtd)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(commtd , true))
			{
				this.EntityPropertyDisplayName = "commtd";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("commtd" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatedescriptn
		/// <summary>
		/// String field descriptn, checked with the two-argument form. Its display name matches the
		/// key.
		/// </summary>
		public string Validatedescriptn (string descriptn)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(descriptn , true))
			{
				this.EntityPropertyDisplayName = "descriptn";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("descriptn" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatehi_date
		/// <summary>
		/// Uses the one-argument IsEmpty form on a nullable DateTime. For a null hi_date, the
		/// message text reads with "hidate", but the rule is filed under key "hi_date".
		/// </summary>
		public string Validatehi_date (DateTime? hi_date)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(hi_date))
			{
				this.EntityPropertyDisplayName = "hidate";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("hi_date" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region ValidateIsActive
		/// <summary>
		/// Plain bool input, so the emptiness test never sees null. The display name "Is Active"
		/// has a space that the key "IsActive" lacks.
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(isActive))
			{
				this.EntityPropertyDisplayName = "Is Active";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("IsActive" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateitems_pack
		/// <summary>
		/// Nullable decimal checked with the one-argument form, unlike most decimal checks in this
		/// class. The display name "itemspack" drops the underscore of key "items_pack".
		/// </summary>
		public string Validateitems_pack (decimal? items_pack)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(items_pack))
			{
				this.EntityPropertyDisplayName = "itemspack";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("items_pack" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateiunit
		/// <summary>
		/// String checked with the one-argument form. Display name and key are both "iunit".
		/// </summary>
		public string Validateiunit (string iunit)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(iunit))
			{
				this.EntityPropertyDisplayName = "iunit";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("iunit" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatelo_date
		/// <summary>
		/// Counterpart of the hi_date check, also one-argument: the display name is "lodate" and
		/// the key is "lo_date".
		/// </summary>
		public string Validatelo_date (DateTime? lo_date)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(lo_date))
			{
				this.EntityPropertyDisplayName = "lodate";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("lo_date" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateloc_code
		/// <summary>
		/// loc_code is a string checked with the two-argument form, and its message shows
		/// "loccode".
		/// </summary>
		public string Validateloc_code (string loc_code)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(loc_code , true))
			{
				this.EntityPropertyDisplayName = "loccode";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("loc_code" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemaster
		/// <summary>
		/// One-argument form on a string. Display name and key are both "master".
		/// </summary>
		public string Validatemaster (string master)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(master))
			{
				this.EntityPropertyDisplayName = "master";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("master" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemgp_code
		/// <summary>
		/// One-argument form on a string. The display name "mgpcode" maps to key "mgp_code".
		/// </summary>
		public string Validatemgp_code (string mgp_code)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mgp_code))
			{
				this.EntityPropertyDisplayName = "mgpcode";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mgp_code" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_adjt
		/// <summary>
		/// Nullable decimal, two-argument form. The display name is "misadjt" and the key is
		/// "mis_adjt".
		/// </summary>
		public string Validatemis_adjt (decimal? mis_adjt)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_adjt , true))
			{
				this.EntityPropertyDisplayName = "misadjt";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_adjt" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_ccos
		/// <summary>
		/// A failure here is filed under key "mis_ccos" but displayed as "The cost", the same text
		/// mis_ucos produces.
		/// </summary>
		public string Validatemis_ccos (decimal? mis_ccos)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_ccos , true))
			{
				this.EntityPropertyDisplayName = "The cost";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_ccos" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_crat
		/// <summary>
		/// Nullable decimal checked with the one-argument form, whereas its neighbours mis_ccos and
		/// mis_hcos use the two-argument form.
		/// </summary>
		public string Validatemis_crat (decimal? mis_crat)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_crat))
			{
				this.EntityPropertyDisplayName = "miscrat";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_crat" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_create
		/// <summary>
		/// Nullable DateTime with the one-argument form. The display name "miscreate" maps to key
		/// "mis_create".
		/// </summary>
		public string Validatemis_create (DateTime? mis_create)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_create))
			{
				this.EntityPropertyDisplayName = "miscreate";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_create" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_cuser
		/// <summary>
		/// String checked with the two-argument form. The display name is "miscuser".
		/// </summary>
		public string Validatemis_cuser (string mis_cuser)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_cuser , true))
			{
				this.EntityPropertyDisplayName = "miscuser";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_cuser" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_hand
		/// <summary>
		/// Nullable decimal, two-argument form, filed under "mis_hand".
		/// </summary>
		public string Validatemis_hand (decimal? mis_hand)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_hand , true))
			{
				this.EntityPropertyDisplayName = "mishand";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_hand" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_hcos
		/// <summary>
		/// Nullable decimal, two-argument form. The display name is "mishcos" and the key is
		/// "mis_hcos".
		/// </summary>
		public string Validatemis_hcos (decimal? mis_hcos)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_hcos , true))
			{
				this.EntityPropertyDisplayName = "mishcos";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_hcos" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_inve
		/// <summary>
		/// Same pattern for mis_inve: two-argument form, display name "misinve".
		/// </summary>
		public string Validatemis_inve (decimal? mis_inve)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_inve , true))
			{
				this.EntityPropertyDisplayName = "misinve";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_inve" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_lcos
		/// <summary>
		/// Same pattern for mis_lcos: two-argument form, display name "mislcos".
		/// </summary>
		public string Validatemis_lcos (decimal? mis_lcos)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_lcos , true))
			{
				this.EntityPropertyDisplayName = "mislcos";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_lcos" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_note
		/// <summary>
		/// String, two-argument form, filed under "mis_note".
		/// </summary>
		public string Validatemis_note (string mis_note)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_note , true))
			{
				this.EntityPropertyDisplayName = "misnote";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_note" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_par
		/// <summary>
		/// Nullable decimal, two-argument form. The display name is "mispar".
		/// </summary>
		public string Validatemis_par (decimal? mis_par)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_par , true))
			{
				this.EntityPropertyDisplayName = "mispar";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_par" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_pict
		/// <summary>
		/// String, two-argument form, filed under "mis_pict".
		/// </summary>
		public string Validatemis_pict (string mis_pict)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_pict , true))
			{
				this.EntityPropertyDisplayName = "mispict";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_pict" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_pos
		/// <summary>
		/// String, two-argument form, filed under "mis_pos".
		/// </summary>
		public string Validatemis_pos (string mis_pos)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_pos , true))
			{
				this.EntityPropertyDisplayName = "mispos";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_pos" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_qty
		/// <summary>
		/// Nullable decimal, two-argument form, filed under "mis_qty".
		/// </summary>
		public string Validatemis_qty (decimal? mis_qty)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_qty , true))
			{
				this.EntityPropertyDisplayName = "misqty";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_qty" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_scale
		/// <summary>
		/// Nullable bool checked with the one-argument form. Null is possible here, unlike the
		/// plain bool checks for IsActive and SellItem.
		/// </summary>
		public string Validatemis_scale (bool? mis_scale)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_scale))
			{
				this.EntityPropertyDisplayName = "misscale";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_scale" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_selprc
		/// <summary>
		/// Nullable decimal, two-argument form. The display name "misselprc" maps to key
		/// "mis_selprc".
		/// </summary>
		public string Validatemis_selprc (decimal? mis_selprc)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_selprc , true))
			{
				this.EntityPropertyDisplayName = "misselprc";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_selprc" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_size
		/// <summary>
		/// String, two-argument form, filed under "mis_size".
		/// </summary>
		public string Validatemis_size (string mis_size)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_size , true))
			{
				this.EntityPropertyDisplayName = "missize";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_size" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemis_ucos
		/// <summary>
		/// Shares the display name "The cost" with mis_ccos. Only the key "mis_ucos" tells the two
		/// failures apart.
		/// </summary>
		public string Validatemis_ucos (decimal? mis_ucos)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(mis_ucos , true))
			{
				// This literal is the same as the one in the mis_ccos check. Changing one display
				// name without the other makes their messages diverge.
				this.EntityPropertyDisplayName = "The cost";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("mis_ucos" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemisdesc
		/// <summary>
		/// String checked with the one-argument form. The display name and key are both "misdesc".
		/// </summary>
		public string Validatemisdesc (string misdesc)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(misdesc))
			{
				this.EntityPropertyDisplayName = "misdesc";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("misdesc" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatemunit
		/// <summary>
		/// String checked with the one-argument form. Display name and key are both "munit".
		/// </summary>
		public string Validatemunit (string munit)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(munit))
			{
				this.EntityPropertyDisplayName = "munit";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("munit" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatenew_cost
		/// <summary>
		/// Nullable bool with the one-argument form. The display name "newcost" maps to key
		/// "new_cost".
		/// </summary>
		public string Validatenew_cost (bool? new_cost)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(new_cost))
			{
				this.EntityPropertyDisplayName = "newcost";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("new_cost" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateon_order
		/// <summary>
		/// Nullable decimal, two-argument form, filed under "on_order".
		/// </summary>
		public string Validateon_order (decimal? on_order)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(on_order , true))
			{
				this.EntityPropertyDisplayName = "onorder";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("on_order" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatepack_size
		/// <summary>
		/// pack_size is a string, not a number, and is checked with the one-argument form. The
		/// display name is "packsize".
		/// </summary>
		public string Validatepack_size (string pack_size)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(pack_size))
			{
				this.EntityPropertyDisplayName = "packsize";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("pack_size" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateprint_prop
		/// <summary>
		/// Nullable bool with the one-argument form. The display name "printprop" maps to key
		/// "print_prop".
		/// </summary>
		public string Validateprint_prop (bool? print_prop)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(print_prop))
			{
				this.EntityPropertyDisplayName = "printprop";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("print_prop" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validatepunit
		/// <summary>
		/// String with the one-argument form. Display name and key are both "punit".
		/// </summary>
		public string Validatepunit (string punit)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(punit))
			{
				this.EntityPropertyDisplayName = "punit";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("punit" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region ValidateSellItem
		/// <summary>
		/// Plain bool like IsActive, so null cannot occur. The display name "Sell Item" has a space
		/// that the key "SellItem" lacks.
		/// </summary>
		public string ValidateSellItem(bool sellItem)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(sellItem))
			{
				this.EntityPropertyDisplayName = "Sell Item";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("SellItem" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_code
		/// <summary>
		/// First of a numbered set of nullable decimal checks (ven_code through ven_code5). All use
		/// the two-argument form, and each strips the underscore for display.
		/// </summary>
		public string Validateven_code (decimal? ven_code)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_code , true))
			{
				this.EntityPropertyDisplayName = "vencode";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_code" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_code1
		/// <summary>
		/// Suffix 1 of the ven_code set: key "ven_code1", display name "vencode1".
		/// </summary>
		public string Validateven_code1 (decimal? ven_code1)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_code1 , true))
			{
				this.EntityPropertyDisplayName = "vencode1";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_code1" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_code2
		/// <summary>
		/// Suffix 2 of the ven_code set: key "ven_code2", display name "vencode2".
		/// </summary>
		public string Validateven_code2 (decimal? ven_code2)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_code2 , true))
			{
				this.EntityPropertyDisplayName = "vencode2";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_code2" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_code3
		/// <summary>
		/// Suffix 3 of the ven_code set: key "ven_code3", display name "vencode3".
		/// </summary>
		public string Validateven_code3 (decimal? ven_code3)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_code3 , true))
			{
				this.EntityPropertyDisplayName = "vencode3";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_code3" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_code4
		/// <summary>
		/// Suffix 4 of the ven_code set: key "ven_code4", display name "vencode4".
		/// </summary>
		public string Validateven_code4 (decimal? ven_code4)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_code4 , true))
			{
				this.EntityPropertyDisplayName = "vencode4";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_code4" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_code5
		/// <summary>
		/// Suffix 5 of the ven_code set: key "ven_code5", display name "vencode5".
		/// </summary>
		public string Validateven_code5 (decimal? ven_code5)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_code5 , true))
			{
				this.EntityPropertyDisplayName = "vencode5";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_code5" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_last
		/// <summary>
		/// Nullable decimal, two-argument form. The display name is "venlast".
		/// </summary>
		public string Validateven_last (decimal? ven_last)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_last , true))
			{
				this.EntityPropertyDisplayName = "venlast";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_last" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pref1
		/// <summary>
		/// First of five string checks, ven_pref1 through ven_pref5, all using the two-argument
		/// form. Each number is kept in both the display name and the key.
		/// </summary>
		public string Validateven_pref1 (string ven_pref1)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pref1 , true))
			{
				this.EntityPropertyDisplayName = "venpref1";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pref1" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pref2
		/// <summary>
		/// ven_pref2: display name "venpref2", key "ven_pref2".
		/// </summary>
		public string Validateven_pref2 (string ven_pref2)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pref2 , true))
			{
				this.EntityPropertyDisplayName = "venpref2";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pref2" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pref3
		/// <summary>
		/// ven_pref3: display name "venpref3", key "ven_pref3".
		/// </summary>
		public string Validateven_pref3 (string ven_pref3)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pref3 , true))
			{
				this.EntityPropertyDisplayName = "venpref3";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pref3" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pref4
		/// <summary>
		/// ven_pref4: display name "venpref4", key "ven_pref4".
		/// </summary>
		public string Validateven_pref4 (string ven_pref4)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pref4 , true))
			{
				this.EntityPropertyDisplayName = "venpref4";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pref4" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pref5
		/// <summary>
		/// ven_pref5: display name "venpref5", key "ven_pref5".
		/// </summary>
		public string Validateven_pref5 (string ven_pref5)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pref5 , true))
			{
				this.EntityPropertyDisplayName = "venpref5";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pref5" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pric1
		/// <summary>
		/// First of five nullable decimal checks, ven_pric1 through ven_pric5, all using the
		/// two-argument form.
		/// </summary>
		public string Validateven_pric1 (decimal? ven_pric1)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pric1 , true))
			{
				this.EntityPropertyDisplayName = "venpric1";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pric1" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pric2
		/// <summary>
		/// ven_pric2: display name "venpric2", key "ven_pric2".
		/// </summary>
		public string Validateven_pric2 (decimal? ven_pric2)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pric2 , true))
			{
				this.EntityPropertyDisplayName = "venpric2";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pric2" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pric3
		/// <summary>
		/// ven_pric3: display name "venpric3", key "ven_pric3".
		/// </summary>
		public string Validateven_pric3 (decimal? ven_pric3)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pric3 , true))
			{
				this.EntityPropertyDisplayName = "venpric3";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pric3" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pric4
		/// <summary>
		/// ven_pric4: display name "venpric4", key "ven_pric4".
		/// </summary>
		public string Validateven_pric4 (decimal? ven_pric4)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pric4 , true))
			{
				this.EntityPropertyDisplayName = "venpric4";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pric4" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_pric5
		/// <summary>
		/// ven_pric5: display name "venpric5", key "ven_pric5".
		/// </summary>
		public string Validateven_pric5 (decimal? ven_pric5)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_pric5 , true))
			{
				this.EntityPropertyDisplayName = "venpric5";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_pric5" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_stk1
		/// <summary>
		/// First of five string checks, ven_stk1 through ven_stk5, all using the two-argument form.
		/// </summary>
		public string Validateven_stk1 (string ven_stk1)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_stk1 , true))
			{
				this.EntityPropertyDisplayName = "venstk1";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_stk1" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_stk2
		/// <summary>
		/// ven_stk2: display name "venstk2", key "ven_stk2".
		/// </summary>
		public string Validateven_stk2 (string ven_stk2)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_stk2 , true))
			{
				this.EntityPropertyDisplayName = "venstk2";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_stk2" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_stk3
		/// <summary>
		/// ven_stk3: display name "venstk3", key "ven_stk3".
		/// </summary>
		public string Validateven_stk3 (string ven_stk3)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_stk3 , true))
			{
				this.EntityPropertyDisplayName = "venstk3";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_stk3" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_stk4
		/// <summary>
		/// ven_stk4: display name "venstk4", key "ven_stk4".
		/// </summary>
		public string Validateven_stk4 (string ven_stk4)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_stk4 , true))
			{
				this.EntityPropertyDisplayName = "venstk4";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_stk4" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region Validateven_stk5
		/// <summary>
		/// ven_stk5: display name "venstk5", key "ven_stk5".
		/// </summary>
		public string Validateven_stk5 (string ven_stk5)
		{
			string returnMessage = null;
			if (mmType.IsEmpty(ven_stk5 , true))
			{
				this.EntityPropertyDisplayName = "venstk5";
				returnMessage = String.Concat(this.RequiredFieldMessagePrefix , this.EntityPropertyDisplayName , this.RequiredFieldMessageSuffix);
				this.AddErrorProviderBrokenRule("ven_stk5" , returnMessage);
			}
			return returnMessage;
		}
		#endregion

		#region CheckExtendedRulesHook
		/// <summary>
		/// CheckRulesHook calls this once per item, after the built-in field checks. Its body is
		/// empty, so the call records no rules, and checks beyond required fields would go here for
		/// each entity.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType> (EntityType currentEntity)
		{
		}
		#endregion

		#endregion
	}
}
