/*
 * Required-column checks for miscellaneous package entities. CheckRulesHook walks a list, checks
 * only rows that are added or modified, calls one Validate method per column and then the
 * extended-rules hook, and reports success only when the broken-rule count is zero. Each Validate
 * method tests one value with mmType.IsEmpty. On failure it sets the shared display name, builds a
 * message from the required-field prefix and suffix, and records it under the column name. It
 * returns that message, or null when the value passes, so it can also be called alone for one
 * field.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

// This is a business rule class in a business logic layer.

namespace Synergy.WebData.Business
{
    public partial class MiscellaneousPackageRules : ABusinessRule
    {
        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so the hook already sees it as true.
        /// </summary>
        public MiscellaneousPackageRules(ImmBusinessRuleHost hostObject): base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Every list item must be a MiscellaneousPackageEntity; otherwise an as-cast yields null
        /// and the next member access throws NullReferenceException. Unchanged and deleted rows are
        /// skipped, so deleting an incomplete entity never breaks a required-column rule.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            if (entityList != null)
            {
                foreach (EntityType current in entityList)
                {
                    // CurrentEntity is reassigned for each entity before its checks run, so it
                    // always refers to the entity being checked.
                    CurrentEntity = current as mmBusinessEntity;
                    // Validate Add or Modify.
                    if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added ||
                        CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                    {
                        var entity = current as MiscellaneousPackageEntity;

                        // Every check runs even after one fails, so a single entity can add
                        // several broken rules, one per empty column, and all of them are
                        // recorded.
                        Validateevt_code(entity.evt_code);

                        ValidateIsActive(entity.IsActive);

                        Validatepmi_bap(entity.pmi_bap);

                        Validatepmi_bmin(entity.pmi_bmin);

                        Validatepmi_cuser(entity.pmi_cuser);

                        Validatepmi_eap(entity.pmi_eap);

                        Validatepmi_ehr(entity.pmi_ehr);

                        Validatepmi_emin(entity.pmi_emin);

                        Validatepmi_fixed(entity.pmi_fixed);

                        Validatepmi_gcos(entity.pmi_gcos);

                        Validatepmi_ggrs(entity.pmi_ggrs);

                        Validatepmi_gpct(entity.pmi_gpct);

                        Validatepmi_gsel(entity.pmi_gsel);

                        Validatepmi_note(entity.pmi_note);

                        Validatepmi_serv(entity.pmi_serv);

                        Validatepmi_tcos(entity.pmi_tcos);

                        Validatepmi_tgrs(entity.pmi_tgrs);

                        Validatepmi_tpct(entity.pmi_tpct);

                        Validatepmi_tsel(entity.pmi_tsel);

                        Validatepmidesc(entity.pmidesc);

                        Validatepms_desc(entity.pms_desc);

                        Validateuse_rental(entity.use_rental);

                        // Runs once per added or modified entity, after all its column checks.
                        CheckExtendedRulesHook<EntityType>(current);
                    }
                }
            }
            // Success rests on the total broken-rule count. A null list runs no checks at all, so
            // the result then reflects only rules recorded before this call.
            return ErrorProviderBrokenRuleCount == 0;
        }

        /// <summary>
        /// Uses the one-argument IsEmpty. On failure the message is prefix + "evtcode" + suffix,
        /// with the underscore dropped, and it is recorded under the key "evt_code".
        /// </summary>
        public string Validateevt_code(string evt_code)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(evt_code))
            {
                EntityPropertyDisplayName = "evtcode";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evt_code", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// A bool can never be null, so whether false counts as empty is left entirely to
        /// mmType.IsEmpty.
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// Passes true as the second IsEmpty argument, as most string columns here do; keep each
        /// column's form when editing, since the one- and two-argument forms are mixed across
        /// columns of the same type.
        /// </summary>
        public string Validatemaster(string master)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(master, true))
            {
                EntityPropertyDisplayName = "master";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("master", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// Same shape as the other validators; only the display name "pmibap" and the key "pmi_bap"
        /// differ.
        /// </summary>
        public string Validatepmi_bap(string pmi_bap)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_bap, true))
            {
                EntityPropertyDisplayName = "pmibap";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_bap", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_bmin(string pmi_bmin)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_bmin, true))
            {
                EntityPropertyDisplayName = "pmibmin";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_bmin", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_cuser(string pmi_cuser)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_cuser, true))
            {
                EntityPropertyDisplayName = "pmicuser";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_cuser", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_eap(string pmi_eap)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_eap, true))
            {
                EntityPropertyDisplayName = "pmieap";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_eap", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_ehr(string pmi_ehr)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_ehr, true))
            {
                EntityPropertyDisplayName = "pmiehr";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_ehr", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_emin(string pmi_emin)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_emin, true))
            {
                EntityPropertyDisplayName = "pmiemin";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_emin", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// A nullable decimal, so null reaches IsEmpty here along with any numeric value.
        /// </summary>
        public string Validatepmi_fixed(decimal? pmi_fixed)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_fixed, true))
            {
                EntityPropertyDisplayName = "pmifixed";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_fixed", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// A non-nullable decimal, so the outcome depends only on how IsEmpty treats the numeric
        /// value it receives.
        /// </summary>
        public string Validatepmi_gcos(decimal pmi_gcos)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_gcos, true))
            {
                EntityPropertyDisplayName = "pmigcos";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_gcos", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_ggrs(decimal pmi_ggrs)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_ggrs, true))
            {
                EntityPropertyDisplayName = "pmiggrs";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_ggrs", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_gpct(decimal pmi_gpct)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_gpct, true))
            {
                EntityPropertyDisplayName = "pmigpct";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_gpct", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_gsel(decimal pmi_gsel)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_gsel, true))
            {
                EntityPropertyDisplayName = "pmigsel";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_gsel", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// Uses the one-argument form, unlike most other string columns here.
        /// </summary>
        public string Validatepmi_master(string pmi_master)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_master))
            {
                EntityPropertyDisplayName = "pmimaster";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_master", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_note(string pmi_note)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_note, true))
            {
                EntityPropertyDisplayName = "pminote";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_note", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// A nullable decimal checked with the one-argument form, unlike pmi_fixed, which passes
        /// true.
        /// </summary>
        public string Validatepmi_serv(decimal? pmi_serv)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_serv))
            {
                EntityPropertyDisplayName = "pmiserv";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_serv", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_tcos(decimal pmi_tcos)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_tcos, true))
            {
                EntityPropertyDisplayName = "pmitcos";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_tcos", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_tgrs(decimal pmi_tgrs)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_tgrs, true))
            {
                EntityPropertyDisplayName = "pmitgrs";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_tgrs", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_tpct(decimal pmi_tpct)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_tpct, true))
            {
                EntityPropertyDisplayName = "pmitpct";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_tpct", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepmi_tsel(decimal pmi_tsel)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmi_tsel, true))
            {
                EntityPropertyDisplayName = "pmitsel";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_tsel", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// The display name matches the key exactly, so this message shows the column name
        /// unchanged.
        /// </summary>
        public string Validatepmidesc(string pmidesc)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pmidesc))
            {
                EntityPropertyDisplayName = "pmidesc";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmidesc", brokenRule);
            }

            return brokenRule;
        }

        public string Validatepms_desc(string pms_desc)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(pms_desc, true))
            {
                EntityPropertyDisplayName = "pmsdesc";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pms_desc", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// A nullable bool checked with the one-argument form, unlike the non-nullable IsActive.
        /// </summary>
        public string Validateuse_rental(bool? use_rental)
        {
            // rule for required column.
            string brokenRule;
            brokenRule = null;

            if (mmType.IsEmpty(use_rental))
            {
                EntityPropertyDisplayName = "userental";
                brokenRule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("use_rental", brokenRule);
            }

            return brokenRule;
        }

        /// <summary>
        /// Has no body, so no rules run beyond the column checks; per-entity rules placed here run
        /// after those checks, only for added or modified rows.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }
    }
}
