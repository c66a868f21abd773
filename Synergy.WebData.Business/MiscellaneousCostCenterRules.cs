/*
 * Checks miscellaneous cost center entities before they are saved. For each entity in a list,
 * per-property checks record a "required field" broken rule whenever a value is empty. An extended
 * hook then rejects a newly added record whose misid, costcenter and locate already match a row in
 * the miscost table. Every check returns its message, or null when the rule holds, and also
 * registers it with the base class's error provider. The list passes only when the base's
 * broken-rule count is zero after all entities are checked.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
namespace Synergy.WebData.Business
{
    public class MiscellaneousCostCenterRules : ABusinessRule
    {
        // constructor
        public MiscellaneousCostCenterRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            this.EntityCentric = true;
            HookConstructor();

        }
        // abstract method overrides
        // run rules for all entities in the entity list
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Entities are checked in list order with no early exit, so broken rules from every
            // entity pile up before the result is decided. Each entity must be a
            // MiscellaneousCostCenterEntity: for any other type the "as" cast below yields null,
            // and the first property read throws NullReferenceException.
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is updated on every pass, before any of this entity's checks add
                // rules.
                this.CurrentEntity = entity as mmBusinessEntity;
                // execute locally defined error checking methods named using pattern: Validate<PropertyName>
                MiscellaneousCostCenterEntity currentEntity = entity as MiscellaneousCostCenterEntity;
                // Validate bin Property
                this.Validatebin(currentEntity.bin);
                // Validate commtd Property
                this.Validatecommtd(currentEntity.commtd);
                // Validate costcenter Property
                this.Validatecostcenter(currentEntity.costcenter);
                // Validate locate Property
                this.Validatelocate(currentEntity.locate);
                // Validate mis_cuser Property
                this.Validatemis_cuser(currentEntity.mis_cuser);
                // Validate mis_inve Property
                this.Validatemis_inve(currentEntity.mis_inve);
                // Validate mis_order Property
                this.Validatemis_order(currentEntity.mis_order);
                // Validate mis_org_in Property
                this.Validatemis_org_in(currentEntity.mis_org_in);
                // Validate mis_par Property
                this.Validatemis_par(currentEntity.mis_par);
                // Validate mis_seq Property
                this.Validatemis_seq(currentEntity.mis_seq);
                // Validate misid Property
                this.Validatemisid(currentEntity.misid);
                // Validate on_order Property
                this.Validateon_order(currentEntity.on_order);
                // Validate rack Property
                this.Validaterack(currentEntity.rack);
                // Validate row Property
                this.Validaterow(currentEntity.row);
                // Validate ven_code Property
                this.Validateven_code(currentEntity.ven_code);
                // Runs after the property checks for the same entity. Its uniqueness check can add
                // a second rule under "misid" on top of any required-field rule.
                this.CheckExtendedRulesHook<EntityType>(entity);
            }

            // The result comes only from the base's broken-rule count. For example, one entity
            // with an empty bin and a duplicate key adds two rules, so the count is 2 and the
            // method returns false.
            return (base.ErrorProviderBrokenRuleCount == 0);
        }
        // rule checking property methods
        public string Validatebin(String bin)
        {
            // Stays null when the value is present, so callers can treat null as "rule holds".
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(bin, true))
            {
                // The display name is set before the message is built because the message reads it
                // back from the base property. It is shared state that each check overwrites.
                base.EntityPropertyDisplayName = "bin";
                // The message is the base's required-field prefix, then the display name, then the
                // suffix.
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                // The rule is keyed by the property name, so the error provider can tie the
                // message to that field.
                this.AddErrorProviderBrokenRule("bin", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validatecommtd(Decimal? commtd)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(commtd, true))
            {
                base.EntityPropertyDisplayName = "commtd";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("commtd", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validatecostcenter(String costcenter)
        {
            String brokenRuleMessage = null;
            // Unlike bin, rack and row, costcenter and locate call IsEmpty without the second
            // argument.
            if (mmType.IsEmpty(costcenter) == true)
            {
                base.EntityPropertyDisplayName = "costcenter";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("costcenter", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validatelocate(String locate)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(locate) == true)
            {
                base.EntityPropertyDisplayName = "locate";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("locate", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        /// <summary>
        /// The only check here that takes a DateTime?. The value is boxed to object before the
        /// emptiness test.
        /// </summary>
        public string Validatemis_create(DateTime? mis_create)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty((object)mis_create))
            {
                // Display names drop the underscores ("miscreate"), while the rule key keeps the
                // property name ("mis_create"). The same split applies to every underscored
                // property below.
                base.EntityPropertyDisplayName = "miscreate";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("mis_create", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validatemis_cuser(String mis_cuser)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(mis_cuser, true))
            {
                base.EntityPropertyDisplayName = "miscuser";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("mis_cuser", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validatemis_inve(Decimal? mis_inve)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(mis_inve, true))
            {
                base.EntityPropertyDisplayName = "misinve";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("mis_inve", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validatemis_order(Decimal? mis_order)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(mis_order, true))
            {
                base.EntityPropertyDisplayName = "misorder";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("mis_order", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validatemis_org_in(Decimal? mis_org_in)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(mis_org_in, true))
            {
                base.EntityPropertyDisplayName = "misorgin";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("mis_org_in", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validatemis_par(Decimal? mis_par)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(mis_par, true))
            {
                base.EntityPropertyDisplayName = "mispar";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("mis_par", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validatemis_seq(Decimal? mis_seq)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(mis_seq, true))
            {
                base.EntityPropertyDisplayName = "misseq";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("mis_seq", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        /// <summary>
        /// misid is a non-nullable Int32, so it can never be null. IsEmpty is called on the plain
        /// value with no second argument.
        /// </summary>
        public string Validatemisid(Int32 misid)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(misid))
            {
                base.EntityPropertyDisplayName = "misid";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("misid", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validateon_order(Decimal? on_order)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(on_order, true))
            {
                base.EntityPropertyDisplayName = "onorder";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("on_order", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validaterack(String rack)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(rack, true))
            {
                base.EntityPropertyDisplayName = "rack";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("rack", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validaterow(String row)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(row, true))
            {
                base.EntityPropertyDisplayName = "row";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("row", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public string Validateven_code(Decimal? ven_code)
        {
            String brokenRuleMessage = null;
            if (mmType.IsEmpty(ven_code, true))
            {
                base.EntityPropertyDisplayName = "vencode";
                brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("ven_code", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            // Cast with "as". If the entity is not a MiscellaneousCostCenterEntity, null reaches
            // ValidateUniqueIndex, and its first member access throws.
            MiscellaneousCostCenterEntity entity = currentEntity as MiscellaneousCostCenterEntity;

            ValidateUniqueIndex(entity);
        }

        #region UNIQUE_INDEX_VALIDATION
        public string ValidateUniqueIndex(MiscellaneousCostCenterEntity entity)
        {
            string RuleMessage = null;
            // The entity's business object is cast to MiscellaneousCostCenter to reach its data
            // access object, which runs the lookup.
            MiscellaneousCostCenter MiscellaneousCostCenter = entity.GetBusinessObject() as MiscellaneousCostCenter;
            // Only rows in the Added state are looked up. Rows in any other DataRowState skip the
            // query and return null.
            if (entity.GetDataRow().RowState == DataRowState.Added)
            {
                mmDataAccessBase mmDa = MiscellaneousCostCenter.GetDataAccessObject();

                // misid goes in as a bare integer. costcenter and locate are quoted with each
                // single quote doubled, and null becomes the empty string. For example, misid 7,
                // costcenter O'Hare and locate null give WHERE [misid] = 7 AND [costcenter] =
                // 'O''Hare' AND [locate] = ''.
                string SelectSql = string.Format("SELECT 'x' FROM [miscost] WHERE [misid] = {0} AND [costcenter] = '{1}' AND [locate] = '{2}'", entity.misid, (entity.costcenter ?? string.Empty).Replace("'", "''"), (entity.locate ?? string.Empty).Replace("'", "''"));
                System.Data.DataSet ds = new System.Data.DataSet();
                // The result goes into a table named "Check" in a fresh DataSet. Only the row
                // count matters, since the query selects a constant.
                mmDa.FillDataSet(ds, SelectSql, "Check");
                // Any returned row means another record already has the same key.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The duplicate is reported against misid, one of the three key columns.
                    base.EntityPropertyDisplayName = "misid";
                    // The message shows the unescaped values, with null costcenter or locate shown
                    // as empty.
                    RuleMessage = string.Format("Record already exists for Miscellaneous ID: {0}, Costcenter: {1} and Location: {2}",
                                         entity.misid, entity.costcenter ?? string.Empty, entity.locate ?? string.Empty);
                    this.AddErrorProviderBrokenRule("misid", RuleMessage);
                }

            }
            // Null when the row is not newly added or no match was found. Otherwise it is the
            // duplicate message, which has also been registered as a broken rule.
            return RuleMessage;
        }
        #endregion UNIQUE_INDEX_VALIDATION
    }
}
