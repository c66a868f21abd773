/*
 * Checks a list of beverage entities field by field and records a required-field broken rule for
 * each checked property that mmType.IsEmpty reports as empty. CheckRulesHook walks the list and
 * sets CurrentEntity to each entity. It passes that entity's properties one at a time to the
 * public Validate methods, then calls CheckExtendedRulesHook for the same entity. Each Validate
 * method overwrites the shared EntityPropertyDisplayName, builds a message by placing that name
 * between RequiredFieldMessagePrefix and RequiredFieldMessageSuffix, and registers the message
 * with AddErrorProviderBrokenRule. The pass result is read back from ErrorProviderBrokenRuleCount
 * after the loop ends.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Synergy.WebData.DataAccess;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business-rule object for BeverageEntity, built on ABusinessRule. The Validate methods are
    /// public and return the message they registered, or null, so a caller can also check one value
    /// on its own outside the full pass in CheckRulesHook.
    /// </summary>
    public class BeverageRules : ABusinessRule
    {
        #region BeverageRules Constructor

        /// <summary>
        /// The host object goes to the base constructor first. EntityCentric is set to true before
        /// HookConstructor is called, so any code reached through that hook already sees the flag
        /// set.
        /// </summary>
        public BeverageRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // Must stay ahead of HookConstructor below. Moving it after the call would mean the
            // hook runs while the flag still holds the base class's value.
            this.EntityCentric = true;

            // Called last in the constructor, after this class's own setting, so it sees the
            // object fully configured by this constructor.
            HookConstructor();
        }
        #endregion        
        
        #region CheckRulesHook

        /// <summary>
        /// Returns true only when ErrorProviderBrokenRuleCount is zero once every entity has been
        /// checked. No check stops the pass, so every listed Validate call runs for every entity,
        /// and one entity can add many broken rules. For an empty list the loop body never runs,
        /// and the result depends only on whatever the count already was.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Each entity is checked in full, field checks and then the extended hook, before the
            // next one starts. A failure in one entity does not skip the rest.
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is reassigned on every pass, so it always points at the entity
                // being checked. After the loop it still holds the last entity in the list.
                this.CurrentEntity = entity as mmBusinessEntity;
                // The same object is viewed as a BeverageEntity so its typed properties can be
                // read for the calls below.
                BeverageEntity theObject = entity as BeverageEntity;
			
				// The Validate return values are ignored here. Failures reach the result only
				// through AddErrorProviderBrokenRule inside each method. The order of these calls
				// sets the order in which broken rules are added for the entity.
				Validatealtdesc(theObject.altdesc);
				Validatealttext(theObject.alttext);
				Validatebev_adjt(theObject.bev_adjt);
				Validatebev_ccos(theObject.bev_ccos);
				Validatebev_crat(theObject.bev_crat);
				Validatebev_create(theObject.bev_create);
				Validatebev_cuser(theObject.bev_cuser);
				Validatebev_date(theObject.bev_date);
				Validatebev_dripor(theObject.bev_dripor);
				Validatebev_drisel(theObject.bev_drisel);
				Validatebev_hand(theObject.bev_hand);
				Validatebev_hcos(theObject.bev_hcos);
				Validatebev_inve(theObject.bev_inve);
				Validatebev_lcos(theObject.bev_lcos);
				Validatebev_note(theObject.bev_note);
				Validatebev_par(theObject.bev_par);
				Validatebev_pict(theObject.bev_pict);
				Validatebev_pos(theObject.bev_pos);
				Validatebev_qty(theObject.bev_qty);
				Validatebev_scale(theObject.bev_scale);
				Validatebev_selprc(theObject.bev_selprc);
				Validatebev_size(theObject.bev_size);
				Validatebev_ucos(theObject.bev_ucos);
				Validatebev_web(theObject.bev_web);
				Validatebevbgpde(theObject.bevbgpde);
				Validatebevdesc(theObject.bevdesc);
				Validatebgp_code(theObject.bgp_code);
				Validatecommtd(theObject.commtd);
				Validatedescriptn(theObject.descriptn);
				ValidateIsActive(theObject.IsActive);
				Validateitems_pack(theObject.items_pack);
				Validateiunit(theObject.iunit);
				Validateloc_code(theObject.loc_code);
				Validatelocation(theObject.location);
				Validatemaster(theObject.master);
				ValidateMaxOrder(theObject.MaxOrder);
				ValidateMinOrder(theObject.MinOrder);
				Validatemunit(theObject.munit);
				Validatenew_cost(theObject.new_cost);
				Validateon_order(theObject.on_order);
				Validatepack_size(theObject.pack_size);
				Validateprint_prop(theObject.print_prop);
				Validatepunit(theObject.punit);
				// A null property is passed on as a null decimal? without reading Value, because
				// reading Value of an empty nullable throws. Otherwise Value is wrapped into a new
				// decimal?, so Validateven_code always receives a decimal?. The same pattern
				// repeats for the five numbered slots below.
				Validateven_code(theObject.ven_code == null ? (decimal?)null : new decimal?(theObject.ven_code.Value));
				Validateven_code1(theObject.ven_code1 == null ? (decimal?)null : new decimal?(theObject.ven_code1.Value));
				Validateven_code2(theObject.ven_code2 == null ? (decimal?)null : new decimal?(theObject.ven_code2.Value));
				Validateven_code3(theObject.ven_code3 == null ? (decimal?)null : new decimal?(theObject.ven_code3.Value));
				Validateven_code4(theObject.ven_code4 == null ? (decimal?)null : new decimal?(theObject.ven_code4.Value));
				Validateven_code5(theObject.ven_code5 == null ? (decimal?)null : new decimal?(theObject.ven_code5.Value));
				Validateven_last(theObject.ven_last);
				Validateven_pref1(theObject.ven_pref1);
				Validateven_pref2(theObject.ven_pref2);
				Validateven_pref3(theObject.ven_pref3);
				Validateven_pref4(theObject.ven_pref4);
				Validateven_pref5(theObject.ven_pref5);
				Validateven_pric1(theObject.ven_pric1);
				Validateven_pric2(theObject.ven_pric2);
				Validateven_pric3(theObject.ven_pric3);
				Validateven_pric4(theObject.ven_pric4);
				Validateven_pric5(theObject.ven_pric5);
				Validateven_stk1(theObject.ven_stk1);
				Validateven_stk2(theObject.ven_stk2);
				Validateven_stk3(theObject.ven_stk3);
				Validateven_stk4(theObject.ven_stk4);
				Validateven_stk5(theObject.ven_stk5);
				Validatevintage(theObject.vintage);
				Validateweb_bpict(theObject.web_bpict);
				Validateweb_code(theObject.web_code);
				Validateweb_group(theObject.web_group);
                // Runs after all field checks for this entity, so any rule it adds is counted in
                // the same ErrorProviderBrokenRuleCount that decides the return value.
                CheckExtendedRulesHook<EntityType>(entity);
            }

            // Example: with two entities that both have an empty altdesc and nothing else empty,
            // two rules are added, the count is 2, and the method returns false. With no rules
            // added, it returns true.
            return (ErrorProviderBrokenRuleCount == 0);
        }
        #endregion        
        
        #region Validate Methods

        /// <summary>
        /// Returns null when altdesc passes the emptiness check. Otherwise it registers a broken
        /// rule and returns the same message text. Trace for an empty value: the display name
        /// becomes "altdesc", the message becomes RequiredFieldMessagePrefix + "altdesc" +
        /// RequiredFieldMessageSuffix, and that message is stored under the key "altdesc".
        /// </summary>
        public string Validatealtdesc(string altdesc)
        {
            // Stays null unless the check fails, so a null return means the value passed.
            string message = null;
            
			// Uses the two-argument form of mmType.IsEmpty. What the second argument changes is
			// decided inside mmType.IsEmpty. Methods in this class use either form, so switching a
			// method between forms can change which values count as empty.
			if (mmType.IsEmpty(altdesc, true))
			{
			    // EntityPropertyDisplayName is instance state shared by every Validate method, and
			    // each failing check overwrites it. After a pass it holds only the name from the
			    // last failure, so use the returned message or the rule key to tell which field
			    // failed.
			    EntityPropertyDisplayName = "altdesc";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    // The rule key is the property name as it appears on the entity. Keep it matching
			    // that property whenever the display name text is changed.
			    AddErrorProviderBrokenRule("altdesc", message);
			}

            return message;
        }
        
        /// <summary>
        /// Same shape as Validatealtdesc: two-argument check, with the display name and the key
        /// both "alttext".
        /// </summary>
        public string Validatealttext(string alttext)
        {
            string message = null;
            
			if (mmType.IsEmpty(alttext, true))
			{
			    EntityPropertyDisplayName = "alttext";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("alttext", message);
			}

            return message;
        }
        
        /// <summary>
        /// First of several checks where the display name drops the underscore ("bevadjt") while
        /// the rule key keeps it ("bev_adjt"). Most later methods follow this pattern.
        /// </summary>
        public string Validatebev_adjt(decimal? bev_adjt)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_adjt, true))
			{
			    EntityPropertyDisplayName = "bevadjt";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_adjt", message);
			}

            return message;
        }
        
        /// <summary>
        /// Checks a decimal? with the two-argument form. The display name is the literal "The cost"
        /// rather than a form of the property name.
        /// </summary>
        public string Validatebev_ccos(decimal? bev_ccos)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_ccos, true))
			{
			    // Validatebev_ucos sets the same "The cost" text, so a failure in either field
			    // produces identical message text. Only the rule key, "bev_ccos" or "bev_ucos",
			    // tells the two apart.
			    EntityPropertyDisplayName = "The cost";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_ccos", message);
			}

            return message;
        }
        
        /// <summary>
        /// Unlike the neighbouring decimal? checks, this uses the single-argument form of
        /// mmType.IsEmpty, so its idea of empty can differ from theirs.
        /// </summary>
        public string Validatebev_crat(decimal? bev_crat)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_crat))
			{
			    EntityPropertyDisplayName = "bevcrat";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_crat", message);
			}

            return message;
        }
        
        /// <summary>
        /// Checks a DateTime? with the single-argument form. The key is "bev_create" and the
        /// display name is "bevcreate".
        /// </summary>
        public string Validatebev_create(DateTime? bev_create)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_create))
			{
			    EntityPropertyDisplayName = "bevcreate";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_create", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check using the two-argument form, keyed "bev_cuser".
        /// </summary>
        public string Validatebev_cuser(string bev_cuser)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_cuser, true))
			{
			    EntityPropertyDisplayName = "bevcuser";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_cuser", message);
			}

            return message;
        }
        
        /// <summary>
        /// DateTime? check in the same single-argument form as Validatebev_create, keyed
        /// "bev_date".
        /// </summary>
        public string Validatebev_date(DateTime? bev_date)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_date))
			{
			    EntityPropertyDisplayName = "bevdate";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_date", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check using the two-argument form, keyed "bev_dripor". The next method has the
        /// same shape for "bev_drisel".
        /// </summary>
        public string Validatebev_dripor(decimal? bev_dripor)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_dripor, true))
			{
			    EntityPropertyDisplayName = "bevdripor";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_dripor", message);
			}

            return message;
        }
        
        public string Validatebev_drisel(decimal? bev_drisel)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_drisel, true))
			{
			    EntityPropertyDisplayName = "bevdrisel";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_drisel", message);
			}

            return message;
        }
        
        /// <summary>
        /// The following decimal? checks, bev_hand through bev_lcos, all use the two-argument form
        /// and drop the underscore only in the display name.
        /// </summary>
        public string Validatebev_hand(decimal? bev_hand)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_hand, true))
			{
			    EntityPropertyDisplayName = "bevhand";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_hand", message);
			}

            return message;
        }
        
        public string Validatebev_hcos(decimal? bev_hcos)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_hcos, true))
			{
			    EntityPropertyDisplayName = "bevhcos";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_hcos", message);
			}

            return message;
        }
        
        public string Validatebev_inve(decimal? bev_inve)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_inve, true))
			{
			    EntityPropertyDisplayName = "bevinve";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_inve", message);
			}

            return message;
        }
        
        public string Validatebev_lcos(decimal? bev_lcos)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_lcos, true))
			{
			    EntityPropertyDisplayName = "bevlcos";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_lcos", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check using the two-argument form. Like the other string checks in this class, it
        /// tests only emptiness, not length or content.
        /// </summary>
        public string Validatebev_note(string bev_note)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_note, true))
			{
			    EntityPropertyDisplayName = "bevnote";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_note", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check using the two-argument form, keyed "bev_par".
        /// </summary>
        public string Validatebev_par(decimal? bev_par)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_par, true))
			{
			    EntityPropertyDisplayName = "bevpar";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_par", message);
			}

            return message;
        }
        
        /// <summary>
        /// The next two string checks, bev_pict and bev_pos, use the two-argument form.
        /// </summary>
        public string Validatebev_pict(string bev_pict)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_pict, true))
			{
			    EntityPropertyDisplayName = "bevpict";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_pict", message);
			}

            return message;
        }
        
        public string Validatebev_pos(string bev_pos)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_pos, true))
			{
			    EntityPropertyDisplayName = "bevpos";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_pos", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check using the two-argument form, keyed "bev_qty".
        /// </summary>
        public string Validatebev_qty(decimal? bev_qty)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_qty, true))
			{
			    EntityPropertyDisplayName = "bevqty";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_qty", message);
			}

            return message;
        }
        
        /// <summary>
        /// Checks a bool? with the single-argument form. A null value and any value mmType.IsEmpty
        /// treats as empty both lead to the same rule.
        /// </summary>
        public string Validatebev_scale(bool? bev_scale)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_scale))
			{
			    EntityPropertyDisplayName = "bevscale";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_scale", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check using the two-argument form, keyed "bev_selprc".
        /// </summary>
        public string Validatebev_selprc(decimal? bev_selprc)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_selprc, true))
			{
			    EntityPropertyDisplayName = "bevselprc";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_selprc", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check using the two-argument form, keyed "bev_size".
        /// </summary>
        public string Validatebev_size(string bev_size)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_size, true))
			{
			    EntityPropertyDisplayName = "bevsize";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_size", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check using the two-argument form, keyed "bev_ucos".
        /// </summary>
        public string Validatebev_ucos(decimal? bev_ucos)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_ucos, true))
			{
			    // Same display text as Validatebev_ccos, so the message alone does not say which
			    // of the two fields failed.
			    EntityPropertyDisplayName = "The cost";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_ucos", message);
			}

            return message;
        }
        
        /// <summary>
        /// bool? check with the single-argument form, like Validatebev_scale, keyed "bev_web".
        /// </summary>
        public string Validatebev_web(bool? bev_web)
        {
            string message = null;
            
			if (mmType.IsEmpty(bev_web))
			{
			    EntityPropertyDisplayName = "bevweb";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bev_web", message);
			}

            return message;
        }
        
        /// <summary>
        /// Here the property name has no underscore, so the display name and the key are the same
        /// text.
        /// </summary>
        public string Validatebevbgpde(string bevbgpde)
        {
            string message = null;
            
			if (mmType.IsEmpty(bevbgpde, true))
			{
			    EntityPropertyDisplayName = "bevbgpde";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bevbgpde", message);
			}

            return message;
        }
        
        /// <summary>
        /// This string check uses the single-argument form, unlike most string checks in this
        /// class, so whether a value counts as empty may be judged differently here than for
        /// altdesc or bev_note.
        /// </summary>
        public string Validatebevdesc(string bevdesc)
        {
            string message = null;
            
			if (mmType.IsEmpty(bevdesc))
			{
			    EntityPropertyDisplayName = "bevdesc";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bevdesc", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check with the single-argument form. The display name is "bgpcode" and the key is
        /// "bgp_code".
        /// </summary>
        public string Validatebgp_code(string bgp_code)
        {
            string message = null;
            
			if (mmType.IsEmpty(bgp_code))
			{
			    EntityPropertyDisplayName = "bgpcode";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("bgp_code", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check using the two-argument form, with the display name and the key both
        /// "commtd".
        /// </summary>
        public string Validatecommtd(decimal? commtd)
        {
            string message = null;
            
			if (mmType.IsEmpty(commtd, true))
			{
			    EntityPropertyDisplayName = "commtd";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("commtd", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check using the two-argument form, with the display name and the key both
        /// "descriptn".
        /// </summary>
        public string Validatedescriptn(string descriptn)
        {
            string message = null;
            
			if (mmType.IsEmpty(descriptn, true))
			{
			    EntityPropertyDisplayName = "descriptn";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("descriptn", message);
			}

            return message;
        }
        
        /// <summary>
        /// DateTime? check with the single-argument form. It registers under the key "hi_date" with
        /// the display name "hidate" and returns the message, or null when the value passes.
        /// </summary>
        public string Validatehi_date(DateTime? hi_date)
        {
            string message = null;
            
			if (mmType.IsEmpty(hi_date))
			{
			    EntityPropertyDisplayName = "hidate";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("hi_date", message);
			}

            return message;
        }
        
        /// <summary>
        /// Takes a non-nullable bool, so no null case exists. Whether either bool value counts as
        /// empty is decided entirely by mmType.IsEmpty. The display name has a space, "Is Active",
        /// while the key is "IsActive".
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            string message = null;
            
			if (mmType.IsEmpty(isActive))
			{
			    EntityPropertyDisplayName = "Is Active";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("IsActive", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check with the single-argument form, unlike the other decimal? quantity checks
        /// nearby, keyed "items_pack".
        /// </summary>
        public string Validateitems_pack(decimal? items_pack)
        {
            string message = null;
            
			if (mmType.IsEmpty(items_pack))
			{
			    EntityPropertyDisplayName = "itemspack";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("items_pack", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check with the single-argument form. The same form is used by the other unit
        /// checks, munit and punit.
        /// </summary>
        public string Validateiunit(string iunit)
        {
            string message = null;
            
			if (mmType.IsEmpty(iunit))
			{
			    EntityPropertyDisplayName = "iunit";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("iunit", message);
			}

            return message;
        }
        
        /// <summary>
        /// Same shape as Validatehi_date: a DateTime? single-argument check, keyed "lo_date" with
        /// the display name "lodate".
        /// </summary>
        public string Validatelo_date(DateTime? lo_date)
        {
            string message = null;
            
			if (mmType.IsEmpty(lo_date))
			{
			    EntityPropertyDisplayName = "lodate";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("lo_date", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check using the two-argument form, keyed "loc_code" with the display name
        /// "loccode".
        /// </summary>
        public string Validateloc_code(string loc_code)
        {
            string message = null;
            
			if (mmType.IsEmpty(loc_code, true))
			{
			    EntityPropertyDisplayName = "loccode";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("loc_code", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check using the two-argument form, with the display name and the key both
        /// "location".
        /// </summary>
        public string Validatelocation(string location)
        {
            string message = null;
            
			if (mmType.IsEmpty(location, true))
			{
			    EntityPropertyDisplayName = "location";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("location", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check with the single-argument form, with the display name and the key both
        /// "master".
        /// </summary>
        public string Validatemaster(string master)
        {
            string message = null;
            
			if (mmType.IsEmpty(master))
			{
			    EntityPropertyDisplayName = "master";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("master", message);
			}

            return message;
        }
        
        /// <summary>
        /// Takes a non-nullable int, so no null case exists. Which int values count as empty is
        /// left to mmType.IsEmpty. The display name "Max Order" has a space, while the key
        /// "MaxOrder" does not.
        /// </summary>
        public string ValidateMaxOrder(int maxOrder)
        {
            string message = null;
            
			if (mmType.IsEmpty(maxOrder))
			{
			    EntityPropertyDisplayName = "Max Order";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("MaxOrder", message);
			}

            return message;
        }
        
        /// <summary>
        /// Checked on its own, like MaxOrder. Nothing in this class compares the two values, so a
        /// minimum above the maximum is not caught here.
        /// </summary>
        public string ValidateMinOrder(int minOrder)
        {
            string message = null;
            
			if (mmType.IsEmpty(minOrder))
			{
			    EntityPropertyDisplayName = "Min Order";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("MinOrder", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check with the single-argument form, with the display name and the key both
        /// "munit".
        /// </summary>
        public string Validatemunit(string munit)
        {
            string message = null;
            
			if (mmType.IsEmpty(munit))
			{
			    EntityPropertyDisplayName = "munit";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("munit", message);
			}

            return message;
        }
        
        /// <summary>
        /// bool? check with the single-argument form, keyed "new_cost" with the display name
        /// "newcost".
        /// </summary>
        public string Validatenew_cost(bool? new_cost)
        {
            string message = null;
            
			if (mmType.IsEmpty(new_cost))
			{
			    EntityPropertyDisplayName = "newcost";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("new_cost", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check using the two-argument form, keyed "on_order".
        /// </summary>
        public string Validateon_order(decimal? on_order)
        {
            string message = null;
            
			if (mmType.IsEmpty(on_order, true))
			{
			    EntityPropertyDisplayName = "onorder";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("on_order", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check using the two-argument form, keyed "pack_size". It is separate from the
        /// decimal? items_pack check above.
        /// </summary>
        public string Validatepack_size(string pack_size)
        {
            string message = null;
            
			if (mmType.IsEmpty(pack_size, true))
			{
			    EntityPropertyDisplayName = "packsize";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("pack_size", message);
			}

            return message;
        }
        
        /// <summary>
        /// bool? check with the single-argument form, keyed "print_prop".
        /// </summary>
        public string Validateprint_prop(bool? print_prop)
        {
            string message = null;
            
			if (mmType.IsEmpty(print_prop))
			{
			    EntityPropertyDisplayName = "printprop";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("print_prop", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check with the single-argument form, with the display name and the key both
        /// "punit".
        /// </summary>
        public string Validatepunit(string punit)
        {
            string message = null;
            
			if (mmType.IsEmpty(punit))
			{
			    EntityPropertyDisplayName = "punit";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("punit", message);
			}

            return message;
        }
        
        /// <summary>
        /// Receives the decimal? built by the null-preserving conversion in CheckRulesHook, so a
        /// null property arrives here as null.
        /// </summary>
        public string Validateven_code(decimal? ven_code)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_code, true))
			{
			    EntityPropertyDisplayName = "vencode";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_code", message);
			}

            return message;
        }
        
        /// <summary>
        /// First of five numbered vendor-code checks, ven_code1 through ven_code5. Each slot is
        /// checked on its own, so an entity with two empty slots gets two rules, each keyed with
        /// its own slot number.
        /// </summary>
        public string Validateven_code1(decimal? ven_code1)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_code1, true))
			{
			    EntityPropertyDisplayName = "vencode1";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_code1", message);
			}

            return message;
        }
        
        /// <summary>
        /// Same as Validateven_code1 for slot 2. The key and display name carry the slot number.
        /// </summary>
        public string Validateven_code2(decimal? ven_code2)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_code2, true))
			{
			    EntityPropertyDisplayName = "vencode2";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_code2", message);
			}

            return message;
        }
        
        /// <summary>
        /// Same as Validateven_code1 for slot 3.
        /// </summary>
        public string Validateven_code3(decimal? ven_code3)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_code3, true))
			{
			    EntityPropertyDisplayName = "vencode3";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_code3", message);
			}

            return message;
        }
        
        /// <summary>
        /// Same as Validateven_code1 for slot 4.
        /// </summary>
        public string Validateven_code4(decimal? ven_code4)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_code4, true))
			{
			    EntityPropertyDisplayName = "vencode4";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_code4", message);
			}

            return message;
        }
        
        /// <summary>
        /// Same as Validateven_code1 for slot 5, the last numbered vendor-code slot passed by
        /// CheckRulesHook.
        /// </summary>
        public string Validateven_code5(decimal? ven_code5)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_code5, true))
			{
			    EntityPropertyDisplayName = "vencode5";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_code5", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check using the two-argument form, keyed "ven_last" with the display name
        /// "venlast".
        /// </summary>
        public string Validateven_last(decimal? ven_last)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_last, true))
			{
			    EntityPropertyDisplayName = "venlast";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_last", message);
			}

            return message;
        }
        
        /// <summary>
        /// First of five numbered string checks, ven_pref1 through ven_pref5, all using the
        /// two-argument form and each keyed with its own slot number.
        /// </summary>
        public string Validateven_pref1(string ven_pref1)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pref1, true))
			{
			    EntityPropertyDisplayName = "venpref1";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pref1", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 2 of the ven_pref checks, same shape as slot 1.
        /// </summary>
        public string Validateven_pref2(string ven_pref2)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pref2, true))
			{
			    EntityPropertyDisplayName = "venpref2";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pref2", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 3 of the ven_pref checks.
        /// </summary>
        public string Validateven_pref3(string ven_pref3)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pref3, true))
			{
			    EntityPropertyDisplayName = "venpref3";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pref3", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 4 of the ven_pref checks.
        /// </summary>
        public string Validateven_pref4(string ven_pref4)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pref4, true))
			{
			    EntityPropertyDisplayName = "venpref4";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pref4", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 5 of the ven_pref checks.
        /// </summary>
        public string Validateven_pref5(string ven_pref5)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pref5, true))
			{
			    EntityPropertyDisplayName = "venpref5";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pref5", message);
			}

            return message;
        }
        
        /// <summary>
        /// First of five numbered decimal? checks, ven_pric1 through ven_pric5, using the
        /// two-argument form. The value is only tested for emptiness; its sign and size are not
        /// checked.
        /// </summary>
        public string Validateven_pric1(decimal? ven_pric1)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pric1, true))
			{
			    EntityPropertyDisplayName = "venpric1";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pric1", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 2 of the ven_pric checks.
        /// </summary>
        public string Validateven_pric2(decimal? ven_pric2)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pric2, true))
			{
			    EntityPropertyDisplayName = "venpric2";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pric2", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 3 of the ven_pric checks.
        /// </summary>
        public string Validateven_pric3(decimal? ven_pric3)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pric3, true))
			{
			    EntityPropertyDisplayName = "venpric3";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pric3", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 4 of the ven_pric checks.
        /// </summary>
        public string Validateven_pric4(decimal? ven_pric4)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pric4, true))
			{
			    EntityPropertyDisplayName = "venpric4";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pric4", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 5 of the ven_pric checks.
        /// </summary>
        public string Validateven_pric5(decimal? ven_pric5)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_pric5, true))
			{
			    EntityPropertyDisplayName = "venpric5";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_pric5", message);
			}

            return message;
        }
        
        /// <summary>
        /// First of five numbered string checks, ven_stk1 through ven_stk5. They are strings rather
        /// than numbers here, checked with the two-argument form.
        /// </summary>
        public string Validateven_stk1(string ven_stk1)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_stk1, true))
			{
			    EntityPropertyDisplayName = "venstk1";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_stk1", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 2 of the ven_stk checks.
        /// </summary>
        public string Validateven_stk2(string ven_stk2)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_stk2, true))
			{
			    EntityPropertyDisplayName = "venstk2";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_stk2", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 3 of the ven_stk checks.
        /// </summary>
        public string Validateven_stk3(string ven_stk3)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_stk3, true))
			{
			    EntityPropertyDisplayName = "venstk3";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_stk3", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 4 of the ven_stk checks.
        /// </summary>
        public string Validateven_stk4(string ven_stk4)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_stk4, true))
			{
			    EntityPropertyDisplayName = "venstk4";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_stk4", message);
			}

            return message;
        }
        
        /// <summary>
        /// Slot 5 of the ven_stk checks.
        /// </summary>
        public string Validateven_stk5(string ven_stk5)
        {
            string message = null;
            
			if (mmType.IsEmpty(ven_stk5, true))
			{
			    EntityPropertyDisplayName = "venstk5";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("ven_stk5", message);
			}

            return message;
        }
        
        /// <summary>
        /// decimal? check using the two-argument form, with the display name and the key both
        /// "vintage". No range is checked here.
        /// </summary>
        public string Validatevintage(decimal? vintage)
        {
            string message = null;
            
			if (mmType.IsEmpty(vintage, true))
			{
			    EntityPropertyDisplayName = "vintage";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("vintage", message);
			}

            return message;
        }
        
        /// <summary>
        /// First of the three web string checks called at the end of CheckRulesHook, each using the
        /// two-argument form.
        /// </summary>
        public string Validateweb_bpict(string web_bpict)
        {
            string message = null;
            
			if (mmType.IsEmpty(web_bpict, true))
			{
			    EntityPropertyDisplayName = "webbpict";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("web_bpict", message);
			}

            return message;
        }
        
        /// <summary>
        /// String check using the two-argument form, keyed "web_code" with the display name
        /// "webcode".
        /// </summary>
        public string Validateweb_code(string web_code)
        {
            string message = null;
            
			if (mmType.IsEmpty(web_code, true))
			{
			    EntityPropertyDisplayName = "webcode";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("web_code", message);
			}

            return message;
        }
        
        /// <summary>
        /// The last field check in CheckRulesHook's call order, so its rule, if any, is added just
        /// before CheckExtendedRulesHook runs.
        /// </summary>
        public string Validateweb_group(string web_group)
        {
            string message = null;
            
			if (mmType.IsEmpty(web_group, true))
			{
			    EntityPropertyDisplayName = "webgroup";
			    message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("web_group", message);
			}

            return message;
        }
        

        #region CheckExtendedRulesHook

        /// <summary>
        /// Called once per entity at the end of CheckRulesHook, after all field checks, with
        /// CurrentEntity already set to the same entity. The body here is empty, so it adds no
        /// rules. Any rule added through AddErrorProviderBrokenRule in this method would raise
        /// ErrorProviderBrokenRuleCount and so change CheckRulesHook's result.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {

        }
        #endregion

        
        #endregion        
        
    }
}
