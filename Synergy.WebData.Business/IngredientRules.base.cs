using System;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Contains general rules to be applied IngredientBusinessObject class and others that inherit
    /// from it.
    /// </summary>
    public class IngredientRules : ABusinessRule
    {
        /// <summary>
        /// The host is the business object these rules belong to; the base class keeps it so broken
        /// rules can be reported back to it.
        /// </summary>
        public IngredientRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            #region Hooks

            // Set before HookConstructor runs, so any hook code already sees the rules object in
            // entity-centric mode.
            EntityCentric = true;
            HookConstructor();
            #endregion Hooks
        }


        #region List of entities

        /// <summary>
        /// Runs the business rules on every entity in the list.
        /// </summary>
        /// <typeparam name="EntityType">IngredientEntity</typeparam>
		/// <param name="entityList">List of objects from type IngredientEntity; derived from ABusinessBaseEntity</param>
		/// <returns>True on success; otherwise, false</returns>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Every item in the list is checked in list order. Broken rules from all items build
            // up together, and one failing item does not stop the rest from being checked.
            foreach (EntityType entity in entityList)
            {
                // Set before any validator runs, so the broken rules added below are recorded
                // against this item rather than the one checked before it.
                CurrentEntity = entity as mmBusinessEntity;
                // Each item must be an IngredientEntity. Otherwise the cast gives null and the
                // first property read below throws a NullReferenceException.
                IngredientEntity currentEntity = entity as IngredientEntity;

                // Each call below checks one required field and adds one broken rule if that field
                // is empty. The calls do not depend on each other, so their order only decides the
                // order in which messages are listed.
                Validateavg_per_cw(currentEntity.avg_per_cw);
                Validatecommtd(currentEntity.commtd);
                Validateigp_code(currentEntity.igp_code);
                Validateing_adjt(currentEntity.ing_adjt);
                Validateing_ccos(currentEntity.ing_ccos);
                Validateing_code2(currentEntity.ing_code2);
                Validateing_crat(currentEntity.ing_crat);
                Validateing_create(currentEntity.ing_create);
                Validateing_cuser(currentEntity.ing_cuser);
                Validateing_hcos(currentEntity.ing_hcos);
                Validateing_inve(currentEntity.ing_inve);
                Validateing_lcos(currentEntity.ing_lcos);
                Validateing_note(currentEntity.ing_note);
                Validateing_par(currentEntity.ing_par);
                Validateing_ucos(currentEntity.ing_ucos);
                Validateingdesc(currentEntity.ingdesc);
				// IsActive is a non-nullable bool, so null can never reach this check; whether
				// false counts as empty is left to mmType.IsEmpty.
				ValidateIsActive(currentEntity.IsActive);
                Validateitems_pack(currentEntity.items_pack);
                Validateiunit(currentEntity.iunit);
                Validateloc_code(currentEntity.loc_code);
                Validatemaster(currentEntity.master);
                Validatemfg(currentEntity.mfg);
                Validatemunit(currentEntity.munit);
                Validatenew_cost(currentEntity.new_cost);
                Validateon_order(currentEntity.on_order);
                Validatepack_size(currentEntity.pack_size);
                Validatepcs_per_cw(currentEntity.pcs_per_cw);
                Validatepunit(currentEntity.punit);
                Validateuprod_code(currentEntity.uprod_code);
                Validateven_code(currentEntity.ven_code);
                Validateven_code1(currentEntity.ven_code1);
                Validateven_code2(currentEntity.ven_code2);
                Validateven_code3(currentEntity.ven_code3);
                Validateven_code4(currentEntity.ven_code4);
                Validateven_code5(currentEntity.ven_code5);
                Validateven_last(currentEntity.ven_last);
                Validateven_pref1(currentEntity.ven_pref1);
                Validateven_pref2(currentEntity.ven_pref2);
                Validateven_pref3(currentEntity.ven_pref3);
                Validateven_pref4(currentEntity.ven_pref4);
                Validateven_pref5(currentEntity.ven_pref5);
                Validateven_pric1(currentEntity.ven_pric1);
                Validateven_pric2(currentEntity.ven_pric2);
                Validateven_pric3(currentEntity.ven_pric3);
                Validateven_pric4(currentEntity.ven_pric4);
                Validateven_pric5(currentEntity.ven_pric5);
                Validateven_stk1(currentEntity.ven_stk1);
                Validateven_stk2(currentEntity.ven_stk2);
                Validateven_stk3(currentEntity.ven_stk3);
                Validateven_stk4(currentEntity.ven_stk4);
                Validateven_stk5(currentEntity.ven_stk5);

                // Runs after the generated field checks, so extended rules can add more broken
                // rules for the same entity; here that hook is empty.
                CheckExtendedRulesHook<EntityType>(entity);
            }

            // The count is not cleared in this method, so any broken rule already on the object
            // makes the result false. An empty list adds nothing, and the result then depends only
            // on rules already recorded.
            return ErrorProviderBrokenRuleCount == 0;
        }
        #endregion List of entities


        #region Validate by data type

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="avg_per_cw">System.Nullable<decimal></param>
        public string Validateavg_per_cw(decimal? avg_per_cw)
        {
            // Stays null when the value passes; the caller can test for null to see whether this
            // one field failed.
            string errorMsg = null;
            // Empty is decided by mmType.IsEmpty with true as the second argument, the same form
            // most numeric and string checks in this class use.
            if (mmType.IsEmpty(avg_per_cw, true))
            {
				// The display name must be set before the message is built, because the next line
				// reads the shared property. The value is left set after the method returns.
				EntityPropertyDisplayName = "avgpercw";
                // Example: with display name "avgpercw" the message is the configured prefix, then
                // "avgpercw", then the configured suffix.
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument is the entity property name the rule is keyed on, and it is
                // kept separate from the friendlier display text in the message.
                AddErrorProviderBrokenRule("avg_per_cw", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="commtd">System.Nullable<decimal></param>
        public string Validatecommtd(decimal? commtd)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(commtd, true))
            {
				EntityPropertyDisplayName = "commtd";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("commtd", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="hi_date">System.Nullable<DateTime></param>
        public string Validatehi_date(DateTime? hi_date)
        {
            string errorMsg = null;
            // The nullable DateTime is boxed to object before the emptiness test, so the object
            // overload of IsEmpty decides. A null date boxes to null.
            if (mmType.IsEmpty((object)hi_date))
            {
				EntityPropertyDisplayName = "hidate";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("hi_date", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="igp_code">System.String</param>
        public string Validateigp_code(string igp_code)
        {
            string errorMsg = null;
            
			// Uses the single-argument IsEmpty, unlike most string checks here, which pass true.
			// Changing the overload may change which values count as empty.
			if (mmType.IsEmpty(igp_code))
            {
				EntityPropertyDisplayName = "igpcode";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("igp_code", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_adjt">System.Nullable<decimal></param>
        public string Validateing_adjt(decimal? ing_adjt)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ing_adjt, true))
            {
				EntityPropertyDisplayName = "ingadjt";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_adjt", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_ccos">System.Nullable<decimal></param>
        public string Validateing_ccos(decimal? ing_ccos)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ing_ccos, true))
            {
				// Shares the display text "The cost" with ing_ucos, so the two messages read the
				// same. They can only be told apart by the property key passed next.
				EntityPropertyDisplayName = "The cost";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_ccos", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_code2">System.String</param>
        public string Validateing_code2(string ing_code2)
        {
            string errorMsg = null;
            
			if (mmType.IsEmpty(ing_code2, true))
            {
				EntityPropertyDisplayName = "ingcode2";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_code2", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_crat">System.Nullable<decimal></param>
        public string Validateing_crat(decimal? ing_crat)
        {
            string errorMsg = null;
            
			// Single-argument IsEmpty on a nullable decimal. This differs from the other decimal
			// checks, which pass true.
			if (mmType.IsEmpty(ing_crat))
            {
				EntityPropertyDisplayName = "ingcrat";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_crat", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_create">System.Nullable<DateTime></param>
        public string Validateing_create(DateTime? ing_create)
        {
            string errorMsg = null;
            
			// Boxed to object like the other date checks, so a missing creation date is treated as
			// empty.
			if (mmType.IsEmpty((object)ing_create))
            {
				EntityPropertyDisplayName = "ingcreate";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_create", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_cuser">System.String</param>
        public string Validateing_cuser(string ing_cuser)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ing_cuser, true))
            {
				EntityPropertyDisplayName = "ingcuser";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_cuser", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_hcos">System.Nullable<decimal></param>
        public string Validateing_hcos(decimal? ing_hcos)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ing_hcos, true))
            {
				EntityPropertyDisplayName = "inghcos";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_hcos", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_inve">System.Nullable<int></param>
        public string Validateing_inve(int? ing_inve)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ing_inve, true))
            {
				EntityPropertyDisplayName = "inginve";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_inve", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_lcos">System.Nullable<decimal></param>
        public string Validateing_lcos(decimal? ing_lcos)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ing_lcos, true))
            {
				EntityPropertyDisplayName = "inglcos";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_lcos", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_note">System.String</param>
        public string Validateing_note(string ing_note)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ing_note, true))
            {
				EntityPropertyDisplayName = "ingnote";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_note", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_par">System.Nullable<decimal></param>
        public string Validateing_par(decimal? ing_par)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ing_par, true))
            {
				EntityPropertyDisplayName = "ingpar";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_par", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ing_ucos">System.Nullable<decimal></param>
        public string Validateing_ucos(decimal? ing_ucos)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ing_ucos, true))
            {
				// Same display text as ing_ccos. A user who sees both messages gets the same
				// wording twice, but each is keyed to its own property.
				EntityPropertyDisplayName = "The cost";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ing_ucos", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ingdesc">System.String</param>
        public string Validateingdesc(string ingdesc)
        {
            string errorMsg = null;
            
			if (mmType.IsEmpty(ingdesc, true))
            {
				EntityPropertyDisplayName = "ingdesc";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ingdesc", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="isActive">System.Boolean</param>
        public string ValidateIsActive(bool isActive)
        {
            string errorMsg = null;
            // The bool is passed straight to IsEmpty. What a false value counts as depends on that
            // library method, not on this class.
            if (mmType.IsEmpty(isActive))
            {
				EntityPropertyDisplayName = "Is Active";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="items_pack">System.Nullable<decimal></param>
        public string Validateitems_pack(decimal? items_pack)
        {
            string errorMsg = null;
            
			// Single-argument IsEmpty, like ing_crat; the other decimal fields pass true.
			if (mmType.IsEmpty(items_pack))
            {
				EntityPropertyDisplayName = "itemspack";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("items_pack", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="iunit">System.String</param>
        public string Validateiunit(string iunit)
        {
            string errorMsg = null;
            
			// iunit, master, munit and punit use the single-argument string check, while most
			// other string fields here pass true.
			if (mmType.IsEmpty(iunit))
            {
				EntityPropertyDisplayName = "iunit";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("iunit", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="lo_date">System.Nullable<DateTime></param>
        public string Validatelo_date(DateTime? lo_date)
        {
            string errorMsg = null;
            
			// Same boxed DateTime check as hi_date and ing_create.
			if (mmType.IsEmpty((object)lo_date))
            {
				EntityPropertyDisplayName = "lodate";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("lo_date", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="loc_code">System.String</param>
        public string Validateloc_code(string loc_code)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(loc_code, true))
            {
				EntityPropertyDisplayName = "loccode";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_code", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="master">System.String</param>
        public string Validatemaster(string master)
        {
            string errorMsg = null;
            
			if (mmType.IsEmpty(master))
            {
				EntityPropertyDisplayName = "master";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("master", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="mfg">System.String</param>
        public string Validatemfg(string mfg)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(mfg, true))
            {
				EntityPropertyDisplayName = "mfg";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mfg", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="munit">System.String</param>
        public string Validatemunit(string munit)
        {
            string errorMsg = null;
            
			if (mmType.IsEmpty(munit))
            {
				EntityPropertyDisplayName = "munit";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("munit", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="new_cost">System.Nullable<bool></param>
        public string Validatenew_cost(bool? new_cost)
        {
            string errorMsg = null;
            
			// A nullable bool. A null value is empty here; whether false also counts is left to
			// IsEmpty.
			if (mmType.IsEmpty(new_cost))
            {
				EntityPropertyDisplayName = "newcost";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("new_cost", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="on_order">System.Nullable<decimal></param>
        public string Validateon_order(decimal? on_order)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(on_order, true))
            {
				EntityPropertyDisplayName = "onorder";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("on_order", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="pack_size">System.String</param>
        public string Validatepack_size(string pack_size)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(pack_size, true))
            {
				EntityPropertyDisplayName = "packsize";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pack_size", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="pcs_per_cw">System.Nullable<decimal></param>
        public string Validatepcs_per_cw(decimal? pcs_per_cw)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(pcs_per_cw, true))
            {
				EntityPropertyDisplayName = "pcspercw";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pcs_per_cw", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="punit">System.String</param>
        public string Validatepunit(string punit)
        {
            string errorMsg = null;
            
			if (mmType.IsEmpty(punit))
            {
				EntityPropertyDisplayName = "punit";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("punit", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="uprod_code">System.String</param>
        public string Validateuprod_code(string uprod_code)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(uprod_code, true))
            {
				EntityPropertyDisplayName = "uprodcode";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("uprod_code", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_code">System.Nullable<int></param>
        public string Validateven_code(int? ven_code)
        {
            string errorMsg = null;
            // ven_code is checked as a nullable int here, while ven_code1 to ven_code5 below are
            // nullable decimals.
            if (mmType.IsEmpty(ven_code, true))
            {
				EntityPropertyDisplayName = "vencode";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_code", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_code1">System.Nullable<decimal></param>
        public string Validateven_code1(decimal? ven_code1)
        {
            string errorMsg = null;
            // The five numbered vendor slots each have their own code, preferred flag text, price
            // and stock text. Each slot's fields are required separately, so one empty slot adds
            // up to four broken rules.
            if (mmType.IsEmpty(ven_code1, true))
            {
				EntityPropertyDisplayName = "vencode1";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_code1", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_code2">System.Nullable<decimal></param>
        public string Validateven_code2(decimal? ven_code2)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_code2, true))
            {
				EntityPropertyDisplayName = "vencode2";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_code2", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_code3">System.Nullable<decimal></param>
        public string Validateven_code3(decimal? ven_code3)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_code3, true))
            {
				EntityPropertyDisplayName = "vencode3";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_code3", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_code4">System.Nullable<decimal></param>
        public string Validateven_code4(decimal? ven_code4)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_code4, true))
            {
				EntityPropertyDisplayName = "vencode4";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_code4", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_code5">System.Nullable<decimal></param>
        public string Validateven_code5(decimal? ven_code5)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_code5, true))
            {
				EntityPropertyDisplayName = "vencode5";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_code5", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_last">System.Nullable<decimal></param>
        public string Validateven_last(decimal? ven_last)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_last, true))
            {
				EntityPropertyDisplayName = "venlast";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_last", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pref1">System.String</param>
        public string Validateven_pref1(string ven_pref1)
        {
            string errorMsg = null;
            // The preferred-vendor fields are strings and are checked with the two-argument form,
            // like the other vendor text fields.
            if (mmType.IsEmpty(ven_pref1, true))
            {
				EntityPropertyDisplayName = "venpref1";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pref1", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pref2">System.String</param>
        public string Validateven_pref2(string ven_pref2)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_pref2, true))
            {
				EntityPropertyDisplayName = "venpref2";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pref2", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pref3">System.String</param>
        public string Validateven_pref3(string ven_pref3)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_pref3, true))
            {
				EntityPropertyDisplayName = "venpref3";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pref3", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pref4">System.String</param>
        public string Validateven_pref4(string ven_pref4)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_pref4, true))
            {
				EntityPropertyDisplayName = "venpref4";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pref4", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pref5">System.String</param>
        public string Validateven_pref5(string ven_pref5)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_pref5, true))
            {
				EntityPropertyDisplayName = "venpref5";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pref5", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pric1">System.Nullable<decimal></param>
        public string Validateven_pric1(decimal? ven_pric1)
        {
            string errorMsg = null;
            // Each price slot is checked for presence only. Zero or negative prices are not
            // rejected here beyond what IsEmpty treats as empty.
            if (mmType.IsEmpty(ven_pric1, true))
            {
				EntityPropertyDisplayName = "venpric1";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pric1", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pric2">System.Nullable<decimal></param>
        public string Validateven_pric2(decimal? ven_pric2)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_pric2, true))
            {
				EntityPropertyDisplayName = "venpric2";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pric2", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pric3">System.Nullable<decimal></param>
        public string Validateven_pric3(decimal? ven_pric3)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_pric3, true))
            {
				EntityPropertyDisplayName = "venpric3";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pric3", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pric4">System.Nullable<decimal></param>
        public string Validateven_pric4(decimal? ven_pric4)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_pric4, true))
            {
				EntityPropertyDisplayName = "venpric4";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pric4", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_pric5">System.Nullable<decimal></param>
        public string Validateven_pric5(decimal? ven_pric5)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_pric5, true))
            {
				EntityPropertyDisplayName = "venpric5";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_pric5", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_stk1">System.String</param>
        public string Validateven_stk1(string ven_stk1)
        {
            string errorMsg = null;
            // The vendor stock fields are strings checked with the two-argument IsEmpty, like
            // ven_pref1 to ven_pref5.
            if (mmType.IsEmpty(ven_stk1, true))
            {
				EntityPropertyDisplayName = "venstk1";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_stk1", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_stk2">System.String</param>
        public string Validateven_stk2(string ven_stk2)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_stk2, true))
            {
				EntityPropertyDisplayName = "venstk2";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_stk2", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_stk3">System.String</param>
        public string Validateven_stk3(string ven_stk3)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_stk3, true))
            {
				EntityPropertyDisplayName = "venstk3";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_stk3", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_stk4">System.String</param>
        public string Validateven_stk4(string ven_stk4)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_stk4, true))
            {
				EntityPropertyDisplayName = "venstk4";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_stk4", errorMsg);
            }
            return errorMsg;
        }

        /// <summary>
        /// Validate rules based on the data type of the property.
        /// Also, check data constraints as configured in the MM2013 App Config Editor.
        /// </summary>
        /// <param name="ven_stk5">System.String</param>
        public string Validateven_stk5(string ven_stk5)
        {
            string errorMsg = null;
            if (mmType.IsEmpty(ven_stk5, true))
            {
				EntityPropertyDisplayName = "venstk5";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_stk5", errorMsg);
            }
            return errorMsg;
        }
		#endregion Validate by data type



		#region Extended Rules Hook

		/// <summary>
		/// [ CheckExtendedRulesHook ]
		/// HOOK:  Allows extended rule-checking at the entity level for any entity object.
		/// To add extended rule validation at the individual entity level, create method
		/// to validate entity object property using current entity as method parameter,
		/// and then invoke it from this method.
		/// Example:  public bool ExtendedValidateProperty(IngredientEntity currentEntity)
		///           { // Check validation rules here... }
		/// </summary>
		/// <param name="currentEntity">IngredientEntity</param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
		#endregion Extended Rules Hook
    }
}
