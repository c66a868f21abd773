/*
 * Validates every TaxTableEntity in a list before it is added or saved. CheckRulesHook walks the
 * list, calls one Validate method per field and then CheckExtendedRulesHook, which checks for a
 * duplicate Group, State and Jurisdiction combination. Each Validate method returns null on
 * success. On failure it returns a message and also records it through AddErrorProviderBrokenRule,
 * keyed by the property name. The base class's shared broken-rule count collects every failure,
 * and the final result is read from that count, so callers can use either the per-field strings or
 * the overall boolean.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rule set for tax table entities. The field checks are required-field checks, and one extra
    /// rule blocks a duplicate Group, State and Jurisdiction combination on new rows.
    /// </summary>
    public class TaxTableRules : ABusinessRule
    {
        /// <summary>
        /// Sets up the TaxTableRules constructor, and sets EntityCentric = true.
        /// </summary>
        public TaxTableRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true; // Signifies that the rule is envoked on AddEntity or SaveEntity.
            // Runs after EntityCentric is set, so the hook already sees the rule marked as
            // entity-centric.
            HookConstructor();
        }

        /// <summary>
        /// Executes business rule validation for the current business entity.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach(var entity in entityList)
            {
                // Reassigned on every pass, so it always holds the entity whose fields are being
                // checked in that iteration.
                CurrentEntity = entity as mmBusinessEntity;   // it's null if it's not a mmBusinessEntity
                // Each entry must be a TaxTableEntity; for any other type this cast yields null
                // and the field reads below would throw.
                var taxTableEntity = entity as TaxTableEntity;

                // Checks run in a fixed order and none stops the others, so one entity can record
                // several broken rules in one pass.
                Validatecommtaxpct(taxTableEntity.commtaxpct);
                Validatecommtaxpct2(taxTableEntity.commtaxpct2);
                Validatefueltaxpct(taxTableEntity.fueltaxpct);
                Validatefueltaxpct2(taxTableEntity.fueltaxpct2);
                Validategrattaxpct(taxTableEntity.grattaxpct);
                Validategrattaxpct2(taxTableEntity.grattaxpct2);
                Validategrp(taxTableEntity.grp);
                ValidateIsActive(taxTableEntity.IsActive);
                Validatejurisdict(taxTableEntity.jurisdict);
                Validatemealstaxpct(taxTableEntity.mealstaxpct);
                Validatepct(taxTableEntity.pct);
                Validatepct2(taxTableEntity.pct2);
                Validatepkg_code(taxTableEntity.pkg_code);
                Validateservtaxpct(taxTableEntity.servtaxpct);
                Validateservtaxpct2(taxTableEntity.servtaxpct2);
                Validatestate(taxTableEntity.state);
                Validatetax_code(taxTableEntity.tax_code);
                Validatetax_create(taxTableEntity.tax_create);
                Validatetax_cuser(taxTableEntity.tax_cuser);
                Validatewaivtaxpct(taxTableEntity.waivtaxpct);
                Validatewaivtaxpct2(taxTableEntity.waivtaxpct2);

                // Run this after all other rule checks are done.
                CheckExtendedRulesHook(entity);
            }

            // Read after every entity has been checked, so one broken rule in any entity of the
            // list makes the whole call return false.
            return ErrorProviderBrokenRuleCount == 0;
        }

        // Validate... - business methods 

        public string Validatecommtaxpct(decimal? commtaxpct)
        {
            // Stays null when the value passes, so callers can test the returned string for null
            // to see whether this field passed.
            string errmsg = null;

            if (mmType.IsEmpty(commtaxpct, true))
            {
                EntityPropertyDisplayName = "commtaxpct"; // This must be exactly the property object name
                // For this field the message is RequiredFieldMessagePrefix + "commtaxpct" +
                // RequiredFieldMessageSuffix. The same pattern, with the field's display name in
                // the middle, is used by the other required-field checks.
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument must match the entity property so the error is tied to that
                // field; the message is the text shown.
                AddErrorProviderBrokenRule("commtaxpct", errmsg);
            }

            return errmsg;
        }

        public string Validatecommtaxpct2(decimal commtaxpct2)
        {
            string errmsg = null;

            // The non-nullable value is wrapped so that the same IsEmpty overload used for the
            // nullable siblings applies. Because the wrapped value is never null, only IsEmpty's
            // test of the value itself can fail it.
            if (mmType.IsEmpty(new decimal?(commtaxpct2), true))
            {
                EntityPropertyDisplayName = "commtaxpct2"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("commtaxpct2", errmsg);
            }

            return errmsg;
        }

        public string Validatefueltaxpct(decimal? fueltaxpct)
        {
            string errmsg = null;

            if (mmType.IsEmpty(fueltaxpct, true))
            {
                EntityPropertyDisplayName = "fueltaxpct"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("fueltaxpct", errmsg);
            }

            return errmsg;
        }

        public string Validatefueltaxpct2(decimal fueltaxpct2)
        {
            string errmsg = null;

            if (mmType.IsEmpty(new decimal?(fueltaxpct2), true))
            {
                EntityPropertyDisplayName = "fueltaxpct2"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("fueltaxpct2", errmsg);
            }

            return errmsg;
        }

        public string Validategrattaxpct(decimal? grattaxpct)
        {
            string errmsg = null;

            if (mmType.IsEmpty(grattaxpct, true))
            {
                EntityPropertyDisplayName = "grattaxpct"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("grattaxpct", errmsg);
            }

            return errmsg;
        }

        public string Validategrattaxpct2(decimal grattaxpct2)
        {
            string errmsg = null;

            if (mmType.IsEmpty(new decimal?(grattaxpct2), true))
            {
                EntityPropertyDisplayName = "grattaxpct2"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("grattaxpct2", errmsg);
            }

            return errmsg;
        }

        public string Validategrp(string grp)
        {
            string errmsg = null;

            // Unlike jurisdict and tax_code, this string is tested with the one-argument IsEmpty,
            // so it gets that overload's default handling rather than the two-argument form.
            if (mmType.IsEmpty(grp))
            {
                EntityPropertyDisplayName = "grp"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("grp", errmsg);
            }

            return errmsg;
        }

        public string ValidateIsActive(bool isActive)
        {
            string errmsg = null;

            // A bool is passed to the one-argument IsEmpty; whether a given value counts as empty
            // is decided entirely inside that call.
            if (mmType.IsEmpty(isActive))
            {
                // Only used to build the message text; the error key passed below stays
                // "IsActive".
                EntityPropertyDisplayName = "Is Active";
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errmsg);
            }

            return errmsg;
        }

        public string Validatejurisdict(string jurisdict)
        {
            string errmsg = null;

            // Uses the two-argument IsEmpty, as tax_code and tax_cuser do, unlike the one-argument
            // check on grp and state.
            if (mmType.IsEmpty(jurisdict, true))
            {
                EntityPropertyDisplayName = "jurisdict"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("jurisdict", errmsg);
            }

            return errmsg;
        }

        public string Validatemealstaxpct(decimal mealstaxpct)
        {
            string errmsg = null;

            if (mmType.IsEmpty(new decimal?(mealstaxpct), true))
            {
                EntityPropertyDisplayName = "mealstaxpct"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mealstaxpct", errmsg);
            }

            return errmsg;
        }

        public string Validatepct(decimal? pct)
        {
            string errmsg = null;

            if (mmType.IsEmpty(pct, true))
            {
                EntityPropertyDisplayName = "pct"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pct", errmsg);
            }

            return errmsg;
        }

        public string Validatepct2(decimal pct2)
        {
            string errmsg = null;

            if (mmType.IsEmpty(new decimal?(pct2), true))
            {
                EntityPropertyDisplayName = "pct2"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pct2", errmsg);
            }

            return errmsg;
        }

        public string Validatepkg_code(string pkg_code)
        {
            string errmsg = null;

            if (mmType.IsEmpty(pkg_code))
            {
                // The display name drops the underscore, but the broken-rule key below keeps the
                // exact property name "pkg_code".
                EntityPropertyDisplayName = "pkgcode";
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pkg_code", errmsg);
            }

            return errmsg;
        }

        public string Validateservtaxpct(decimal? servtaxpct)
        {
            string errmsg = null;

            if (mmType.IsEmpty(servtaxpct, true))
            {
                EntityPropertyDisplayName = "servtaxpct"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("servtaxpct", errmsg);
            }

            return errmsg;
        }

        public string Validateservtaxpct2(decimal servtaxpct2)
        {
            string errmsg = null;

            if (mmType.IsEmpty(new decimal?(servtaxpct2), true))
            {
                EntityPropertyDisplayName = "servtaxpct2"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("servtaxpct2", errmsg);
            }

            return errmsg;
        }

        public string Validatestate(string state)
        {
            string errmsg = null;

            if (mmType.IsEmpty(state))
            {
                EntityPropertyDisplayName = "state"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("state", errmsg);
            }

            return errmsg;
        }

        public string Validatetax_code(string tax_code)
        {
            string errmsg = null;

            if (mmType.IsEmpty(tax_code, true))
            {
                // Display text without the underscore; the key "tax_code" still matches the
                // property.
                EntityPropertyDisplayName = "taxcode";
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tax_code", errmsg);
            }

            return errmsg;
        }

        /// <summary>
        /// Built the same way as Validatetax_code, keyed on "tax_code2". CheckRulesHook does not
        /// call it, so it runs only when called directly.
        /// </summary>
        public string Validatetax_code2(string tax_code2)
        {
            string errmsg = null;

            if (mmType.IsEmpty(tax_code2, true))
            {
                EntityPropertyDisplayName = "taxcode2";
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tax_code2", errmsg);
            }

            return errmsg;
        }

        public string Validatetax_create(DateTime tax_create)
        {
            string errmsg = null;

            // Passes a non-nullable DateTime, so the outcome depends only on how IsEmpty treats a
            // date value.
            if (mmType.IsEmpty(tax_create))
            {
                EntityPropertyDisplayName = "taxcreate";
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tax_create", errmsg);
            }

            return errmsg;
        }

        public string Validatetax_cuser(string tax_cuser)
        {
            string errmsg = null;

            if (mmType.IsEmpty(tax_cuser, true))
            {
                EntityPropertyDisplayName = "taxcuser";
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tax_cuser", errmsg);
            }

            return errmsg;
        }

        public string Validatewaivtaxpct(decimal? waivtaxpct)
        {
            string errmsg = null;

            if (mmType.IsEmpty(waivtaxpct, true))
            {
                EntityPropertyDisplayName = "waivtaxpct"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("waivtaxpct", errmsg);
            }

            return errmsg;
        }

        public string Validatewaivtaxpct2(decimal waivtaxpct2)
        {
            string errmsg = null;

            if (mmType.IsEmpty(new decimal?(waivtaxpct2), true))
            {
                EntityPropertyDisplayName = "waivtaxpct2"; // This must be exactly the property object name
                errmsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("waivtaxpct2", errmsg);
            }

            return errmsg;
        }

        /// <summary>
        /// Called from CheckRulesHook after all field checks for the same entity, so duplicate
        /// detection runs even when a field check has already failed.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            var entity = currentEntity as TaxTableEntity;

            // Any broken rule recorded here adds to the same count that CheckRulesHook reads when
            // it returns.
            ValidateGroupStateJursdictionUniqueIndex(entity);
        }

        public string ValidateGroupStateJursdictionUniqueIndex(TaxTableEntity entity)
        {
            string errmsg = null;

            // The && stops the lookup for rows that are not in the Added state, so edits to
            // existing rows are never checked for duplicates. The entity's business object must be
            // a TaxTable, or the cast yields null and the call throws.
            if (entity.GetDataRow().RowState == DataRowState.Added &&
                (entity.GetBusinessObject() as TaxTable).GroupStateJursdictionExists(
                    entity.grp,
                    entity.state,
                    entity.jurisdict))
            {
                // The combination error is attached to the grp field, even though state and
                // jurisdict are part of the same check.
                EntityPropertyDisplayName = "grp"; // This must be exactly the property object name
                // A fixed message, not built from the required-field prefix and suffix like the
                // other checks.
                errmsg = "This combination of Group, State and Jurisdiction already exists.";
                AddErrorProviderBrokenRule("grp", errmsg);
            }

            return errmsg;
        }
    }
}
