/*
 * Validates event beverage item entities before they are accepted. For each entity in a list, it
 * runs one required-value check per field, then two upper-bound checks, and reports whether the
 * rule host ended up with any broken rules. Every check has the same shape: test the value; on
 * failure, build a message from RequiredFieldMessagePrefix, a display name and
 * RequiredFieldMessageSuffix, record it with AddErrorProviderBrokenRule under the entity's
 * property name, and return it. CheckRulesHook drives the per-field checks and then calls
 * CheckExtendedRulesHook for the same entity, so both sets of rules write into one broken-rule
 * collection. The inherited CurrentEntity and EntityPropertyDisplayName properties are shared
 * state that these methods overwrite as they go.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Exceptions;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rule object attached to a rule host; it inherits the broken-rule tracking, the
    /// message prefix and suffix, and the entity hooks it overrides here.
    /// </summary>
    public class EventBeverageItemRules : ABusinessRule
    {
        #region Constructor

        /// <summary>
        /// The host object is passed straight to the base constructor; this class keeps no
        /// reference of its own.
        /// </summary>
        public EventBeverageItemRules(ImmBusinessRuleHost hostObject) :
            base(hostObject)
        {
            // Set before HookConstructor runs, so the flag is already in place when that hook
            // executes.
            EntityCentric = true;
            HookConstructor();
        }

        #endregion Constructor

        #region Check Rules Hook

        /// <summary>
        /// Returns true only when ErrorProviderBrokenRuleCount is zero after every entity has been
        /// checked, so one failing field on any one entity makes the whole list fail. The messages
        /// the validators return are discarded here; the outcome rests on the broken-rule count
        /// alone. For an empty list the loop does nothing, and the result is whatever the count
        /// already is.
        /// </summary>
        public override Boolean CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                // Assigned before any validator runs, so every broken rule added during this pass
                // is recorded while CurrentEntity refers to this entity rather than the previous
                // one.
                CurrentEntity = entity as mmBusinessEntity;
                // The field reads below use this typed reference; CurrentEntity above holds the
                // same object under its base type.
                EventBeverageItemEntity beverageItemEntity = entity as EventBeverageItemEntity;

                // Each check runs regardless of earlier failures, so an entity with three empty
                // fields produces three broken rules, one per property name, not just the first.
                Validateadv_deliv(beverageItemEntity.adv_deliv);
                Validateall_rcvd(beverageItemEntity.all_rcvd);
                Validatebevdesc(beverageItemEntity.bevdesc);
                Validateconsum_amt(beverageItemEntity.consum_amt);
                Validateconsumed(beverageItemEntity.consumed);
                ValidateCostCenter(beverageItemEntity.CostCenter);
                Validatedescriptn(beverageItemEntity.descriptn);
                Validateinvoice_no(beverageItemEntity.invoice_no);
                Validateinvoiced(beverageItemEntity.invoiced);
                Validatemaster_id(beverageItemEntity.master_id);
                Validateordered(beverageItemEntity.ordered);
                Validatepage_break(beverageItemEntity.page_break);
                Validatepbe_tsel(beverageItemEntity.pbe_tsel);
                Validatepbevid(beverageItemEntity.pbevid);
                Validatepbi_consum(beverageItemEntity.pbi_consum);
                Validatepbi_crat(beverageItemEntity.pbi_crat);
                Validatepbi_lcos(beverageItemEntity.pbi_lcos);
                Validatepbi_qy(beverageItemEntity.pbi_qy);
                Validatepbi_scale(beverageItemEntity.pbi_scale);
                Validatepbi_subpkg(beverageItemEntity.pbi_subpkg);
                Validatepbi_ucos(beverageItemEntity.pbi_ucos);
                Validatepbi_unit(beverageItemEntity.pbi_unit);
                Validatepbicode(beverageItemEntity.pbicode);
                Validateprint_prop(beverageItemEntity.print_prop);
                ValidateQty_orderd(beverageItemEntity.Qty_orderd);
                Validatereturns(beverageItemEntity.returns);
                Validatesbi_spbfk(beverageItemEntity.sbi_spbfk);
                Validatesel_price(beverageItemEntity.sel_price);
                Validatesellprice(beverageItemEntity.sellprice);
                Validatesequence(beverageItemEntity.sequence);
                Validatespb_BevLoc(beverageItemEntity.spb_BevLoc);
                Validatespent(beverageItemEntity.spent);
                Validatetaxable(beverageItemEntity.taxable);
                Validatetaxrate(beverageItemEntity.taxrate);
                Validatetaxrate2(beverageItemEntity.taxrate2);
                Validateunitid(beverageItemEntity.unitid);
                Validateven_code(beverageItemEntity.ven_code);

                // Runs after all required-value checks for this entity, so the range checks add to
                // the same broken-rule collection. A null pbi_qy therefore yields only the
                // required-field rule from Validatepbi_qy, because Validatepbi_qyValue skips null
                // values.
                CheckExtendedRulesHook<EntityType>(entity);
            }

            // The count covers rules added for every entity in the loop, plus any already recorded
            // before it.
            return ErrorProviderBrokenRuleCount == 0;
        }

        #endregion Check Rules Hook

        #region Validate Property

        /// <summary>
        /// Required-value check for adv_deliv. It returns null when the value passes, or the
        /// message it recorded when it does not, so it can also be called alone to test one field.
        /// </summary>
        public String Validateadv_deliv(Decimal? adv_deliv)
        {
            String message = null;

            // Uses the two-argument form of mmType.IsEmpty, as most Decimal?, Int32? and String
            // checks here do; the Boolean checks and a few others call the one-argument form.
            if (mmType.IsEmpty(adv_deliv, true))
            {
                // EntityPropertyDisplayName is a shared inherited property written only on
                // failure, so after a full pass it holds the display name of the last required
                // field that failed.
                EntityPropertyDisplayName = "advdeliv";

                // For example, an empty adv_deliv gives RequiredFieldMessagePrefix + "advdeliv" +
                // RequiredFieldMessageSuffix; the display name drops the underscore, while the
                // rule key below keeps the property name.
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                // Keyed by the entity property name, so the error is tied to adv_deliv itself;
                // this call is what raises the ErrorProviderBrokenRuleCount that CheckRulesHook
                // tests.
                AddErrorProviderBrokenRule("adv_deliv", message);
            }

            return message;
        }

        /// <summary>
        /// Boolean flags are checked with the one-argument mmType.IsEmpty; the same pattern repeats
        /// for invoiced, ordered, pbi_consum, pbi_scale, print_prop and taxable.
        /// </summary>
        public String Validateall_rcvd(Boolean? all_rcvd)
        {
            String message = null;

            if (mmType.IsEmpty(all_rcvd))
            {
                EntityPropertyDisplayName = "allrcvd";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("all_rcvd", message);
            }

            return message;
        }

        /// <summary>
        /// Unlike the other String checks, bevdesc is tested with the one-argument mmType.IsEmpty.
        /// </summary>
        public String Validatebevdesc(String bevdesc)
        {
            String message = null;

            if (mmType.IsEmpty(bevdesc))
            {
                EntityPropertyDisplayName = "bevdesc";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("bevdesc", message);
            }

            return message;
        }

        /// <summary>
        /// Same two-argument pattern as adv_deliv; consumed, the pbi_ cost and rate fields,
        /// returns, spent, taxrate, unitid and ven_code follow it too.
        /// </summary>
        public String Validateconsum_amt(Decimal? consum_amt)
        {
            String message = null;

            if (mmType.IsEmpty(consum_amt, true))
            {
                EntityPropertyDisplayName = "consumamt";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("consum_amt", message);
            }

            return message;
        }

        public String Validateconsumed(Decimal? consumed)
        {
            String message = null;

            if (mmType.IsEmpty(consumed, true))
            {
                EntityPropertyDisplayName = "consumed";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("consumed", message);
            }

            return message;
        }

        public String Validatecont_notes(String cont_notes)
        {
            String message = null;

            if (mmType.IsEmpty(cont_notes, true))
            {
                EntityPropertyDisplayName = "contnotes";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("cont_notes", message);
            }

            return message;
        }

        /// <summary>
        /// The display name differs from the property key: the message says "Cost Center", while
        /// the rule is recorded under "CostCenter".
        /// </summary>
        public String ValidateCostCenter(String costCenter)
        {
            String message = null;

            if (mmType.IsEmpty(costCenter, true))
            {
                EntityPropertyDisplayName = "Cost Center";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("CostCenter", message);
            }

            return message;
        }

        public String Validatedescriptn(String descriptn)
        {
            String message = null;

            if (mmType.IsEmpty(descriptn, true))
            {
                EntityPropertyDisplayName = "descriptn";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("descriptn", message);
            }

            return message;
        }
        /// <summary>
        /// Int32? check in the two-argument form; master_id below is handled the same way.
        /// </summary>
        public String Validateinvoice_no(Int32? invoice_no)
        {
            String message = null;

            if (mmType.IsEmpty(invoice_no, true))
            {
                EntityPropertyDisplayName = "invoiceno";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("invoice_no", message);
            }

            return message;
        }

        public String Validateinvoiced(Boolean? invoiced)
        {
            String message = null;

            if (mmType.IsEmpty(invoiced))
            {
                EntityPropertyDisplayName = "invoiced";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("invoiced", message);
            }

            return message;
        }

        public String Validatelocation(String location)
        {
            String message = null;

            if (mmType.IsEmpty(location, true))
            {
                EntityPropertyDisplayName = "location";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("location", message);
            }

            return message;
        }

        public String Validatemaster_id(Int32? master_id)
        {
            String message = null;

            if (mmType.IsEmpty(master_id, true))
            {
                EntityPropertyDisplayName = "masterid";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("master_id", message);
            }

            return message;
        }

        public String Validateordered(Boolean? ordered)
        {
            String message = null;

            if (mmType.IsEmpty(ordered))
            {
                EntityPropertyDisplayName = "ordered";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("ordered", message);
            }

            return message;
        }

        public String Validatepage_break(String page_break)
        {
            String message = null;

            if (mmType.IsEmpty(page_break, true))
            {
                EntityPropertyDisplayName = "pagebreak";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("page_break", message);
            }

            return message;
        }

        public String Validatepbe_tsel(Decimal? pbe_tsel)
        {
            String message = null;

            if (mmType.IsEmpty(pbe_tsel, true))
            {
                EntityPropertyDisplayName = "pbetsel";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbe_tsel", message);
            }

            return message;
        }

        /// <summary>
        /// pbevid is a non-nullable Int32, so the value passed can never be null; what counts as
        /// empty for it is decided by mmType.IsEmpty.
        /// </summary>
        public String Validatepbevid(Int32 pbevid)
        {
            String message = null;

            if (mmType.IsEmpty(pbevid))
            {
                EntityPropertyDisplayName = "pbevid";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbevid", message);
            }

            return message;
        }

        public String Validatepbi_consum(Boolean? pbi_consum)
        {
            String message = null;

            if (mmType.IsEmpty(pbi_consum))
            {
                EntityPropertyDisplayName = "pbiconsum";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbi_consum", message);
            }

            return message;
        }

        public String Validatepbi_crat(Decimal? pbi_crat)
        {
            String message = null;

            if (mmType.IsEmpty(pbi_crat, true))
            {
                EntityPropertyDisplayName = "pbicrat";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbi_crat", message);
            }

            return message;
        }

        public String Validatepbi_lcos(Decimal? pbi_lcos)
        {
            String message = null;

            if (mmType.IsEmpty(pbi_lcos, true))
            {
                EntityPropertyDisplayName = "pbilcos";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbi_lcos", message);
            }

            return message;
        }

        /// <summary>
        /// Required check for pbi_qy only; its 99999.99 ceiling is applied separately in
        /// Validatepbi_qyValue, which runs later for the same entity.
        /// </summary>
        public String Validatepbi_qy(Decimal? pbi_qy)
        {
            String message = null;

            if (mmType.IsEmpty(pbi_qy, true))
            {
                EntityPropertyDisplayName = "pbiqy";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbi_qy", message);
            }

            return message;
        }

        public String Validatepbi_scale(Boolean? pbi_scale)
        {
            String message = null;

            if (mmType.IsEmpty(pbi_scale))
            {
                EntityPropertyDisplayName = "pbiscale";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbi_scale", message);
            }

            return message;
        }

        public String Validatepbi_subpkg(String pbi_subpkg)
        {
            String message = null;

            if (mmType.IsEmpty(pbi_subpkg, true))
            {
                EntityPropertyDisplayName = "pbisubpkg";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbi_subpkg", message);
            }

            return message;
        }

        public String Validatepbi_ucos(Decimal? pbi_ucos)
        {
            String message = null;

            if (mmType.IsEmpty(pbi_ucos, true))
            {
                EntityPropertyDisplayName = "pbiucos";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbi_ucos", message);
            }

            return message;
        }

        public String Validatepbi_unit(String pbi_unit)
        {
            String message = null;

            if (mmType.IsEmpty(pbi_unit, true))
            {
                EntityPropertyDisplayName = "pbiunit";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbi_unit", message);
            }

            return message;
        }

        public String Validatepbicode(String pbicode)
        {
            String message = null;

            if (mmType.IsEmpty(pbicode, true))
            {
                EntityPropertyDisplayName = "pbicode";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("pbicode", message);
            }

            return message;
        }
        public String Validateprint_prop(Boolean? print_prop)
        {
            String message = null;

            if (mmType.IsEmpty(print_prop))
            {
                EntityPropertyDisplayName = "printprop";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("print_prop", message);
            }

            return message;
        }

        public String Validateprod_notes(String prod_notes)
        {
            String message = null;

            if (mmType.IsEmpty(prod_notes, true))
            {
                EntityPropertyDisplayName = "prodnotes";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("prod_notes", message);
            }

            return message;
        }
        public String ValidateQty_orderd(Decimal? qty_orderd)
        {
            String message = null;

            if (mmType.IsEmpty(qty_orderd, true))
            {
                EntityPropertyDisplayName = "Qtyorderd";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("Qty_orderd", message);
            }

            return message;
        }

        public String Validatereturns(Decimal? returns)
        {
            String message = null;

            if (mmType.IsEmpty(returns, true))
            {
                EntityPropertyDisplayName = "returns";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("returns", message);
            }

            return message;
        }

        /// <summary>
        /// sbi_spbfk is the one Int32? check here that uses the one-argument mmType.IsEmpty.
        /// </summary>
        public String Validatesbi_spbfk(Int32? sbi_spbfk)
        {
            String message = null;

            if (mmType.IsEmpty(sbi_spbfk))
            {
                EntityPropertyDisplayName = "sbispbfk";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("sbi_spbfk", message);
            }

            return message;
        }

        /// <summary>
        /// sel_price and sellprice are separate properties with separate checks; each records its
        /// own rule under its own key.
        /// </summary>
        public String Validatesel_price(Decimal? sel_price)
        {
            String message = null;

            if (mmType.IsEmpty(sel_price, true))
            {
                EntityPropertyDisplayName = "selprice";


                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("sel_price", message);
            }

            return message;
        }

        public String Validatesellprice (Decimal? sellprice)
        {
            String message = null;

            if (mmType.IsEmpty(sellprice, true))
            {
                EntityPropertyDisplayName = "sellprice";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("sellprice", message);
            }

            return message;
        }

        /// <summary>
        /// sequence is a Decimal?, but unlike the other decimals it goes through the one-argument
        /// mmType.IsEmpty; its upper bound is enforced separately by ValidatesequenceValue.
        /// </summary>
        public String Validatesequence(Decimal? sequence)
        {
            String message = null;

            if (mmType.IsEmpty(sequence))
            {
                EntityPropertyDisplayName = "sequence";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("sequence", message);
            }

            return message;
        }

        /// <summary>
        /// The message uses the spaced display name "spb Bev Loc", while the rule key stays
        /// "spb_BevLoc".
        /// </summary>
        public String Validatespb_BevLoc(String spb_BevLoc)
        {
            String message = null;

            if (mmType.IsEmpty(spb_BevLoc, true))
            {
                EntityPropertyDisplayName = "spb Bev Loc";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spb_BevLoc", message);
            }

            return message;
        }

        public String Validatespent(Decimal? spent)
        {
            String message = null;

            if (mmType.IsEmpty(spent, true))
            {
                EntityPropertyDisplayName = "spent";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("spent", message);
            }

            return message;
        }

        public String Validatetaxable(Boolean? taxable)
        {
            String message = null;

            if (mmType.IsEmpty(taxable))
            {
                EntityPropertyDisplayName = "taxable";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("taxable", message);
            }

            return message;
        }

        public String Validatetaxrate(Decimal? taxrate)
        {
            String message = null;

            if (mmType.IsEmpty(taxrate, true))
            {
                EntityPropertyDisplayName = "taxrate";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("taxrate", message);
            }

            return message;
        }

        /// <summary>
        /// taxrate2 arrives as a non-nullable Decimal, unlike taxrate, which is Decimal?.
        /// </summary>
        public String Validatetaxrate2(Decimal taxrate2)
        {
            String message = null;

            // Wrapping the value in Decimal? gives the emptiness test the same argument type as
            // the other Decimal? checks; the wrapped value always has a value.
            Decimal? nullableTaxrate2 = taxrate2;

            if (mmType.IsEmpty(nullableTaxrate2, true))
            {
                EntityPropertyDisplayName = "taxrate2";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("taxrate2", message);
            }

            return message;
        }

        public String Validateunitid(Decimal? unitid)
        {
            String message = null;

            if (mmType.IsEmpty(unitid, true))
            {
                EntityPropertyDisplayName = "unitid";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("unitid", message);
            }

            return message;
        }

        /// <summary>
        /// Last of the required checks that CheckRulesHook runs; ven_code is held as Decimal? and
        /// tested like the other decimals.
        /// </summary>
        public String Validateven_code(Decimal? ven_code)
        {
            String message = null;

            if (mmType.IsEmpty(ven_code, true))
            {
                EntityPropertyDisplayName = "vencode";

                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("ven_code", message);
            }

            return message;
        }

        #endregion Validate Property

        #region Extended Validate Rules

        /// <summary>
        /// Second stage of validation for each entity, called from CheckRulesHook after the
        /// required checks. It adds upper-bound rules for pbi_qy and sequence and leaves
        /// EntityPropertyDisplayName unchanged.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            EventBeverageItemEntity beverageItemEntity = currentEntity as EventBeverageItemEntity;

            Validatepbi_qyValue (beverageItemEntity.pbi_qy);
            ValidatesequenceValue (beverageItemEntity.sequence);
        }

        /// <summary>
        /// Upper bound for pbi_qy, inclusive at 99999.99: a quantity of 99999.99 passes, 100000.00
        /// records a broken rule, and null passes here because HasValue is false.
        /// </summary>
        public String Validatepbi_qyValue(Decimal? pbi_qy)
        {
            String message = null;

            // HasValue is tested first, so Value is only read from a non-null quantity.
            if ((pbi_qy.HasValue && pbi_qy.Value > 99999.99m))
            {

                // A fixed string rather than the prefix-and-suffix form, recorded under the same
                // "pbi_qy" key as the required check, so both report against one property.
                message = "Quantity exceeds maximum allowed value";

                AddErrorProviderBrokenRule("pbi_qy", message);
            }	
            // Returns null when within the bound, matching the required-value checks, so callers
            // can treat null as a pass.
            return message;
        }

        /// <summary>
        /// Upper bound for sequence, inclusive at 99999: 99999 passes, but 99999.5 fails because
        /// the comparison is on Decimal, not on whole numbers.
        /// </summary>
        public String ValidatesequenceValue(Decimal? sequence)
        {
            String message = null;

            if ((sequence.HasValue && sequence.Value > 99999m))
            {

                message = "Sequence exceeds maximum allowed value";

                // Recorded under the same "sequence" key that Validatesequence uses, so both
                // checks report against the same property.
                AddErrorProviderBrokenRule("sequence", message);
            }	
            return message;
        }
        #endregion

    }
}
