/*
 * Validates event equipment department entities by checking that each listed field is filled in.
 * CheckRulesHook walks the list, makes each item the current entity, runs one validator per field
 * and then the extended hook. A validator returns null when its value passes. On failure it builds
 * a required field message from the prefix, a display name and the suffix, and records a broken
 * rule under the field key. The overall check succeeds when the broken rule count is zero.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class EventEquipmentDepartmentRules : ABusinessRule
    {
        /// <summary>
        /// Marks the rules as entity centric before HookConstructor runs, so any setup placed in
        /// that hook sees the flag already set.
        /// </summary>
        public EventEquipmentDepartmentRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Each entity is checked in turn, and broken rules from every entity add to the same
        /// count. One empty field in any item of the list makes the whole call return false.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType obj in entityList)
            {
                CurrentEntity = obj as mmBusinessEntity;
                // The list must hold EventEquipmentDepartmentEntity items. The as cast gives null
                // for any other type, and the property reads below would then throw
                // NullReferenceException.
                var EventEquipmentDepartmentEntity = obj as EventEquipmentDepartmentEntity;
				Validateevt_code(EventEquipmentDepartmentEntity.evt_code);
				Validatepeq_bap(EventEquipmentDepartmentEntity.peq_bap);
				Validatepeq_bhr(EventEquipmentDepartmentEntity.peq_bhr);
				Validatepeq_bmin(EventEquipmentDepartmentEntity.peq_bmin);
				Validatepeq_clean(EventEquipmentDepartmentEntity.peq_clean);
				Validatepeq_eap(EventEquipmentDepartmentEntity.peq_eap);
				Validatepeq_ehr(EventEquipmentDepartmentEntity.peq_ehr);
				Validatepeq_emin(EventEquipmentDepartmentEntity.peq_emin);
				Validatepeq_fixed(EventEquipmentDepartmentEntity.peq_fixed);
				Validatepeq_gcos(EventEquipmentDepartmentEntity.peq_gcos);
				Validatepeq_ggrs(EventEquipmentDepartmentEntity.peq_ggrs);
				Validatepeq_gpct(EventEquipmentDepartmentEntity.peq_gpct);
				Validatepeq_gsel(EventEquipmentDepartmentEntity.peq_gsel);
				Validatepeq_inv(EventEquipmentDepartmentEntity.peq_inv);
				Validatepeq_lrent(EventEquipmentDepartmentEntity.peq_lrent);
				Validatepeq_serv(EventEquipmentDepartmentEntity.peq_serv);
				Validatepeq_srent(EventEquipmentDepartmentEntity.peq_srent);
				Validatepeq_tcos(EventEquipmentDepartmentEntity.peq_tcos);
				Validatepeq_tgrs(EventEquipmentDepartmentEntity.peq_tgrs);
				Validatepeq_tpct(EventEquipmentDepartmentEntity.peq_tpct);
				Validatepeq_tsel(EventEquipmentDepartmentEntity.peq_tsel);
				Validatepeqdesc(EventEquipmentDepartmentEntity.peqdesc);
				Validatepequid(EventEquipmentDepartmentEntity.pequid);
				Validaterent_fact(EventEquipmentDepartmentEntity.rent_fact);
				Validatespe_setup(EventEquipmentDepartmentEntity.spe_setup);
				Validatespe_takedo(EventEquipmentDepartmentEntity.spe_takedo);
				Validatespe_turnar(EventEquipmentDepartmentEntity.spe_turnar);
				Validateunitid(EventEquipmentDepartmentEntity.unitid);
				Validateuse_rental(EventEquipmentDepartmentEntity.use_rental);
                // Runs after the built-in field checks for the same entity, so extra rules added
                // there are counted together with them.
                CheckExtendedRulesHook(obj);
            }
            // True only when no broken rule has been recorded on this rule object.
            return ErrorProviderBrokenRuleCount == 0;
        }

		
		/// <summary>
		/// Every validator follows this same pattern. The display name is the field name without
		/// its underscores, and the rule key is the field name itself. For example, an empty
		/// evt_code sets the display name to evtcode and records the message under the key
		/// evt_code.
		/// </summary>
		public string Validateevt_code(string evt_code)
		{
			// Stays null when the value passes, so a caller can test the returned message against
			// null to see whether the field is valid.
			string errorMessage = null;
			if (mmType.IsEmpty(evt_code, true))
			{
				EntityPropertyDisplayName = "evtcode";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("evt_code", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_bap(string peq_bap)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_bap, true))
			{
				EntityPropertyDisplayName = "peqbap";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_bap", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_bhr(string peq_bhr)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_bhr, true))
			{
				EntityPropertyDisplayName = "peqbhr";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_bhr", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_bmin(string peq_bmin)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_bmin, true))
			{
				EntityPropertyDisplayName = "peqbmin";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_bmin", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// Nullable flags use the single-argument IsEmpty overload, with no second argument as the
		/// text and decimal checks have.
		/// </summary>
		public string Validatepeq_clean(bool? peq_clean)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_clean))
			{
				EntityPropertyDisplayName = "peqclean";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_clean", errorMessage);
			}
			return errorMessage;
		}


		/// <summary>
		/// This validator also uses peqdesc as its display name, but it records its rule under the
		/// key peq_desc. Validatepeqdesc uses the key peqdesc.
		/// </summary>
		public string Validatepeq_desc(string peq_desc)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_desc, true))
			{
				EntityPropertyDisplayName = "peqdesc";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_desc", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_eap(string peq_eap)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_eap, true))
			{
				EntityPropertyDisplayName = "peqeap";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_eap", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_ehr(string peq_ehr)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_ehr, true))
			{
				EntityPropertyDisplayName = "peqehr";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_ehr", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_emin(string peq_emin)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_emin, true))
			{
				EntityPropertyDisplayName = "peqemin";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_emin", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// A nullable decimal goes straight to IsEmpty with the same second argument that the text
		/// fields use.
		/// </summary>
		public string Validatepeq_fixed(decimal? peq_fixed)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_fixed, true))
			{
				EntityPropertyDisplayName = "peqfixed";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_fixed", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// The value is a non-nullable decimal and is converted to decimal? so it reaches the same
		/// IsEmpty overload as the nullable fields. The conversion itself never produces null.
		/// </summary>
		public string Validatepeq_gcos(decimal peq_gcos)
		{
			string errorMessage = null;
			if (mmType.IsEmpty((decimal?)peq_gcos, true))
			{
				EntityPropertyDisplayName = "peqgcos";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_gcos", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_ggrs(decimal peq_ggrs)
		{
			string errorMessage = null;
			if (mmType.IsEmpty((decimal?)peq_ggrs, true))
			{
				EntityPropertyDisplayName = "peqggrs";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_ggrs", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_gpct(decimal peq_gpct)
		{
			string errorMessage = null;
			if (mmType.IsEmpty((decimal?)peq_gpct, true))
			{
				EntityPropertyDisplayName = "peqgpct";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_gpct", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_gsel(decimal peq_gsel)
		{
			string errorMessage = null;
			if (mmType.IsEmpty((decimal?)peq_gsel, true))
			{
				EntityPropertyDisplayName = "peqgsel";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_gsel", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// Checked the same way as peq_clean, peq_lrent and peq_srent, through the nullable flag
		/// overload.
		/// </summary>
		public string Validatepeq_inv(bool? peq_inv)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_inv))
			{
				EntityPropertyDisplayName = "peqinv";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_inv", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_lrent(bool? peq_lrent)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_lrent))
			{
				EntityPropertyDisplayName = "peqlrent";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_lrent", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// Follows the same required text pattern, with the rule key peq_note and the display name
		/// peqnote.
		/// </summary>
		public string Validatepeq_note(string peq_note)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_note, true))
			{
				EntityPropertyDisplayName = "peqnote";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_note", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_serv(decimal? peq_serv)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_serv, true))
			{
				EntityPropertyDisplayName = "peqserv";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_serv", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_srent(bool? peq_srent)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_srent))
			{
				EntityPropertyDisplayName = "peqsrent";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_srent", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// Like the other non-nullable decimals, the value is converted to decimal? before the
		/// emptiness check.
		/// </summary>
		public string Validatepeq_tcos(decimal peq_tcos)
		{
			string errorMessage = null;
			if (mmType.IsEmpty((decimal?)peq_tcos, true))
			{
				EntityPropertyDisplayName = "peqtcos";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_tcos", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_tgrs(decimal peq_tgrs)
		{
			string errorMessage = null;
			if (mmType.IsEmpty((decimal?)peq_tgrs, true))
			{
				EntityPropertyDisplayName = "peqtgrs";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_tgrs", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_tpct(decimal peq_tpct)
		{
			string errorMessage = null;
			if (mmType.IsEmpty((decimal?)peq_tpct, true))
			{
				EntityPropertyDisplayName = "peqtpct";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_tpct", errorMessage);
			}
			return errorMessage;
		}

		public string Validatepeq_tsel(decimal peq_tsel)
		{
			string errorMessage = null;
			if (mmType.IsEmpty((decimal?)peq_tsel, true))
			{
				EntityPropertyDisplayName = "peqtsel";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_tsel", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// Unlike the other text validators, this one calls the IsEmpty extension directly on the
		/// string instead of mmType.IsEmpty. Its rule key and display name are both peqdesc.
		/// </summary>
		public string Validatepeqdesc(string peqdesc)
		{
			string errorMessage = null;
			// Calls IsEmpty as an extension method on the string value.
			if (peqdesc.IsEmpty())
			{
				EntityPropertyDisplayName = "peqdesc";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peqdesc", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// The integer id is nullable and goes through the single-argument IsEmpty overload, like
		/// the flags do.
		/// </summary>
		public string Validatepequid(int? pequid)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pequid))
			{
				EntityPropertyDisplayName = "pequid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pequid", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// rent_fact is a nullable decimal checked with the two-argument overload. Its display name
		/// drops the underscore, giving rentfact.
		/// </summary>
		public string Validaterent_fact(decimal? rent_fact)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(rent_fact, true))
			{
				EntityPropertyDisplayName = "rentfact";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("rent_fact", errorMessage);
			}
			return errorMessage;
		}

		public string Validatespe_setup(decimal? spe_setup)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(spe_setup, true))
			{
				EntityPropertyDisplayName = "spesetup";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("spe_setup", errorMessage);
			}
			return errorMessage;
		}

		public string Validatespe_takedo(decimal? spe_takedo)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(spe_takedo, true))
			{
				EntityPropertyDisplayName = "spetakedo";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("spe_takedo", errorMessage);
			}
			return errorMessage;
		}

		public string Validatespe_turnar(decimal? spe_turnar)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(spe_turnar, true))
			{
				EntityPropertyDisplayName = "speturnar";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("spe_turnar", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// unitid is a nullable decimal. Its name has no underscore, so the rule key and the
		/// display name are the same text.
		/// </summary>
		public string Validateunitid(decimal? unitid)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(unitid, true))
			{
				EntityPropertyDisplayName = "unitid";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unitid", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// use_rental is checked as text even though the flags are bool? fields. A failure records
		/// the display name userental under the key use_rental.
		/// </summary>
		public string Validateuse_rental(string use_rental)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(use_rental, true))
			{
				EntityPropertyDisplayName = "userental";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("use_rental", errorMessage);
			}
			return errorMessage;
		}


        /// <summary>
        /// Left empty, so only the field checks above apply. It is called once per entity from
        /// CheckRulesHook after those checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
    }
}
