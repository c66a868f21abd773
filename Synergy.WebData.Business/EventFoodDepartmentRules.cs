/*
 * Checks EventFoodDepartmentEntity records field by field and reports each missing required value
 * as a broken rule on the shared rule host. CheckRulesHook walks the entity list and, for each
 * item, sets CurrentEntity, runs 31 single-field validators in a fixed order and then calls the
 * extended-rules hook. Each validator tests one value with mmType.IsEmpty. On failure it sets the
 * shared EntityPropertyDisplayName, builds a message from the inherited prefix and suffix, and
 * records it under the field's key. The overall result is read from ErrorProviderBrokenRuleCount
 * after the loop, so rules from any entity or from the extended hook affect it.
 */
using System.Runtime.CompilerServices;
using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// This is a custom business rule class for the EventFoodDepartmentEntity entity.
    /// </summary>
    public class EventFoodDepartmentRules : ABusinessRule
    {
        #region Constructor

        /// <summary>
        /// The host object goes straight to the base class. The body only sets one inherited flag
        /// and then calls the inherited constructor hook, so any setup in a subclass or in the hook
        /// sees the flag already set.
        /// </summary>
        public EventFoodDepartmentRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // Assigned before HookConstructor so that code run from the hook sees EntityCentric as
            // true rather than its default.
            EntityCentric = true;
            // Called last in the constructor, after the base is built and EntityCentric is set.
            HookConstructor();
        }

        #endregion Constructor

        #region CheckRulesHook

        /// <summary>
        /// Validates every item in entityList and returns true only when the inherited broken-rule
        /// count is zero afterwards. Failures are not returned one by one; they build up through
        /// AddErrorProviderBrokenRule calls inside the validators.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Every entity in the list is checked even after an earlier one has failed, so one
            // call can add rules for several entities.
            foreach (EntityType workEntity in entityList)
            {
                // Set for each item before its validators run, so CurrentEntity matches the entity
                // being checked while its rules are added and while the extended hook runs.
                CurrentEntity = workEntity as mmBusinessEntity;
                // The as cast yields null for any item that is not an EventFoodDepartmentEntity.
                // The property reads on the next lines would then throw NullReferenceException, so
                // the list must hold only this entity type.
                var entity = workEntity as EventFoodDepartmentEntity;
                // The validators do not short-circuit. A record with three empty fields adds three
                // broken rules, in the order of these calls, and their return values are ignored
                // here.
                Validatebud_prob(entity.bud_prob);
                Validateclosed(entity.closed);
                Validatecsi_code(entity.csi_code);
                Validatecusid(entity.cusid);
                Validatediet_prob(entity.diet_prob);
                Validateevt_code(entity.evt_code);
                Validatemarkup(entity.markup);
                Validatemen_bap(entity.men_bap);
                Validatemen_bhr(entity.men_bhr);
                Validatemen_bmin(entity.men_bmin);
                Validatemen_eap(entity.men_eap);
                Validatemen_ehr(entity.men_ehr);
                Validatemen_emin(entity.men_emin);
                Validatemen_fixed(entity.men_fixed);
                Validatemen_gcos(entity.men_gcos);
                Validatemen_ggrs(entity.men_ggrs);
                Validatemen_gpct(entity.men_gpct);
                Validatemen_gsel(entity.men_gsel);
                Validatemen_serv(entity.men_serv);
                Validatemen_tcos(entity.men_tcos);
                Validatemen_tgrs(entity.men_tgrs);
                Validatemen_tpct(entity.men_tpct);
                Validatemen_tsel(entity.men_tsel);
                Validatemendesc(entity.mendesc);
                Validatemenid(entity.menid);
                Validatemlt_code(entity.mlt_code);
                Validatenut_prob(entity.nut_prob);
                Validateport_size(entity.port_size);
                Validatereq_guests(entity.req_guests);
                Validatewarning(entity.warning);
                Validateweekday(entity.weekday);
                // Runs after all field checks for the same entity. Rules it adds are counted by
                // the check on the return line, because the count is read only after the loop
                // ends.
                CheckExtendedRulesHook(workEntity);
            }
            // If the count was already above zero before this call, the result is false even when
            // every entity here passes. Whether the count is cleared between calls is decided
            // outside this class.
            return ErrorProviderBrokenRuleCount == 0;
        }

        #endregion CheckRulesHook

        #region NonMenuMethods

        /// <summary>
        /// Returns null when the value passes and the message text when it fails, so a caller can
        /// check one field without reading the broken-rule collection. The rule is recorded either
        /// way a failure happens.
        /// </summary>
        public string Validatebud_prob(bool? bud_prob)
        {
            string message = null;
            // Uses the one-argument IsEmpty overload, as do the other bool? checks, mendesc and
            // menid. Most other fields pass true as a second argument.
            if (mmType.IsEmpty(bud_prob))
            {
                // The display name is a shared inherited property that each failing validator
                // overwrites. After a call it holds the label of the last failed field, not of
                // every failure.
                EntityPropertyDisplayName = "budprob";
                // For example, with prefix P and suffix S the message becomes P + "budprob" + S.
                // The label is the key with its underscore removed, here "budprob" for "bud_prob".
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument is the field key, spelled as the entity property with its
                // underscore, so the error can be tied to that field.
                AddErrorProviderBrokenRule("bud_prob", message);
            }
            // Stays null when the value was not empty, since message is only assigned inside the
            // if.
            return message;
        }

        public string Validateclosed(bool? closed)
        {
            string message = null;
            if (mmType.IsEmpty(closed))
            {
                EntityPropertyDisplayName = "closed";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("closed", message);
            }
            return message;
        }

        /// <summary>
        /// Same pattern for a nullable decimal. The two-argument IsEmpty overload decides what
        /// counts as empty here.
        /// </summary>
        public string Validatecsi_code(decimal? csi_code)
        {
            string message = null;
            if (mmType.IsEmpty(csi_code, true))
            {
                EntityPropertyDisplayName = "csicode";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("csi_code", message);
            }
            return message;
        }

        /// <summary>
        /// A nullable int field, checked with the same two-argument overload as the decimal and
        /// string fields.
        /// </summary>
        public string Validatecusid(int? cusid)
        {
            string message = null;
            if (mmType.IsEmpty(cusid, true))
            {
                EntityPropertyDisplayName = "cusid";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cusid", message);
            }
            return message;
        }

        public string Validatediet_prob(bool? diet_prob)
        {
            string message = null;
            if (mmType.IsEmpty(diet_prob))
            {
                EntityPropertyDisplayName = "dietprob";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("diet_prob", message);
            }
            return message;
        }

        /// <summary>
        /// String fields use the two-argument overload. Whether blank or whitespace text counts as
        /// empty is decided by mmType.IsEmpty.
        /// </summary>
        public string Validateevt_code(string evt_code)
        {
            string message = null;
            if (mmType.IsEmpty(evt_code, true))
            {
                EntityPropertyDisplayName = "evtcode";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evt_code", message);
            }
            return message;
        }

        public string Validatemarkup(decimal? markup)
        {
            string message = null;
            if (mmType.IsEmpty(markup, true))
            {
                EntityPropertyDisplayName = "markup";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("markup", message);
            }
            return message;
        }

        public string Validatemen_bap(string men_bap)
        {
            string message = null;
            if (mmType.IsEmpty(men_bap, true))
            {
                EntityPropertyDisplayName = "menbap";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_bap", message);
            }
            return message;
        }

        public string Validatemen_bhr(string men_bhr)
        {
            string message = null;
            if (mmType.IsEmpty(men_bhr, true))
            {
                EntityPropertyDisplayName = "menbhr";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_bhr", message);
            }
            return message;
        }

        public string Validatemen_bmin(string men_bmin)
        {
            string message = null;
            if (mmType.IsEmpty(men_bmin, true))
            {
                EntityPropertyDisplayName = "menbmin";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_bmin", message);
            }
            return message;
        }

        /// <summary>
        /// Its key "men_desc" differs from the "mendesc" key used by Validatemendesc, but its
        /// display label "mendesc" is the same. A message built here reads the same as one from
        /// that method while being recorded under another key.
        /// </summary>
        public string Validatemen_desc(string men_desc)
        {
            string message = null;
            if (mmType.IsEmpty(men_desc, true))
            {
                EntityPropertyDisplayName = "mendesc";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_desc", message);
            }
            return message;
        }

        public string Validatemen_eap(string men_eap)
        {
            string message = null;
            if (mmType.IsEmpty(men_eap, true))
            {
                EntityPropertyDisplayName = "meneap";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_eap", message);
            }
            return message;
        }

        public string Validatemen_ehr(string men_ehr)
        {
            string message = null;
            if (mmType.IsEmpty(men_ehr, true))
            {
                EntityPropertyDisplayName = "menehr";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_ehr", message);
            }
            return message;
        }

        public string Validatemen_emin(string men_emin)
        {
            string message = null;
            if (mmType.IsEmpty(men_emin, true))
            {
                EntityPropertyDisplayName = "menemin";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_emin", message);
            }
            return message;
        }

        public string Validatemen_fixed(decimal? men_fixed)
        {
            string message = null;
            if (mmType.IsEmpty(men_fixed, true))
            {
                EntityPropertyDisplayName = "menfixed";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_fixed", message);
            }
            return message;
        }

        /// <summary>
        /// This parameter is a non-nullable decimal, unlike the decimal? fields above, so a null
        /// can never reach this check.
        /// </summary>
        public string Validatemen_gcos(decimal men_gcos)
        {
            string message = null;
            // The cast wraps the value in decimal? so the same nullable overload is chosen as for
            // the other decimal fields. Because the wrapped value always has a value, only what
            // IsEmpty treats as empty for a present decimal can fail it.
            if (mmType.IsEmpty((decimal?)men_gcos, true))
            {
                EntityPropertyDisplayName = "mengcos";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_gcos", message);
            }
            return message;
        }

        public string Validatemen_ggrs(decimal men_ggrs)
        {
            string message = null;
            if (mmType.IsEmpty((decimal?)men_ggrs, true))
            {
                EntityPropertyDisplayName = "menggrs";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_ggrs", message);
            }
            return message;
        }

        public string Validatemen_gpct(decimal men_gpct)
        {
            string message = null;
            if (mmType.IsEmpty((decimal?)men_gpct, true))
            {
                EntityPropertyDisplayName = "mengpct";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_gpct", message);
            }
            return message;
        }

        public string Validatemen_gsel(decimal men_gsel)
        {
            string message = null;
            if (mmType.IsEmpty((decimal?)men_gsel, true))
            {
                EntityPropertyDisplayName = "mengsel";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_gsel", message);
            }
            return message;
        }

        /// <summary>
        /// Follows the same pattern as the other string checks, recording under the key "men_note"
        /// with the label "mennote".
        /// </summary>
        public string Validatemen_note(string men_note)
        {
            string message = null;
            if (mmType.IsEmpty(men_note, true))
            {
                EntityPropertyDisplayName = "mennote";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_note", message);
            }
            return message;
        }

        /// <summary>
        /// A decimal? field, so unlike the men_g* and men_t* checks a null value can reach IsEmpty
        /// here.
        /// </summary>
        public string Validatemen_serv(decimal? men_serv)
        {
            string message = null;
            if (mmType.IsEmpty(men_serv, true))
            {
                EntityPropertyDisplayName = "menserv";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_serv", message);
            }
            return message;
        }

        /// <summary>
        /// Non-nullable like the men_g* checks and wrapped in the same decimal? cast. Only
        /// IsEmpty's rule for a present value can fail it.
        /// </summary>
        public string Validatemen_tcos(decimal men_tcos)
        {
            string message = null;
            if (mmType.IsEmpty((decimal?)men_tcos, true))
            {
                EntityPropertyDisplayName = "mentcos";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_tcos", message);
            }
            return message;
        }

        public string Validatemen_tgrs(decimal men_tgrs)
        {
            string message = null;
            if (mmType.IsEmpty((decimal?)men_tgrs, true))
            {
                EntityPropertyDisplayName = "mentgrs";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_tgrs", message);
            }
            return message;
        }

        public string Validatemen_tpct(decimal men_tpct)
        {
            string message = null;
            if (mmType.IsEmpty((decimal?)men_tpct, true))
            {
                EntityPropertyDisplayName = "mentpct";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_tpct", message);
            }
            return message;
        }

        public string Validatemen_tsel(decimal men_tsel)
        {
            string message = null;
            if (mmType.IsEmpty((decimal?)men_tsel, true))
            {
                EntityPropertyDisplayName = "mentsel";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("men_tsel", message);
            }
            return message;
        }

        /// <summary>
        /// This string check uses the one-argument overload, unlike the other string fields. The
        /// same text can therefore be judged differently here than in Validatemen_desc.
        /// </summary>
        public string Validatemendesc(string mendesc)
        {
            string message = null;
            // No second argument is passed, so the overload's default handling of strings applies.
            if (mmType.IsEmpty(mendesc))
            {
                EntityPropertyDisplayName = "mendesc";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mendesc", message);
            }
            return message;
        }

        /// <summary>
        /// The parameter is a plain int, so null is impossible. The one-argument overload decides
        /// which int values count as empty.
        /// </summary>
        public string Validatemenid(int menid)
        {
            string message = null;
            if (mmType.IsEmpty(menid))
            {
                EntityPropertyDisplayName = "menid";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("menid", message);
            }
            return message;
        }

        /// <summary>
        /// String field using the two-argument overload, recorded under "mlt_code" with the label
        /// "mltcode".
        /// </summary>
        public string Validatemlt_code(string mlt_code)
        {
            string message = null;
            if (mmType.IsEmpty(mlt_code, true))
            {
                EntityPropertyDisplayName = "mltcode";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mlt_code", message);
            }
            return message;
        }

        /// <summary>
        /// Same bool? pattern as bud_prob and diet_prob, using the one-argument overload.
        /// </summary>
        public string Validatenut_prob(bool? nut_prob)
        {
            string message = null;
            if (mmType.IsEmpty(nut_prob))
            {
                EntityPropertyDisplayName = "nutprob";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("nut_prob", message);
            }
            return message;
        }

        /// <summary>
        /// A string field, checked with the two-argument overload like the other code and time text
        /// fields.
        /// </summary>
        public string Validateport_size(string port_size)
        {
            string message = null;
            if (mmType.IsEmpty(port_size, true))
            {
                EntityPropertyDisplayName = "portsize";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("port_size", message);
            }
            return message;
        }

        /// <summary>
        /// A decimal? field, so it can be null when the entity value is unset, and it uses the
        /// two-argument overload.
        /// </summary>
        public string Validatereq_guests(decimal? req_guests)
        {
            string message = null;
            if (mmType.IsEmpty(req_guests, true))
            {
                EntityPropertyDisplayName = "reqguests";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("req_guests", message);
            }
            return message;
        }

        /// <summary>
        /// Same string pattern. An empty warning value is reported as a missing required field, not
        /// skipped.
        /// </summary>
        public string Validatewarning(string warning)
        {
            string message = null;
            if (mmType.IsEmpty(warning, true))
            {
                EntityPropertyDisplayName = "warning";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("warning", message);
            }
            return message;
        }

        /// <summary>
        /// The value is a decimal? rather than a string or an enum, so it gets the nullable decimal
        /// overload like req_guests.
        /// </summary>
        public string Validateweekday(decimal? weekday)
        {
            string message = null;
            // Failure adds the "weekday" rule. This is the last validator CheckRulesHook runs
            // before the extended hook.
            if (mmType.IsEmpty(weekday, true))
            {
                EntityPropertyDisplayName = "weekday";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("weekday", message);
            }
            return message;
        }

        # endregion NonMenuMethods

        #region ExtendedRulesRegion

        /// <summary>
        /// Use this region to add additional validation rules that are not included in the Entity Factory's validation methods.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

        #endregion ExtendedRulesRegion
    }
}
