/********************************
Synergy RMS Validation Rule Class
Created: 2021/05/27
Modified: 2021/05/27
*********************************/
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using Synergy.WebData.Business;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Checks that a list of menu item option entities has every required field filled before they
    /// are accepted. CheckRulesHook walks the list, skips rows that are neither added nor modified,
    /// and calls one Validate method per field, then the extended hook. The whole pass succeeds
    /// only if no broken rule is counted. Each Validate method records its failure through
    /// AddErrorProviderBrokenRule, keyed by the entity property name, and also returns the message.
    /// The methods share the EntityPropertyDisplayName member, which each failing check overwrites.
    /// </summary>
    public class MenuItemOptionRules : ABusinessRule
    {
        #region Methods

        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so anything HookConstructor does
        /// already sees the flag as true.
        /// </summary>
        public MenuItemOptionRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            this.EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Returns true only when base.ErrorProviderBrokenRuleCount is zero after every added or
        /// modified entity has been checked. Unchanged and deleted rows are skipped entirely, so an
        /// empty list or a list of only unchanged rows returns true, unless the base count was
        /// already non-zero.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                // Each item is cast to mmBusinessEntity so its data row state can be read; the row
                // state decides whether the item is checked at all.
                CurrentEntity = entity as mmBusinessEntity ;
                // Only rows whose state is Added or Modified are validated; the state is read from
                // the row returned by GetDataRow, not from the entity's own fields.
                if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                {
                    // The list is assumed to hold MenuItemOptionEntity items. Any other entity
                    // type gives a null menuItemOption, and the first Validate call then throws.
                    var menuItemOption = entity as MenuItemOptionEntity;

                    // Every validator runs even after an earlier one fails, so one pass gathers
                    // all missing fields. Their returned messages are discarded here, because the
                    // broken rules are already recorded. opt_pk, pfi_create, pfi_cuser, pfi_edit
                    // and pfi_euser have no validator call.
                    Validateadv_deliv(menuItemOption.adv_deliv);
                    Validatemaster_id(menuItemOption.master_id);
                    Validatemenid(menuItemOption.menid);
                    Validatepage_break(menuItemOption.page_break);
                    Validatepfi_crat(menuItemOption.pfi_crat);
                    Validatepfi_fk(menuItemOption.pfi_fk);
                    Validatepfi_lcos(menuItemOption.pfi_lcos);
                    Validatepfi_port(menuItemOption.pfi_port);
                    Validatepfi_qy(menuItemOption.pfi_qy);
                    Validatepfi_rserv(menuItemOption.pfi_rserv);
                    Validatepfi_runit(menuItemOption.pfi_runit);
                    Validatepfi_ryield(menuItemOption.pfi_ryield);
                    Validatepfi_scale(menuItemOption.pfi_scale);
                    Validatepfi_serv(menuItemOption.pfi_serv);
                    Validatepfi_subpkg(menuItemOption.pfi_subpkg);
                    Validatepfi_ucos(menuItemOption.pfi_ucos);
                    Validatepfi_unit(menuItemOption.pfi_unit);
                    Validatepficode(menuItemOption.pficode);
                    Validaterec_tsel(menuItemOption.rec_tsel);
                    Validaterecdesc(menuItemOption.recdesc);
                    Validatesequence(menuItemOption.sequence);
                    Validatetsel_delta(menuItemOption.tsel_delta);
                    // Runs after the field checks for the same entity, so any extra rules see the
                    // field failures already recorded.
                    CheckExtendedRulesHook<EntityType>(entity);
                }
            }
            // The count covers all entities in this pass together, so one bad entity makes the
            // whole list fail.
            return base.ErrorProviderBrokenRuleCount == 0;
        }

        /// <summary>
        /// Returns null when a value is present and the message otherwise. Calling it directly
        /// still records a broken rule on failure. Example: a null adv_deliv gives
        /// RequiredFieldMessagePrefix + "advdeliv" + RequiredFieldMessageSuffix, recorded under
        /// "adv_deliv".
        /// </summary>
        public string Validateadv_deliv(decimal? adv_deliv)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(adv_deliv, true))
            {
                // The display name drops the underscore from the property name, and the broken
                // rule below keeps the underscored name that matches the entity property.
                EntityPropertyDisplayName = "advdeliv";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("adv_deliv", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Uses the one-argument IsEmpty form. On failure it reports "masterid" in the message and
        /// "master_id" as the rule key.
        /// </summary>
        public string Validatemaster_id(int? master_id)
        {
            string errorMessage = null;  

            if (mmType.IsEmpty(master_id))
            {
                EntityPropertyDisplayName = "masterid";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("master_id", errorMessage);  
            }
            return errorMessage;
        }
        /// <summary>
        /// Same one-argument check as master_id. "menid" has no underscore, so message name and
        /// rule key are the same.
        /// </summary>
        public string Validatemenid(int? menid)
        {
            string errorMessage = null;  

            if (mmType.IsEmpty(menid))
            {
                EntityPropertyDisplayName = "menid";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("menid", errorMessage);  
            }
            return errorMessage;
        }
        /// <summary>
        /// String check with IsEmpty(value, true). Example: a null page_break records the message
        /// under "page_break".
        /// </summary>
        public string Validatepage_break(string page_break)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(page_break, true))
            {
                EntityPropertyDisplayName = "pagebreak";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("page_break", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Decimal check with IsEmpty(value, true); the message uses "pficrat".
        /// </summary>
        public string Validatepfi_crat(decimal? pfi_crat)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_crat, true))
            {
                EntityPropertyDisplayName = "pficrat";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_crat", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Nullable int check using the one-argument IsEmpty form, like master_id and menid.
        /// </summary>
        public string Validatepfi_fk(int? pfi_fk)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_fk))
            {
                EntityPropertyDisplayName = "pfifk";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_fk", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Decimal check with IsEmpty(value, true); the message uses "pfilcos".
        /// </summary>
        public string Validatepfi_lcos(decimal? pfi_lcos)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_lcos, true))
            {
                EntityPropertyDisplayName = "pfilcos";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_lcos", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Decimal check with IsEmpty(value, true); the message uses "pfiport".
        /// </summary>
        public string Validatepfi_port(decimal? pfi_port)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_port, true))
            {
                EntityPropertyDisplayName = "pfiport";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_port", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Example: for a null pfi_qy, the message uses "pfiqy", the rule is keyed "pfi_qy", and
        /// the message is returned.
        /// </summary>
        public string Validatepfi_qy(decimal? pfi_qy)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_qy, true))
            {
                EntityPropertyDisplayName = "pfiqy";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_qy", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Decimal check with IsEmpty(value, true); the message uses "pfirserv".
        /// </summary>
        public string Validatepfi_rserv(decimal? pfi_rserv)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_rserv, true))
            {
                EntityPropertyDisplayName = "pfirserv";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_rserv", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// String check with IsEmpty(value, true); the message uses "pfirunit".
        /// </summary>
        public string Validatepfi_runit(string pfi_runit)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_runit, true))
            {
                EntityPropertyDisplayName = "pfirunit";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_runit", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Decimal check with IsEmpty(value, true); the message uses "pfiryield".
        /// </summary>
        public string Validatepfi_ryield(decimal? pfi_ryield)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_ryield, true))
            {
                EntityPropertyDisplayName = "pfiryield";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_ryield", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// The only bool check. It uses the one-argument IsEmpty form, and the message uses
        /// "pfiscale".
        /// </summary>
        public string Validatepfi_scale(bool? pfi_scale)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_scale))
            {
                EntityPropertyDisplayName = "pfiscale";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_scale", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Decimal check with IsEmpty(value, true); the message uses "pfiserv".
        /// </summary>
        public string Validatepfi_serv(decimal? pfi_serv)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_serv, true))
            {
                EntityPropertyDisplayName = "pfiserv";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_serv", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// String check with IsEmpty(value, true); the message uses "pfisubpkg".
        /// </summary>
        public string Validatepfi_subpkg(string pfi_subpkg)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_subpkg, true))
            {
                EntityPropertyDisplayName = "pfisubpkg";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_subpkg", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Decimal check with IsEmpty(value, true); the message uses "pfiucos".
        /// </summary>
        public string Validatepfi_ucos(decimal? pfi_ucos)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_ucos, true))
            {
                EntityPropertyDisplayName = "pfiucos";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_ucos", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// String check with IsEmpty(value, true); the message uses "pfiunit".
        /// </summary>
        public string Validatepfi_unit(string pfi_unit)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pfi_unit, true))
            {
                EntityPropertyDisplayName = "pfiunit";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pfi_unit", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// The display name and rule key are both "pficode", since the property name has no
        /// underscore.
        /// </summary>
        public string Validatepficode(string pficode)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(pficode, true))
            {
                EntityPropertyDisplayName = "pficode";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pficode", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Decimal check with IsEmpty(value, true); the message uses "rectsel".
        /// </summary>
        public string Validaterec_tsel(decimal? rec_tsel)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(rec_tsel, true))
            {
                EntityPropertyDisplayName = "rectsel";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rec_tsel", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// The only string check without the true argument to IsEmpty, so it behaves differently
        /// from the other string fields only where those two IsEmpty forms differ.
        /// </summary>
        public string Validaterecdesc(string recdesc)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(recdesc))
            {
                EntityPropertyDisplayName = "recdesc";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("recdesc", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Decimal check using the one-argument IsEmpty form, unlike most other decimal fields.
        /// </summary>
        public string Validatesequence(decimal? sequence)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(sequence))
            {
                EntityPropertyDisplayName = "sequence";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("sequence", errorMessage);
            }
            return errorMessage;
        }
        /// <summary>
        /// Last validator called by CheckRulesHook. After a pass in which it fails,
        /// EntityPropertyDisplayName is left as "tseldelta".
        /// </summary>
        public string Validatetsel_delta(decimal? tsel_delta)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(tsel_delta, true))
            {
                EntityPropertyDisplayName = "tseldelta";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("tsel_delta", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Called once per added or modified entity, after its field checks. It is empty here, so
        /// it adds no rules and does not affect the result.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {

        }
        #endregion
    }
}
