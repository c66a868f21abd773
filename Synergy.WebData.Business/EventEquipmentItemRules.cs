/*
 * Checks required values on event equipment item entities and records a broken rule for each one
 * that is empty. CheckRulesHook walks a bound list. For each item it points the base class's
 * CurrentEntity at it, calls one Validate method per property, then calls CheckExtendedRulesHook
 * for the same item. Each Validate method asks mmType.IsEmpty about a single value. When the value
 * is empty, it writes a display name into the shared base property EntityPropertyDisplayName,
 * builds the message from the base prefix and suffix, and registers it under the property name.
 * The location check in the extended hook runs only when the app setting
 * EnforceSpeitemsSpeEquLocRule reads Yes. The overall pass or fail comes from the base class's
 * accumulated broken-rule count rather than from the validators' return values.
 */
using System.Collections;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    #region Rules

    /// <summary>
    /// Rule set for EventEquipmentItemEntity rows. It declares no fields of its own. Everything it
    /// reads or writes lives in ABusinessRule: CurrentEntity, EntityPropertyDisplayName, the broken
    /// rules and their count, and the required-field prefix and suffix.
    /// </summary>
    public class EventEquipmentItemRules : ABusinessRule
    {
        #region Constructor

        /// <summary>
        /// Passes the host object to ABusinessRule and sets the inherited EntityCentric flag before
        /// HookConstructor is called. Keep that order when adding setup here: anything the hook
        /// should see must be assigned above it.
        /// </summary>
        public EventEquipmentItemRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            // EntityCentric is declared by the base class; this class only sets it and never reads
            // it.
            EntityCentric = true;

            // Do NOT remove next line!
            HookConstructor();
        }

        #endregion
        #region CheckRules

        /// <summary>
        /// Runs the required-value checks on every entity in the list and returns true only when
        /// ErrorProviderBrokenRuleCount is zero after the loop. Nothing here resets the count.
        /// Rules broken by earlier items in the same list, or recorded before this call, therefore
        /// also make the result false. An empty list runs no checks, so the result is just the
        /// existing count compared with zero.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // mmBindingList implements IEnumerable so the foreach can be used 
            foreach (EntityType child in entityList)
            {
                // CurrentEntity is public and long lived, used to keep track of the entity being evaluated
                // during the lifetime of individual rules or property validations.
                // Generic property validations are enforced during the call to the individual property validations
                base.CurrentEntity = child as mmBusinessEntity;

                // Every item must be an EventEquipmentItemEntity. The as-cast gives null for any
                // other type, and the first property read on the next line would then throw
                // NullReferenceException before any rule is recorded.
                EventEquipmentItemEntity entity = child as EventEquipmentItemEntity;

                // The calls run in alphabetical order of property name. A failing check does not
                // stop the loop, so every listed property of every entity is tested and all broken
                // rules pile up. Each failing check overwrites base.EntityPropertyDisplayName, so
                // after the loop it holds the display name of the last check that failed.
                Validateadd_date(entity.add_date);
                Validateadv_deliv(entity.adv_deliv);
                Validateall_rcvd(entity.all_rcvd);
                Validatecostcenter(entity.costcenter);
                Validatedesalt(entity.desalt);
                Validatedescriptn(entity.descriptn);
                Validateequdesc(entity.equdesc);
                Validatemaster_id(entity.master_id);
                Validatenewequip(entity.newequip);
                Validateordered(entity.ordered);
                Validateoverbooked(entity.overbooked);
                Validatepage_break(entity.page_break);
                Validatepei_consum(entity.pei_consum);
                Validatepei_crat(entity.pei_crat);
                Validatepei_lcos(entity.pei_lcos);
                Validatepei_linen(entity.pei_linen);
                Validatepei_origqy(entity.pei_origqy);
                Validatepei_overbk(entity.pei_overbk);
                Validatepei_purch(entity.pei_purch);
                Validatepei_purdif(entity.pei_purdif);
                Validatepei_qy(entity.pei_qy);
                Validatepei_scale(entity.pei_scale);
                Validatepei_setup(entity.pei_setup);
                Validatepei_subpkg(entity.pei_subpkg);
                Validatepei_subrent(entity.pei_subrent);
                Validatepei_subrnt(entity.pei_subrnt);
                Validatepei_takedo(entity.pei_takedo);
                Validatepei_turnar(entity.pei_turnar);
                Validatepei_ucos(entity.pei_ucos);
                Validatepei_unit(entity.pei_unit);
                Validatepeicode(entity.peicode);
                Validatepeq_tsel(entity.peq_tsel);
                Validatepequid(entity.pequid);
                Validatepkg_num(entity.pkg_num);
                Validatepo_text(entity.po_text);
                Validateprice_chng(entity.price_chng);
                Validateprint_prop(entity.print_prop);
                Validatepriority(entity.priority);
                Validateqty_rcvd(entity.qty_rcvd);
                Validaterentfactor(entity.rentfactor);
                Validatesei_spefk(entity.sei_spefk);
                Validatesel_price(entity.sel_price);
                Validatesellprice(entity.sellprice);
                Validatesequence(entity.sequence);
                Validatespe_cuser(entity.spe_cuser);
                Validatespe_equgrp(entity.spe_equgrp);
                Validatespe_method(entity.spe_method);
                Validatespe_mis_qy(entity.spe_mis_qy);
                Validatespe_rplace(entity.spe_rplace);
                Validatespe_rpltot(entity.spe_rpltot);
                Validatespe_update(entity.spe_update);
                Validatespe_vendor(entity.spe_vendor);
                Validatespe_venphn(entity.spe_venphn);
                Validatespent(entity.spent);
                Validatetaxable(entity.taxable);
                Validatetaxrate(entity.taxrate);
                Validatetaxrate2(entity.taxrate2);
                Validateunitid(entity.unitid);

                // The extended hook runs once per entity, after all of that entity's property
                // checks and before the next entity starts. When the location rule is enabled, its
                // broken rule is recorded after this entity's other rules.
                CheckExtendedRulesHook(child);
            }
            // Example: a two-item list where the first item has an empty add_date and the second
            // an empty costcenter records two broken rules. The count is then at least 2 and the
            // method returns false, even though each individual validator only returned a message
            // string.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        #endregion
        #region Validations

        /// <summary>
        /// Requires add_date, a nullable DateTime, using the one-argument IsEmpty form as
        /// Validatespe_create also does. Every validator below follows the same pattern. The
        /// message starts as null and stays null when the value is not empty. Otherwise the display
        /// name is set, the message is built as RequiredFieldMessagePrefix + display name +
        /// RequiredFieldMessageSuffix, and the rule is registered under the property name. The
        /// return value is the message on failure and null on success.
        /// </summary>
        public string Validateadd_date(System.Nullable<System.DateTime> add_date)
        {
            // Null here is the success result. A caller testing the return for null can tell pass
            // from fail without reading the broken-rule list.
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(add_date))
            {
                // The display name must be assigned before the message line, because the message
                // reads base.EntityPropertyDisplayName rather than a local. Swapping the two lines
                // would put the previous failing check's display name into this message.
                base.EntityPropertyDisplayName = "adddate";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                // The rule key "add_date" matches the entity property name, while the message
                // shows "adddate" without the underscore. Renaming the property means changing
                // this key, not only the display text.
                AddErrorProviderBrokenRule("add_date", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires adv_deliv, a nullable decimal. It passes true as the second IsEmpty argument,
        /// the form used by nearly all decimal, int and string validators here. The bool
        /// validators, except Validatepei_purch, use the one-argument form. Keep a validator's form
        /// unchanged when editing it, because the flag goes straight to IsEmpty.
        /// </summary>
        public string Validateadv_deliv(System.Nullable<decimal> adv_deliv)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(adv_deliv,true))
            {
                base.EntityPropertyDisplayName = "advdeliv";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("adv_deliv", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires all_rcvd, a nullable bool, through the one-argument IsEmpty form like most bool
        /// validators in this class. Its key is "all_rcvd" and its display name is "allrcvd".
        /// </summary>
        public string Validateall_rcvd(System.Nullable<bool> all_rcvd)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(all_rcvd))
            {
                base.EntityPropertyDisplayName = "allrcvd";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("all_rcvd", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires a string named assembly, using the two-argument form. Like every validator
        /// here, it reads only its parameter, not CurrentEntity, so it can be called directly with
        /// any value. It still records its rule through the shared base state.
        /// </summary>
        public string Validateassembly(string assembly)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(assembly,true))
            {
                base.EntityPropertyDisplayName = "assembly";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("assembly", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires cont_notes. On failure it records under "cont_notes" with display name
        /// "contnotes" and returns the message, otherwise null.
        /// </summary>
        public string Validatecont_notes(string cont_notes)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(cont_notes,true))
            {
                base.EntityPropertyDisplayName = "contnotes";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("cont_notes", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires costcenter with the one-argument IsEmpty form. Most string validators here,
        /// such as Validatedescriptn, pass true instead. The key and display name are both
        /// "costcenter".
        /// </summary>
        public string Validatecostcenter(string costcenter)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(costcenter))
            {
                base.EntityPropertyDisplayName = "costcenter";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("costcenter", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires desalt, a nullable decimal, through the two-argument form. Key and display name
        /// are identical here, so the message shows "desalt".
        /// </summary>
        public string Validatedesalt(System.Nullable<decimal> desalt)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(desalt, true))
            {
                base.EntityPropertyDisplayName = "desalt";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("desalt", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires descriptn with the two-argument form. The key and display name both keep the
        /// property's spelling.
        /// </summary>
        public string Validatedescriptn(string descriptn)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(descriptn,true))
            {
                base.EntityPropertyDisplayName = "descriptn";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("descriptn", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires equdesc with the one-argument IsEmpty form, as Validatecostcenter does. Unlike
        /// Validatedescriptn, it does not pass true.
        /// </summary>
        public string Validateequdesc(string equdesc)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(equdesc))
            {
                base.EntityPropertyDisplayName = "equdesc";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("equdesc", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires location with the two-argument form, recording under "location". The broken
        /// rule raised by Validatespe_equloc uses a different key, "spe_equloc".
        /// </summary>
        public string Validatelocation(string location)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(location,true))
            {
                base.EntityPropertyDisplayName = "location";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("location", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires master_id, a nullable int, through the two-argument form. The key keeps the
        /// underscore and the display name "masterid" drops it.
        /// </summary>
        public string Validatemaster_id(System.Nullable<int> master_id)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(master_id,true))
            {
                base.EntityPropertyDisplayName = "masterid";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("master_id", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires newequip, a plain bool. A non-nullable bool always holds true or false, so any
        /// failure here depends only on how the one-argument IsEmpty judges that value.
        /// </summary>
        public string Validatenewequip(bool newequip)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(newequip))
            {
                base.EntityPropertyDisplayName = "newequip";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("newequip", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires ordered, a nullable bool, with the one-argument form. The key and display name
        /// are both "ordered".
        /// </summary>
        public string Validateordered(System.Nullable<bool> ordered)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(ordered))
            {
                base.EntityPropertyDisplayName = "ordered";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("ordered", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires overbooked, a nullable bool. Note that pei_overbk is a separate decimal
        /// property with its own validator and key.
        /// </summary>
        public string Validateoverbooked(System.Nullable<bool> overbooked)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(overbooked))
            {
                base.EntityPropertyDisplayName = "overbooked";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("overbooked", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires page_break, typed here as a string and checked with the two-argument form. The
        /// display name is "pagebreak".
        /// </summary>
        public string Validatepage_break(string page_break)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(page_break,true))
            {
                base.EntityPropertyDisplayName = "pagebreak";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("page_break", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_consum, a nullable bool, with the one-argument form. It records under
        /// "pei_consum" with display name "peiconsum".
        /// </summary>
        public string Validatepei_consum(System.Nullable<bool> pei_consum)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_consum))
            {
                base.EntityPropertyDisplayName = "peiconsum";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_consum", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_crat, a nullable decimal, with the two-argument form.
        /// </summary>
        public string Validatepei_crat(System.Nullable<decimal> pei_crat)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_crat,true))
            {
                base.EntityPropertyDisplayName = "peicrat";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_crat", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_lcos, a nullable decimal, with the two-argument form. Its message uses
        /// "peilcos". Validatepei_ucos is a separate check on a separate key.
        /// </summary>
        public string Validatepei_lcos(System.Nullable<decimal> pei_lcos)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_lcos,true))
            {
                base.EntityPropertyDisplayName = "peilcos";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_lcos", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_linen, a nullable bool, with the one-argument form.
        /// </summary>
        public string Validatepei_linen(System.Nullable<bool> pei_linen)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_linen))
            {
                base.EntityPropertyDisplayName = "peilinen";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_linen", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_origqy, a nullable decimal. It is checked independently of pei_qy. Both can
        /// fail for the same entity, giving two broken rules.
        /// </summary>
        public string Validatepei_origqy(System.Nullable<decimal> pei_origqy)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_origqy,true))
            {
                base.EntityPropertyDisplayName = "peiorigqy";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_origqy", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_overbk, a nullable decimal, with the two-argument form, recorded under
        /// "pei_overbk".
        /// </summary>
        public string Validatepei_overbk(System.Nullable<decimal> pei_overbk)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_overbk,true))
            {
                base.EntityPropertyDisplayName = "peioverbk";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_overbk", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_purch, a nullable bool. It is the only bool validator in this class that
        /// passes true to IsEmpty. Changing it to match the other bool validators changes the
        /// arguments IsEmpty receives for this property.
        /// </summary>
        public string Validatepei_purch(System.Nullable<bool> pei_purch)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_purch,true))
            {
                base.EntityPropertyDisplayName = "peipurch";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_purch", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_purdif, a nullable int, with the two-argument form. It records under
        /// "pei_purdif" with display name "peipurdif".
        /// </summary>
        public string Validatepei_purdif(System.Nullable<int> pei_purdif)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_purdif,true))
            {
                base.EntityPropertyDisplayName = "peipurdif";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_purdif", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_qy, a nullable decimal. It is independent of the pei_origqy check above.
        /// </summary>
        public string Validatepei_qy(System.Nullable<decimal> pei_qy)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_qy,true))
            {
                base.EntityPropertyDisplayName = "peiqy";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_qy", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_scale, a nullable bool, with the one-argument form.
        /// </summary>
        public string Validatepei_scale(System.Nullable<bool> pei_scale)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_scale))
            {
                base.EntityPropertyDisplayName = "peiscale";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_scale", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_setup, a nullable decimal, with the two-argument form. Its message shows
        /// "peisetup".
        /// </summary>
        public string Validatepei_setup(System.Nullable<decimal> pei_setup)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_setup,true))
            {
                base.EntityPropertyDisplayName = "peisetup";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_setup", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_subpkg, a string, with the two-argument form.
        /// </summary>
        public string Validatepei_subpkg(string pei_subpkg)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_subpkg,true))
            {
                base.EntityPropertyDisplayName = "peisubpkg";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_subpkg", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_subrent, a nullable bool. Validatepei_subrnt below is a different check on
        /// an int property with a different key, so both can fail for one entity.
        /// </summary>
        public string Validatepei_subrent(System.Nullable<bool> pei_subrent)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_subrent))
            {
                base.EntityPropertyDisplayName = "peisubrent";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_subrent", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_subrnt, a nullable int, with the two-argument form, recorded under
        /// "pei_subrnt".
        /// </summary>
        public string Validatepei_subrnt(System.Nullable<int> pei_subrnt)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_subrnt,true))
            {
                base.EntityPropertyDisplayName = "peisubrnt";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_subrnt", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_takedo, a nullable decimal, with the two-argument form.
        /// </summary>
        public string Validatepei_takedo(System.Nullable<decimal> pei_takedo)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_takedo,true))
            {
                base.EntityPropertyDisplayName = "peitakedo";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_takedo", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_turnar, a nullable decimal, with the two-argument form. Its display name is
        /// "peiturnar".
        /// </summary>
        public string Validatepei_turnar(System.Nullable<decimal> pei_turnar)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_turnar,true))
            {
                base.EntityPropertyDisplayName = "peiturnar";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_turnar", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_ucos, a nullable decimal, with the two-argument form.
        /// </summary>
        public string Validatepei_ucos(System.Nullable<decimal> pei_ucos)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_ucos,true))
            {
                base.EntityPropertyDisplayName = "peiucos";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_ucos", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pei_unit, a string, with the two-argument form. It is unrelated to
        /// Validateunitid, which checks a decimal property under the key "unitid".
        /// </summary>
        public string Validatepei_unit(string pei_unit)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pei_unit,true))
            {
                base.EntityPropertyDisplayName = "peiunit";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pei_unit", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires peicode, a string, with the two-argument form. Key and display name are
        /// identical.
        /// </summary>
        public string Validatepeicode(string peicode)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(peicode,true))
            {
                base.EntityPropertyDisplayName = "peicode";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("peicode", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires peq_tsel, a plain decimal. Being non-nullable, it always carries a number, so
        /// only IsEmpty's judgement of that number decides the result.
        /// </summary>
        public string Validatepeq_tsel(decimal peq_tsel)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(peq_tsel,true))
            {
                base.EntityPropertyDisplayName = "peqtsel";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("peq_tsel", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pequid, a plain int, through the one-argument form. It is the only int
        /// validator here that does not pass true.
        /// </summary>
        public string Validatepequid(int pequid)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pequid))
            {
                base.EntityPropertyDisplayName = "pequid";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pequid", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires pkg_num, a nullable int. Unlike the other validators, its display name keeps
        /// the underscore, so the message text reads "pkg_num" exactly.
        /// </summary>
        public string Validatepkg_num(System.Nullable<int> pkg_num)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(pkg_num,true))
            {
                base.EntityPropertyDisplayName = "pkg_num";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pkg_num", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires po_text, a string, with the two-argument form. It records under "po_text" with
        /// display name "potext".
        /// </summary>
        public string Validatepo_text(string po_text)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(po_text,true))
            {
                base.EntityPropertyDisplayName = "potext";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("po_text", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires price_chng, a nullable bool, with the one-argument form.
        /// </summary>
        public string Validateprice_chng(System.Nullable<bool> price_chng)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(price_chng))
            {
                base.EntityPropertyDisplayName = "pricechng";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("price_chng", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires print_prop, a nullable bool, with the one-argument form. Its display name is
        /// "printprop".
        /// </summary>
        public string Validateprint_prop(System.Nullable<bool> print_prop)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(print_prop))
            {
                base.EntityPropertyDisplayName = "printprop";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("print_prop", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires priority, a nullable int, with the two-argument form.
        /// </summary>
        public string Validatepriority(System.Nullable<int> priority)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(priority,true))
            {
                base.EntityPropertyDisplayName = "priority";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("priority", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires prod_notes, a string, with the two-argument form. It records under "prod_notes"
        /// with display name "prodnotes".
        /// </summary>
        public string Validateprod_notes(string prod_notes)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(prod_notes,true))
            {
                base.EntityPropertyDisplayName = "prodnotes";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("prod_notes", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires propgroup, a string, with the two-argument form. Key and display name match.
        /// </summary>
        public string Validatepropgroup(string propgroup)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(propgroup,true))
            {
                base.EntityPropertyDisplayName = "propgroup";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("propgroup", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires propsect, a string, with the two-argument form. Key and display name match.
        /// </summary>
        public string Validatepropsect(string propsect)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(propsect,true))
            {
                base.EntityPropertyDisplayName = "propsect";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("propsect", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires qty_rcvd, a nullable decimal, with the two-argument form. It is checked
        /// separately from the all_rcvd bool.
        /// </summary>
        public string Validateqty_rcvd(System.Nullable<decimal> qty_rcvd)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(qty_rcvd,true))
            {
                base.EntityPropertyDisplayName = "qtyrcvd";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("qty_rcvd", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires rentfactor, a nullable decimal, with the two-argument form.
        /// </summary>
        public string Validaterentfactor(System.Nullable<decimal> rentfactor)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(rentfactor,true))
            {
                base.EntityPropertyDisplayName = "rentfactor";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("rentfactor", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires sei_spefk, a nullable int, with the one-argument IsEmpty form. The other
        /// nullable int validators here pass true.
        /// </summary>
        public string Validatesei_spefk(System.Nullable<int> sei_spefk)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(sei_spefk))
            {
                base.EntityPropertyDisplayName = "seispefk";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("sei_spefk", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires sel_price, a nullable decimal. Validatesellprice below is a separate check on a
        /// non-nullable property. The two keys differ only by the underscore, so both can appear
        /// for one entity.
        /// </summary>
        public string Validatesel_price(System.Nullable<decimal> sel_price)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(sel_price,true))
            {
                base.EntityPropertyDisplayName = "selprice";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("sel_price", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires sellprice, a plain decimal, with the two-argument form. Its key "sellprice"
        /// must not be confused with "sel_price".
        /// </summary>
        public string Validatesellprice(decimal sellprice)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(sellprice,true))
            {
                base.EntityPropertyDisplayName = "sellprice";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("sellprice", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires sequence, a nullable decimal, with the one-argument form. It is the only
        /// decimal validator in this class that does not pass true.
        /// </summary>
        public string Validatesequence(System.Nullable<decimal> sequence)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(sequence))
            {
                base.EntityPropertyDisplayName = "sequence";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("sequence", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_create, a nullable DateTime, through the one-argument form as
        /// Validateadd_date does. It records under "spe_create" with display name "specreate".
        /// </summary>
        public string Validatespe_create(System.Nullable<System.DateTime> spe_create)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_create))
            {
                base.EntityPropertyDisplayName = "specreate";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_create", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_cuser, a string, with the two-argument form.
        /// </summary>
        public string Validatespe_cuser(string spe_cuser)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_cuser,true))
            {
                base.EntityPropertyDisplayName = "specuser";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_cuser", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_equgrp, a string, with the two-argument form. Its display name is
        /// "speequgrp".
        /// </summary>
        public string Validatespe_equgrp(string spe_equgrp)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_equgrp,true))
            {
                base.EntityPropertyDisplayName = "speequgrp";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_equgrp", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_equloc through the one-argument IsEmpty form. Within this class it is
        /// called only from CheckExtendedRulesHook, and only when the enforcing app setting reads
        /// Yes. The resulting message is the base prefix, then the whole sentence below, then the
        /// base suffix.
        /// </summary>
        public string Validatespe_equloc(string spe_equloc)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_equloc))
            {
                // This display name is a full sentence rather than a field name, so it becomes
                // most of the message the user sees. The setting name inside it must stay the same
                // as the key read in CheckExtendedRulesHook. Otherwise the advice would name a
                // setting that does not control this check.
                base.EntityPropertyDisplayName = "You have a Location data entry issue with an equipment item on the order. You can either fix the Location issue or disable the rule by changing the appSetting - EnforceSpeitemsSpeEquLocRule to No";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                // The rule is still keyed by the property name "spe_equloc", so it attaches to
                // that property like every other rule, whatever the long display text says.
                AddErrorProviderBrokenRule("spe_equloc", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_method, a string, with the two-argument form.
        /// </summary>
        public string Validatespe_method(string spe_method)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_method,true))
            {
                base.EntityPropertyDisplayName = "spemethod";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_method", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_mis_qy, a nullable decimal, with the two-argument form. It records under
        /// "spe_mis_qy" and displays "spemisqy".
        /// </summary>
        public string Validatespe_mis_qy(System.Nullable<decimal> spe_mis_qy)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_mis_qy,true))
            {
                base.EntityPropertyDisplayName = "spemisqy";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_mis_qy", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_rplace, a nullable decimal. It is checked independently of spe_rpltot, so
        /// both can fail for one entity.
        /// </summary>
        public string Validatespe_rplace(System.Nullable<decimal> spe_rplace)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_rplace,true))
            {
                base.EntityPropertyDisplayName = "sperplace";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_rplace", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_rpltot, a nullable decimal, with the two-argument form.
        /// </summary>
        public string Validatespe_rpltot(System.Nullable<decimal> spe_rpltot)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_rpltot,true))
            {
                base.EntityPropertyDisplayName = "sperpltot";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_rpltot", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_update, a nullable bool, with the one-argument form.
        /// </summary>
        public string Validatespe_update(System.Nullable<bool> spe_update)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_update))
            {
                base.EntityPropertyDisplayName = "speupdate";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_update", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_vendor, a string, with the two-argument form.
        /// </summary>
        public string Validatespe_vendor(string spe_vendor)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_vendor,true))
            {
                base.EntityPropertyDisplayName = "spevendor";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_vendor", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spe_venphn, a string, with the two-argument form. Its display name is
        /// "spevenphn".
        /// </summary>
        public string Validatespe_venphn(string spe_venphn)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spe_venphn,true))
            {
                base.EntityPropertyDisplayName = "spevenphn";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spe_venphn", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires spent, a nullable decimal, with the two-argument form. Key and display name
        /// match.
        /// </summary>
        public string Validatespent(System.Nullable<decimal> spent)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(spent,true))
            {
                base.EntityPropertyDisplayName = "spent";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spent", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires taxable, a nullable bool, with the one-argument form.
        /// </summary>
        public string Validatetaxable(System.Nullable<bool> taxable)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(taxable))
            {
                base.EntityPropertyDisplayName = "taxable";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("taxable", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires taxrate, a nullable decimal. Validatetaxrate2 below takes a plain decimal,
        /// though both pass true to IsEmpty.
        /// </summary>
        public string Validatetaxrate(System.Nullable<decimal> taxrate)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(taxrate,true))
            {
                base.EntityPropertyDisplayName = "taxrate";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("taxrate", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires taxrate2, a non-nullable decimal. It always carries a number, and its message
        /// shows "taxrate2" exactly.
        /// </summary>
        public string Validatetaxrate2(decimal taxrate2)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(taxrate2,true))
            {
                base.EntityPropertyDisplayName = "taxrate2";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("taxrate2", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires unitid, typed as a nullable decimal, with the two-argument form.
        /// </summary>
        public string Validateunitid(System.Nullable<decimal> unitid)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(unitid,true))
            {
                base.EntityPropertyDisplayName = "unitid";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("unitid", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        /// <summary>
        /// Requires ven_code, a nullable decimal, with the two-argument form. It records under
        /// "ven_code" with display name "vencode".
        /// </summary>
        public string Validateven_code(System.Nullable<decimal> ven_code)
        {
            string errorProviderBrokenRuleMessage = null;

            if (mmType.IsEmpty(ven_code,true))
            {
                base.EntityPropertyDisplayName = "vencode";
                errorProviderBrokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("ven_code", errorProviderBrokenRuleMessage);
            }
            return errorProviderBrokenRuleMessage;
        }

        #endregion

        #region ExtendedRules

        /// <summary>
        /// Runs once per entity from CheckRulesHook, after the property checks, and adds the
        /// optional location rule. The setting is read on every call. The comparison uses
        /// CurrentCultureIgnoreCase, so "Yes", "yes" or "YES" turn the check on, while "No", "Y",
        /// "true" or any other text leave it off.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            // Same precondition as in CheckRulesHook: a non-matching entity type gives a null
            // entity, and reading spe_equloc from it would throw when the setting is on.
            EventEquipmentItemEntity entity = currentEntity as EventEquipmentItemEntity;
            if (Utility.GetAppSetting("EnforceSpeitemsSpeEquLocRule").Equals("Yes", System.StringComparison.CurrentCultureIgnoreCase))
            {
                // A failure here registers through the same base broken-rule count, so
                // CheckRulesHook returns false for a missing location exactly as it does for any
                // required field above.
                Validatespe_equloc(entity.spe_equloc);
            }
        }

        #endregion
    }

    #endregion
}
