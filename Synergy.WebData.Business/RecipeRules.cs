/*
 * Runs required-field validation over a list of recipe entities. CheckRulesHook walks the list,
 * reads each recipe property and passes the value to its own Validate method, then calls
 * CheckExtendedRulesHook for the secrdesc length limit. Each Validate method asks mmType.IsEmpty
 * whether its value counts as empty. If it does, the method sets the shared
 * EntityPropertyDisplayName, builds a message from the inherited prefix and suffix, and records it
 * with AddErrorProviderBrokenRule under the property's key. No check stops the pass, so one call
 * gathers every failure for every entity, and the result is true only when the inherited
 * broken-rule count is zero afterward.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// This class implements business rules and validation logic for Recipe instances. 
    /// The class inherits from base class ABusinessRule, which serves as a pattern for 
    /// rule implementation including 1) adding a new entity instance 
    /// to the entity container maintained by the Rule class container (see CheckRulesHook),
    /// 2) instantiating a BrokenRule instance and adding it to a broken rules collection used when 
    /// an invalid entity is persisted to the database, and 3) adding an 
    /// ErrorProviderBrokenRule to the broken rules collection that indicates the reason why 
    /// a business rule has broken.
    /// </summary>
    public class RecipeRules : ABusinessRule
    {
        /// <summary>
        /// Passes the host object to the base class. It then sets EntityCentric to true before
        /// calling HookConstructor, so that flag already holds true while HookConstructor runs.
        /// </summary>
        public RecipeRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }


        /// <summary>
        /// Validates each entity in the list in turn and returns whether the inherited broken-rule
        /// count is zero at the end. For an empty list the loop body never runs, and the result is
        /// whatever that count already is.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Every entity goes through the full set of checks. A failing field skips neither the
            // remaining fields nor the remaining entities, so all messages for the whole list are
            // collected in one pass.
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is inherited state. It is reassigned at the top of each iteration,
                // before any validator runs, so every broken rule recorded during this iteration
                // is added while it refers to this entity.
                CurrentEntity = entity as mmBusinessEntity;
                // The as cast yields null for any item that is not a RecipeEntity, and the first
                // property read below would then throw a NullReferenceException. The list must
                // therefore hold only recipe entities.
                RecipeEntity currentInstance = entity as RecipeEntity;

                // The order of these calls fixes the order in which broken rules are added. Each
                // returned string is discarded, because a failing validator has already recorded
                // its own broken rule through the base class.
                Validateadvprep(currentInstance.advprep);
                Validateallow_popup(currentInstance.allow_popup);
                Validatecommissary(currentInstance.commissary);
                Validatecuisine(currentInstance.cuisine);
                Validatediet_type(currentInstance.diet_type);
                ValidateExcludeRecipeCard(currentInstance.ExcludeRecipeCard);
                ValidateIsActive(currentInstance.IsActive);
                Validatekid_pantp(currentInstance.kid_pantp);
                Validatekid_portp(currentInstance.kid_portp);
                Validatemaster(currentInstance.master);
                // MinOrder and MaxOrder are each checked only for being empty. Nothing here
                // compares the two values, so a minimum larger than the maximum is not reported by
                // this class.
                ValidateMinOrder(currentInstance.MinOrder);
                ValidateMaxOrder(currentInstance.MaxOrder);
                Validatemrg_pantp(currentInstance.mrg_pantp);
                Validatemrg_portp(currentInstance.mrg_portp);
                Validatenewrecipe(currentInstance.newrecipe);
                Validateold_tcos(currentInstance.old_tcos);
                Validateold_tsel(currentInstance.old_tsel);
                Validateonhand(currentInstance.onhand);
                Validatepan_type(currentInstance.pan_type);
                Validateparonhand(currentInstance.paronhand);
                Validatepkg_unit(currentInstance.pkg_unit);
                Validatepopup_message(currentInstance.popup_message);
                Validateprintcard(currentInstance.printcard);
                Validateprintcntrl(currentInstance.printcntrl);
                Validatepull_time(currentInstance.pull_time);
                Validateqty_utensl(currentInstance.qty_utensl);
                Validatere_cost(currentInstance.re_cost);
                Validaterec_area(currentInstance.rec_area);
                Validaterec_attrib(currentInstance.rec_attrib);
                Validaterec_bap(currentInstance.rec_bap);
                Validaterec_bhr(currentInstance.rec_bhr);
                Validaterec_bib(currentInstance.rec_bib);
                Validaterec_bmin(currentInstance.rec_bmin);
                Validaterec_create(currentInstance.rec_create);
                Validaterec_ctim(currentInstance.rec_ctim);
                Validaterec_cuser(currentInstance.rec_cuser);
                Validaterec_date(currentInstance.rec_date);
                Validaterec_eap(currentInstance.rec_eap);
                Validaterec_ehr(currentInstance.rec_ehr);
                Validaterec_emin(currentInstance.rec_emin);
                Validaterec_equi(currentInstance.rec_equi);
                Validaterec_gcos(currentInstance.rec_gcos);
                Validaterec_ggrs(currentInstance.rec_ggrs);
                Validaterec_gpct(currentInstance.rec_gpct);
                Validaterec_gsel(currentInstance.rec_gsel);
                Validaterec_pict(currentInstance.rec_pict);
                Validaterec_port(currentInstance.rec_port);
                Validaterec_ptim(currentInstance.rec_ptim);
                Validaterec_qty(currentInstance.rec_qty);
                Validaterec_rsel(currentInstance.rec_rsel);
                Validaterec_rsel1(currentInstance.rec_rsel1);
                Validaterec_rsel2(currentInstance.rec_rsel2);
                Validaterec_rsel3(currentInstance.rec_rsel3);
                Validaterec_rsel4(currentInstance.rec_rsel4);
                Validaterec_rsel5(currentInstance.rec_rsel5);
                Validaterec_rsel6(currentInstance.rec_rsel6);
                Validaterec_rsel7(currentInstance.rec_rsel7);
                Validaterec_rsel8(currentInstance.rec_rsel8);
                Validaterec_rsel9(currentInstance.rec_rsel9);
                Validaterec_scale(currentInstance.rec_scale);
                Validaterec_serv(currentInstance.rec_serv);
                Validaterec_tcos(currentInstance.rec_tcos);
                Validaterec_tgrs(currentInstance.rec_tgrs);
                Validaterec_tpct(currentInstance.rec_tpct);
                Validaterec_tsel(currentInstance.rec_tsel);
                Validaterec_web(currentInstance.rec_web);
                Validaterec_yld(currentInstance.rec_yld);
                Validaterecdesc(currentInstance.recdesc);
                Validatereg_pantp(currentInstance.reg_pantp);
                Validatereg_portp(currentInstance.reg_portp);
                Validatergp_code(currentInstance.rgp_code);
                Validaterselunit(currentInstance.rselunit);
                Validatertunit(currentInstance.rtunit);
                Validaterunit(currentInstance.runit);
                Validatesecrdesc(currentInstance.secrdesc);
                Validateserve_temp(currentInstance.serve_temp);
                Validatesubrecipe(currentInstance.subrecipe);
                Validatetexture(currentInstance.texture);
                Validatetype_rec(currentInstance.type_rec);
                Validateuseb4days(currentInstance.useb4days);
                Validateutensils(currentInstance.utensils);
                Validateweb_code(currentInstance.web_code);
                Validateweb_group(currentInstance.web_group);

                // Extended rules run after all required-field checks of the same entity, and
                // before the loop moves on to the next entity. The secrdesc length rule is
                // therefore added after any required-field rule for that entity.
                CheckExtendedRulesHook<EntityType>(entity);
            }
                   
            // Uses the inherited counter rather than the discarded return values. A single broken
            // rule counted there from any entity or field makes the whole call return false.
            return ErrorProviderBrokenRuleCount == 0;
        }


        /// <summary>
        /// Checks the nullable decimal advprep. Returns null when mmType.IsEmpty reports a value,
        /// otherwise the required-field message, which is also recorded under the key advprep.
        /// </summary>
        public string Validateadvprep(decimal? advprep)
        {
            // Starts as null, so a passing value returns null and a caller of this validator alone
            // can test the result to tell success from failure.
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(advprep, true))   // true=trim value for string validation
            {
                // The display name must be assigned before the next line, because the message is
                // built from it. The property is shared, so each failing validator overwrites
                // whatever the previous one left there.
                this.EntityPropertyDisplayName = "advprep";
                // The message is the inherited prefix, the display name and the inherited suffix
                // joined with no added separators. Any spacing or punctuation in the text must
                // come from the prefix and suffix themselves.
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                // The first argument keeps the exact property name, which can differ from the
                // display name set above. The broken rule is keyed by this string.
                this.AddErrorProviderBrokenRule("advprep", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Takes a non-nullable bool, so the value can never be null. Whether it fails depends only
        /// on how mmType.IsEmpty treats a plain bool, and no trim flag is passed.
        /// </summary>
        public string Validateallow_popup(bool allow_popup)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(allow_popup))
            {
                // The display name drops the underscore and reads allowpopup, while the
                // broken-rule key below keeps allow_popup. Code that looks rules up must use the
                // key, not the display name.
                this.EntityPropertyDisplayName = "allowpopup";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("allow_popup", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Takes a nullable bool. Unlike allow_popup, a null can reach mmType.IsEmpty here. The key
        /// and the display name are both commissary.
        /// </summary>
        public string Validatecommissary(bool? commissary)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(commissary))
            {
                this.EntityPropertyDisplayName = "commissary";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("commissary", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// String check with trimming requested. The display name and the key are both cuisine, so
        /// the message shows the property name unchanged.
        /// </summary>
        public string Validatecuisine(string cuisine)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(cuisine, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "cuisine";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("cuisine", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// The same trimmed string check as cuisine. The message shows diettype, while the rule is
        /// keyed diet_type.
        /// </summary>
        public string Validatediet_type(string diet_type)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(diet_type, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "diettype";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("diet_type", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Non-nullable bool. It uses the spaced display name Exclude Recipe Card instead of the
        /// property name with underscores removed, so its message reads differently from most
        /// others here.
        /// </summary>
        public string ValidateExcludeRecipeCard(bool excludeRecipeCard)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(excludeRecipeCard))
            {
                this.EntityPropertyDisplayName = "Exclude Recipe Card";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("ExcludeRecipeCard", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Non-nullable bool with the spaced display name Is Active. The parameter name is
        /// camel-cased, but the broken rule is keyed by the property name IsActive.
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(isActive))
            {
                this.EntityPropertyDisplayName = "Is Active";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("IsActive", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check keyed kid_pantp and shown in the message as kidpantp.
        /// </summary>
        public string Validatekid_pantp(string kid_pantp)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(kid_pantp, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "kidpantp";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("kid_pantp", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Checks the nullable decimal kid_portp with the same trim flag the string checks pass.
        /// The message shows kidportp.
        /// </summary>
        public string Validatekid_portp(decimal? kid_portp)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(kid_portp, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "kidportp";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("kid_portp", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// String check without the trim flag, unlike most string validators in this class, so the
        /// value goes to the single-argument overload of mmType.IsEmpty. The key and the display
        /// name are both master.
        /// </summary>
        public string Validatemaster(string master)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(master))
            {
                this.EntityPropertyDisplayName = "master";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("master", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check. The display name is mrgpantp and the key is mrg_pantp.
        /// </summary>
        public string Validatemrg_pantp(string mrg_pantp)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(mrg_pantp, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "mrgpantp";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("mrg_pantp", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag. The display name is mrgportp and the key is
        /// mrg_portp.
        /// </summary>
        public string Validatemrg_portp(decimal? mrg_portp)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(mrg_portp, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "mrgportp";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("mrg_portp", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable bool check with no trim flag. It is keyed and displayed as newrecipe.
        /// </summary>
        public string Validatenewrecipe(bool? newrecipe)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(newrecipe))
            {
                this.EntityPropertyDisplayName = "newrecipe";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("newrecipe", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag. The display name is oldtcos and the key is
        /// old_tcos.
        /// </summary>
        public string Validateold_tcos(decimal? old_tcos)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(old_tcos, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "oldtcos";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("old_tcos", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as oldtsel and keyed old_tsel.
        /// </summary>
        public string Validateold_tsel(decimal? old_tsel)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(old_tsel, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "oldtsel";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("old_tsel", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag. The key and the display name are both onhand.
        /// </summary>
        public string Validateonhand(decimal? onhand)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(onhand, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "onhand";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("onhand", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as pantype and keyed pan_type.
        /// </summary>
        public string Validatepan_type(string pan_type)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(pan_type, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "pantype";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("pan_type", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag. It is independent of onhand: each value is
        /// required on its own.
        /// </summary>
        public string Validateparonhand(decimal? paronhand)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(paronhand, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "paronhand";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("paronhand", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as pkgunit and keyed pkg_unit.
        /// </summary>
        public string Validatepkg_unit(string pkg_unit)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(pkg_unit, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "pkgunit";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("pkg_unit", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check on popup_message. It does not look at allow_popup, because every
        /// validator here examines only its own value.
        /// </summary>
        public string Validatepopup_message(string popup_message)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(popup_message, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "popupmessage";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("popup_message", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Non-nullable bool like allow_popup and IsActive. No trim flag is passed, and the key and
        /// the display name are both printcard.
        /// </summary>
        public string Validateprintcard(bool printcard)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(printcard))
            {
                this.EntityPropertyDisplayName = "printcard";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("printcard", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check. The key and the display name are both printcntrl.
        /// </summary>
        public string Validateprintcntrl(string printcntrl)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(printcntrl, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "printcntrl";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("printcntrl", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as pulltime and keyed pull_time.
        /// </summary>
        public string Validatepull_time(decimal? pull_time)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(pull_time, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "pulltime";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("pull_time", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as qtyutensl. It is checked
        /// separately from utensils, so each can add its own broken rule.
        /// </summary>
        public string Validateqty_utensl(decimal? qty_utensl)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(qty_utensl, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "qtyutensl";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("qty_utensl", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Takes a string rather than a decimal, so it gets the trimmed string check. It is
        /// displayed as recost and keyed re_cost.
        /// </summary>
        public string Validatere_cost(string re_cost)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(re_cost, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recost";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("re_cost", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as recarea and keyed rec_area.
        /// </summary>
        public string Validaterec_area(string rec_area)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_area, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recarea";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_area", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as recattrib and keyed rec_attrib.
        /// </summary>
        public string Validaterec_attrib(string rec_attrib)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_attrib, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recattrib";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_attrib", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as recbap and keyed rec_bap.
        /// </summary>
        public string Validaterec_bap(string rec_bap)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_bap, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recbap";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_bap", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as recbhr. Its neighbours rec_bap
        /// and rec_bmin are strings, so the three take different IsEmpty overloads.
        /// </summary>
        public string Validaterec_bhr(decimal? rec_bhr)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_bhr, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recbhr";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_bhr", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as recbib and keyed rec_bib.
        /// </summary>
        public string Validaterec_bib(string rec_bib)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_bib, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recbib";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_bib", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Takes a string, not a number, and gets the trimmed string check. It is displayed as
        /// recbmin.
        /// </summary>
        public string Validaterec_bmin(string rec_bmin)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_bmin, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recbmin";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_bmin", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable DateTime check with no trim flag. What counts as empty for a date is decided
        /// entirely by mmType.IsEmpty.
        /// </summary>
        public string Validaterec_create(DateTime? rec_create)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_create))
            {
                this.EntityPropertyDisplayName = "reccreate";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_create", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as recctim and keyed rec_ctim.
        /// </summary>
        public string Validaterec_ctim(string rec_ctim)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_ctim, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recctim";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_ctim", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as reccuser and keyed rec_cuser.
        /// </summary>
        public string Validaterec_cuser(string rec_cuser)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_cuser, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "reccuser";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_cuser", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable DateTime check like rec_create, with no trim flag. It is displayed as recdate
        /// and keyed rec_date.
        /// </summary>
        public string Validaterec_date(DateTime? rec_date)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_date))
            {
                this.EntityPropertyDisplayName = "recdate";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_date", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as receap and keyed rec_eap.
        /// </summary>
        public string Validaterec_eap(string rec_eap)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_eap, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "receap";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_eap", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as recehr. Like rec_bhr, it sits
        /// between two string checks.
        /// </summary>
        public string Validaterec_ehr(decimal? rec_ehr)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_ehr, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recehr";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_ehr", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as recemin and keyed rec_emin.
        /// </summary>
        public string Validaterec_emin(string rec_emin)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_emin, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recemin";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_emin", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as recequi and keyed rec_equi.
        /// </summary>
        public string Validaterec_equi(string rec_equi)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_equi, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recequi";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_equi", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as recgcos and keyed rec_gcos.
        /// </summary>
        public string Validaterec_gcos(decimal? rec_gcos)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_gcos, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recgcos";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_gcos", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as recggrs and keyed rec_ggrs.
        /// </summary>
        public string Validaterec_ggrs(decimal? rec_ggrs)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_ggrs, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recggrs";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_ggrs", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as recgpct and keyed rec_gpct.
        /// </summary>
        public string Validaterec_gpct(decimal? rec_gpct)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_gpct, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recgpct";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_gpct", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as recgsel and keyed rec_gsel.
        /// </summary>
        public string Validaterec_gsel(decimal? rec_gsel)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_gsel, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recgsel";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_gsel", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as recpict and keyed rec_pict.
        /// </summary>
        public string Validaterec_pict(string rec_pict)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_pict, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recpict";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_pict", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check that passes no trim flag, unlike most decimal validators here, so
        /// it uses the single-argument IsEmpty overload. It is displayed as recport.
        /// </summary>
        public string Validaterec_port(decimal? rec_port)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_port))
            {
                this.EntityPropertyDisplayName = "recport";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_port", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as recptim and keyed rec_ptim.
        /// </summary>
        public string Validaterec_ptim(string rec_ptim)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_ptim, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recptim";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_ptim", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as recqty and keyed rec_qty.
        /// </summary>
        public string Validaterec_qty(decimal? rec_qty)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_qty, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recqty";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_qty", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// First of ten parallel checks: rec_rsel, then rec_rsel1 through rec_rsel9. Each is a
        /// nullable decimal with the trim flag and its own key, so every empty one adds a separate
        /// broken rule.
        /// </summary>
        public string Validaterec_rsel(decimal? rec_rsel)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Same pattern as rec_rsel, with the digit kept in both the key rec_rsel1 and the display
        /// name recrsel1.
        /// </summary>
        public string Validaterec_rsel1(decimal? rec_rsel1)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel1, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel1";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel1", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Keyed rec_rsel2 and displayed as recrsel2. The logic is the same as its siblings.
        /// </summary>
        public string Validaterec_rsel2(decimal? rec_rsel2)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel2, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel2";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel2", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Keyed rec_rsel3 and displayed as recrsel3. The logic is the same as its siblings.
        /// </summary>
        public string Validaterec_rsel3(decimal? rec_rsel3)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel3, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel3";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel3", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Keyed rec_rsel4 and displayed as recrsel4. The logic is the same as its siblings.
        /// </summary>
        public string Validaterec_rsel4(decimal? rec_rsel4)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel4, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel4";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel4", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Keyed rec_rsel5 and displayed as recrsel5. The logic is the same as its siblings.
        /// </summary>
        public string Validaterec_rsel5(decimal? rec_rsel5)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel5, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel5";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel5", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Keyed rec_rsel6 and displayed as recrsel6. The logic is the same as its siblings.
        /// </summary>
        public string Validaterec_rsel6(decimal? rec_rsel6)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel6, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel6";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel6", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Keyed rec_rsel7 and displayed as recrsel7. The logic is the same as its siblings.
        /// </summary>
        public string Validaterec_rsel7(decimal? rec_rsel7)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel7, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel7";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel7", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Keyed rec_rsel8 and displayed as recrsel8. The logic is the same as its siblings.
        /// </summary>
        public string Validaterec_rsel8(decimal? rec_rsel8)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel8, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel8";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel8", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Last of the ten, keyed rec_rsel9 and displayed as recrsel9.
        /// </summary>
        public string Validaterec_rsel9(decimal? rec_rsel9)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_rsel9, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "recrsel9";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_rsel9", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable bool check with no trim flag, displayed as recscale and keyed rec_scale.
        /// </summary>
        public string Validaterec_scale(bool? rec_scale)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_scale))
            {
                this.EntityPropertyDisplayName = "recscale";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_scale", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check without the trim flag, like rec_port. It is displayed as recserv.
        /// </summary>
        public string Validaterec_serv(decimal? rec_serv)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_serv))
            {
                this.EntityPropertyDisplayName = "recserv";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_serv", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as rectcos. It is checked
        /// independently of old_tcos.
        /// </summary>
        public string Validaterec_tcos(decimal? rec_tcos)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_tcos, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "rectcos";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_tcos", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as rectgrs and keyed rec_tgrs.
        /// </summary>
        public string Validaterec_tgrs(decimal? rec_tgrs)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_tgrs, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "rectgrs";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_tgrs", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as rectpct and keyed rec_tpct.
        /// </summary>
        public string Validaterec_tpct(decimal? rec_tpct)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_tpct, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "rectpct";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_tpct", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as rectsel. It is checked
        /// independently of old_tsel.
        /// </summary>
        public string Validaterec_tsel(decimal? rec_tsel)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_tsel, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "rectsel";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_tsel", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable bool check with no trim flag, displayed as recweb and keyed rec_web.
        /// </summary>
        public string Validaterec_web(bool? rec_web)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_web))
            {
                this.EntityPropertyDisplayName = "recweb";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_web", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check without the trim flag, displayed as recyld and keyed rec_yld.
        /// </summary>
        public string Validaterec_yld(decimal? rec_yld)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rec_yld))
            {
                this.EntityPropertyDisplayName = "recyld";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rec_yld", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// String check without the trim flag, like master. The key and the display name are both
        /// recdesc.
        /// </summary>
        public string Validaterecdesc(string recdesc)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(recdesc))
            {
                this.EntityPropertyDisplayName = "recdesc";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("recdesc", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as regpantp and keyed reg_pantp.
        /// </summary>
        public string Validatereg_pantp(string reg_pantp)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(reg_pantp, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "regpantp";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("reg_pantp", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as regportp and keyed reg_portp.
        /// </summary>
        public string Validatereg_portp(decimal? reg_portp)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(reg_portp, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "regportp";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("reg_portp", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// String check without the trim flag, displayed as rgpcode and keyed rgp_code.
        /// </summary>
        public string Validatergp_code(string rgp_code)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rgp_code))
            {
                this.EntityPropertyDisplayName = "rgpcode";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rgp_code", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check. The key and the display name are both rselunit.
        /// </summary>
        public string Validaterselunit(string rselunit)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rselunit, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "rselunit";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rselunit", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// String check without the trim flag. The key and the display name are both rtunit.
        /// </summary>
        public string Validatertunit(string rtunit)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(rtunit))
            {
                this.EntityPropertyDisplayName = "rtunit";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rtunit", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// String check without the trim flag. The key and the display name are both runit.
        /// </summary>
        public string Validaterunit(string runit)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(runit))
            {
                this.EntityPropertyDisplayName = "runit";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("runit", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Required check for secrdesc only. Its length is checked separately by
        /// ValidatesecrdescMaxLength, which CheckExtendedRulesHook runs after all required-field
        /// checks of the entity.
        /// </summary>
        public string Validatesecrdesc(string secrdesc)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(secrdesc, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "secrdesc";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("secrdesc", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag, displayed as servetemp and keyed serve_temp.
        /// </summary>
        public string Validateserve_temp(decimal? serve_temp)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(serve_temp, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "servetemp";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("serve_temp", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable bool check with no trim flag. The key and the display name are both subrecipe.
        /// </summary>
        public string Validatesubrecipe(bool? subrecipe)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(subrecipe))
            {
                this.EntityPropertyDisplayName = "subrecipe";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("subrecipe", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check. The key and the display name are both texture.
        /// </summary>
        public string Validatetexture(string texture)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(texture, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "texture";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("texture", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as typerec and keyed type_rec.
        /// </summary>
        public string Validatetype_rec(string type_rec)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(type_rec, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "typerec";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("type_rec", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Nullable decimal check with the trim flag. The key and the display name are both
        /// useb4days.
        /// </summary>
        public string Validateuseb4days(decimal? useb4days)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(useb4days, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "useb4days";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("useb4days", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check. The key and the display name are both utensils.
        /// </summary>
        public string Validateutensils(string utensils)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(utensils, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "utensils";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("utensils", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as webcode and keyed web_code.
        /// </summary>
        public string Validateweb_code(string web_code)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(web_code, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "webcode";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("web_code", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Trimmed string check, displayed as webgroup and keyed web_group. It is the last
        /// required-field check called per entity.
        /// </summary>
        public string Validateweb_group(string web_group)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(web_group, true))   // true=trim value for string validation
            {
                this.EntityPropertyDisplayName = "webgroup";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("web_group", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Takes a nullable int and passes the trim flag, like the decimal checks. The key and the
        /// display name are both MinOrder, so its message keeps the mixed-case name.
        /// </summary>
        public string ValidateMinOrder(int? MinOrder)
        {
            string brokenRuleMessage = null;

            if(mmType.IsEmpty(MinOrder,  true))
            {
                this.EntityPropertyDisplayName = "MinOrder";
                // The message uses the same prefix-and-suffix pattern as every other required
                // field, so a change to those inherited texts affects all of these messages
                // together.
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("MinOrder", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }

        /// <summary>
        /// Takes a nullable int like MinOrder. It is called right after MinOrder in CheckRulesHook,
        /// so their broken rules appear next to each other.
        /// </summary>
        public string ValidateMaxOrder(int? MaxOrder)
        {
            string brokenRuleMessage = null;

            if(mmType.IsEmpty(MaxOrder,  true))
            {
                this.EntityPropertyDisplayName = "MaxOrder";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("MaxOrder", brokenRuleMessage);
            }

            return brokenRuleMessage;
        }


        /// <summary>
        /// Called once per entity from CheckRulesHook, after the required-field checks. It casts
        /// again with as, so an item that is not a RecipeEntity yields null and the property read
        /// throws.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            var currentInstance = currentEntity as RecipeEntity;
            // The returned message is discarded here as well. Any failure reaches the caller of
            // CheckRulesHook through the inherited broken-rule count.
            this.ValidatesecrdescMaxLength(currentInstance.secrdesc);
        }

        /// <summary>
        /// Applies a 50-character limit to secrdesc unless the application setting read below turns
        /// the limit off. Returns null when the value passes and the message otherwise.
        /// </summary>
        public string ValidatesecrdescMaxLength(string secrdesc)
        {
            //check to determine if more chars are allowed for alt descriptions
            bool maxAltDescChars = Utility.GetBooleanAppSetting("RecipeAltDescriptionToMaxLength");
            // Stays null for a passing value, matching the required-field validators' convention
            // of null for success.
            string brokenRuleMessage = null;
            // Fails only when the setting is false, the value is not null and its Length exceeds
            // 50. A 50-character value passes and a 51-character one fails; with the setting true,
            // any length passes. The null test also keeps the Length read from throwing.
            if (!maxAltDescChars && secrdesc != null && secrdesc.Length > 50)
            {
                // The display name is set, but the message below is a fixed literal rather than
                // being built from the prefix, the display name and the suffix. Changing this
                // display name does not change the message text.
                this.EntityPropertyDisplayName = "Alt Desc";
                brokenRuleMessage = "Primary Description too long. Maximum allowed length is 50 characters.";
                // Recorded under secrdesc, the same key the required-field check uses, so both
                // kinds of failure attach to one property name.
                this.AddErrorProviderBrokenRule("secrdesc", brokenRuleMessage);
            }
            // The application setting is read on every call, which means once per entity when this
            // runs from CheckRulesHook.
            return brokenRuleMessage;
        }
    }
}
