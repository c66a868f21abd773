/*
 * Checks each entity in a binding list for required values across twenty-one of its properties and
 * records a broken rule for every one found empty. CheckRulesHook walks the list, points
 * CurrentEntity at each item, casts it to EventMiscellaneousDepartmentEntity and passes every
 * property to its matching Validate method, then calls CheckExtendedRulesHook. Each Validate
 * method asks mmType.IsEmpty about its value and, when it is empty, sets the shared
 * EntityPropertyDisplayName, builds a required-field message and adds it under the property name.
 * The overall result is true only when the broken-rule count is zero after the loop.
 */
namespace Synergy.WebData.Business {
    #region BizRules
    /// <summary>
    /// Declares no fields of its own; CurrentEntity, EntityPropertyDisplayName, the broken-rule
    /// count and the message prefix and suffix it reads and writes are all inherited.
    /// </summary>
    public class EventMiscellaneousDepartmentRules : ABusinessRule {
        /// <summary>
        /// Passes the host straight to the base constructor, then sets EntityCentric before calling
        /// HookConstructor, so that hook runs with the flag already true.
        /// </summary>
        public EventMiscellaneousDepartmentRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(
            hostObject) {
            this.EntityCentric = true;
            HookConstructor();
        }
        /// <summary>
        /// Runs every check for every item in list order and never stops early, so one entity with
        /// several empty fields adds one broken rule per field, and an empty list runs no check at
        /// all.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList) {
            foreach (EntityType localEntity in entityList) {
                // CurrentEntity is set before the checks and the extended hook, so anything
                // reading it while they run sees this item; the as cast leaves it null for an item
                // that is not an mmBusinessEntity.
                this.CurrentEntity = localEntity as MiraLix.MM.Main.Business.mmBusinessEntity;
                // Each item must be an EventMiscellaneousDepartmentEntity: otherwise the as cast
                // yields null and the first property read below throws a NullReferenceException.
                EventMiscellaneousDepartmentEntity entity = localEntity as EventMiscellaneousDepartmentEntity;
                // The order of these calls is the order broken rules are added; each returned
                // message is discarded here because the method has already recorded it.
                this.Validateevt_code((System.String) entity.evt_code);
                this.Validatepmi_bap((System.String) entity.pmi_bap);
                this.Validatepmi_bmin((System.String) entity.pmi_bmin);
                this.Validatepmi_eap((System.String) entity.pmi_eap);
                this.Validatepmi_ehr((System.String) entity.pmi_ehr);
                this.Validatepmi_emin((System.String) entity.pmi_emin);
                // pmi_fixed and pmi_serv are already nullable, so a null value goes to IsEmpty as
                // it is.
                this.Validatepmi_fixed((System.Decimal?) entity.pmi_fixed);
                // Non-nullable decimals and the int can never be null here, so only IsEmpty's
                // judgement of the value itself can flag them.
                this.Validatepmi_gcos((System.Decimal) entity.pmi_gcos);
                this.Validatepmi_ggrs((System.Decimal) entity.pmi_ggrs);
                this.Validatepmi_gpct((System.Decimal) entity.pmi_gpct);
                this.Validatepmi_gsel((System.Decimal) entity.pmi_gsel);
                this.Validatepmi_note((System.String) entity.pmi_note);
                this.Validatepmi_serv((System.Decimal?) entity.pmi_serv);
                this.Validatepmi_tcos((System.Decimal) entity.pmi_tcos);
                this.Validatepmi_tgrs((System.Decimal) entity.pmi_tgrs);
                this.Validatepmi_tpct((System.Decimal) entity.pmi_tpct);
                this.Validatepmi_tsel((System.Decimal) entity.pmi_tsel);
                this.Validatepmidesc((System.String) entity.pmidesc);
                this.Validatepmisid((System.Int32) entity.pmisid);
                this.Validatepms_desc((System.String) entity.pms_desc);
                this.Validateuse_rental((System.String) entity.use_rental);
                // Runs last for each item, after all field checks, with CurrentEntity still
                // pointing at it.
                this.CheckExtendedRulesHook(localEntity);
            } //end foreach currentEntity
            // The count is not reset in this method, so the result also reflects any broken rules
            // recorded before the loop began; with an empty list it reflects only those.
            return (this.ErrorProviderBrokenRuleCount == 0);
        }

        /// <summary>
        /// Returns null when evt_code passes, or the required-field message it also records. For
        /// example, an empty evt_code sets the display name to evtcode, returns
        /// RequiredFieldMessagePrefix + "evtcode" + RequiredFieldMessageSuffix and adds that text
        /// under the key evt_code. Every Validate method below follows this shape with its own
        /// names.
        /// </summary>
        public System.String Validateevt_code(System.String evt_code) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(evt_code, true)) {
                // The display name is shared state written only on failure, so after a run it
                // holds the name of the last field that failed, not of the last field checked.
                this.EntityPropertyDisplayName = @"evtcode";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The broken rule is keyed by the exact property name, with its underscore, while
                // the message carries the underscore-free display name set above.
                AddErrorProviderBrokenRule("evt_code",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_bap(System.String pmi_bap) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmi_bap, true)) {
                this.EntityPropertyDisplayName = @"pmibap";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_bap",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_bmin(System.String pmi_bmin) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmi_bmin, true)) {
                this.EntityPropertyDisplayName = @"pmibmin";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_bmin",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_eap(System.String pmi_eap) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmi_eap, true)) {
                this.EntityPropertyDisplayName = @"pmieap";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_eap",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_ehr(System.String pmi_ehr) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmi_ehr, true)) {
                this.EntityPropertyDisplayName = @"pmiehr";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_ehr",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_emin(System.String pmi_emin) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmi_emin, true)) {
                this.EntityPropertyDisplayName = @"pmiemin";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_emin",
                                           result);
            }
            return result;
        }
        /// <summary>
        /// Takes a nullable decimal, so a null pmi_fixed reaches IsEmpty directly; returns null
        /// when the value passes.
        /// </summary>
        public System.String Validatepmi_fixed(System.Decimal? pmi_fixed) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmi_fixed, true)) {
                this.EntityPropertyDisplayName = @"pmifixed";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_fixed",
                                           result);
            }
            return result;
        }
        /// <summary>
        /// Receives a non-nullable decimal; the cast to decimal? below lets it go through the same
        /// IsEmpty form that Validatepmi_fixed uses with its nullable value.
        /// </summary>
        public System.String Validatepmi_gcos(System.Decimal pmi_gcos) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty((System.Decimal?) pmi_gcos, true)) {
                this.EntityPropertyDisplayName = @"pmigcos";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_gcos",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_ggrs(System.Decimal pmi_ggrs) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty((System.Decimal?) pmi_ggrs, true)) {
                this.EntityPropertyDisplayName = @"pmiggrs";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_ggrs",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_gpct(System.Decimal pmi_gpct) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty((System.Decimal?) pmi_gpct, true)) {
                this.EntityPropertyDisplayName = @"pmigpct";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_gpct",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_gsel(System.Decimal pmi_gsel) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty((System.Decimal?) pmi_gsel, true)) {
                this.EntityPropertyDisplayName = @"pmigsel";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_gsel",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_note(System.String pmi_note) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmi_note, true)) {
                this.EntityPropertyDisplayName = @"pminote";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_note",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_serv(System.Decimal? pmi_serv) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmi_serv, true)) {
                this.EntityPropertyDisplayName = @"pmiserv";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_serv",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_tcos(System.Decimal pmi_tcos) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty((System.Decimal?) pmi_tcos, true)) {
                this.EntityPropertyDisplayName = @"pmitcos";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_tcos",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_tgrs(System.Decimal pmi_tgrs) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty((System.Decimal?) pmi_tgrs, true)) {
                this.EntityPropertyDisplayName = @"pmitgrs";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_tgrs",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_tpct(System.Decimal pmi_tpct) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty((System.Decimal?) pmi_tpct, true)) {
                this.EntityPropertyDisplayName = @"pmitpct";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_tpct",
                                           result);
            }
            return result;
        }
        public System.String Validatepmi_tsel(System.Decimal pmi_tsel) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty((System.Decimal?) pmi_tsel, true)) {
                this.EntityPropertyDisplayName = @"pmitsel";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmi_tsel",
                                           result);
            }
            return result;
        }
        /// <summary>
        /// Unlike the string checks above, calls IsEmpty with only the value and no second
        /// argument, so whatever that argument changes there does not apply to pmidesc.
        /// </summary>
        public System.String Validatepmidesc(System.String pmidesc) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmidesc)) {
                this.EntityPropertyDisplayName = @"pmidesc";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmidesc",
                                           result);
            }
            return result;
        }
        /// <summary>
        /// Also uses the single-argument IsEmpty form, here on an int; a value IsEmpty treats as
        /// empty is reported under the key pmisid, with a display name identical to the key.
        /// </summary>
        public System.String Validatepmisid(System.Int32 pmisid) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pmisid)) {
                this.EntityPropertyDisplayName = @"pmisid";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pmisid",
                                           result);
            }
            return result;
        }
        /// <summary>
        /// The display name pmsdesc drops the underscore as the pmi fields do, while the
        /// broken-rule key stays pms_desc.
        /// </summary>
        public System.String Validatepms_desc(System.String pms_desc) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(pms_desc, true)) {
                this.EntityPropertyDisplayName = @"pmsdesc";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pms_desc",
                                           result);
            }
            return result;
        }
        /// <summary>
        /// Last of the field checks CheckRulesHook runs for each entity, so its broken rule, if
        /// any, is the last one added before the extended hook runs.
        /// </summary>
        public System.String Validateuse_rental(System.String use_rental) {
            System.String result = null;
            // IsEmpty
            if (MiraLix.MM.Main.mmType.IsEmpty(use_rental, true)) {
                this.EntityPropertyDisplayName = @"userental";
                result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("use_rental",
                                           result);
            }
            return result;
        }

        /// <summary>
        /// Adds no rules; CheckRulesHook calls it once per item after the field checks, so
        /// per-entity rules added here through AddErrorProviderBrokenRule would run with
        /// CurrentEntity set and count toward the returned result.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
        }
    }
    #endregion BizRules
}
