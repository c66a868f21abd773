/*
 * Checks equipment package entities before they are saved. CheckRulesHook walks the list, runs a
 * required-field check for each listed field on every added or modified row, then runs the
 * extended hook, and reports success only when the broken-rule count is zero. Each Validate method
 * tests one value with mmType.IsEmpty. When the value is empty, it builds a message from the
 * shared prefix, a display name and the shared suffix, and records that message under the field's
 * key with AddErrorProviderBrokenRule. CurrentEntity is set per row before that row is checked,
 * and every failing check overwrites EntityPropertyDisplayName.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class EquipmentPackageRules : ABusinessRule
    {
		/// <summary>
		/// Sets EntityCentric and calls HookConstructor once base construction is done, so both are
		/// in place before any check runs.
		/// </summary>
		public EquipmentPackageRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
			EntityCentric = true;
			HookConstructor(); 
        }
		
		#region Validations / Error Provider Methods

		// Beginregion Unit Validation 
		 
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// Every entity in the list is visited, but rows whose state is neither Added nor
			// Modified, such as Unchanged or Deleted, are passed over with no check.
			foreach (EntityType entityRow in entityList)
            {
				// CurrentEntity must be set first, because the row-state test below reads the data
				// row through it.
				CurrentEntity = entityRow as mmBusinessEntity;
				if (this.CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
					this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
				{
					// The same row is read as EquipmentPackageEntity to get its typed field
					// values.
					var oBusinessEntity = entityRow as EquipmentPackageEntity;

					// All checks run even after one fails, so a row with three empty fields yields
					// three broken rules in one pass. The returned messages are discarded here;
					// only the recorded rules count toward the result.
					Validateequnocost(oBusinessEntity.equnocost);
					Validateevt_code(oBusinessEntity.evt_code);
					ValidateIsActive(oBusinessEntity.IsActive);
					Validatepeq_bap(oBusinessEntity.peq_bap);
					Validatepeq_bmin(oBusinessEntity.peq_bmin);
					Validatepeq_cuser(oBusinessEntity.peq_cuser);
					Validatepeq_desc(oBusinessEntity.peq_desc);
					Validatepeq_eap(oBusinessEntity.peq_eap);
					Validatepeq_ehr(oBusinessEntity.peq_ehr);
					Validatepeq_emin(oBusinessEntity.peq_emin);
					Validatepeq_fixed(oBusinessEntity.peq_fixed);
					Validatepeq_gcos(oBusinessEntity.peq_gcos);
					Validatepeq_ggrs(oBusinessEntity.peq_ggrs);
					Validatepeq_gpct(oBusinessEntity.peq_gpct);
					Validatepeq_gsel(oBusinessEntity.peq_gsel);
					Validatepeq_note(oBusinessEntity.peq_note);					
					Validatepeq_scale(oBusinessEntity.peq_scale);
					Validatepeq_serv(oBusinessEntity.peq_serv);
					Validatepeq_takedo(oBusinessEntity.peq_takedo);
					Validatepeq_tcos(oBusinessEntity.peq_tcos);
					Validatepeq_tgrs(oBusinessEntity.peq_tgrs);
					Validatepeq_tpct(oBusinessEntity.peq_tpct);
					Validatepeq_tsel(oBusinessEntity.peq_tsel);
					Validatepeq_turnar(oBusinessEntity.peq_turnar);
					Validatepeqdesc(oBusinessEntity.peqdesc);
					Validatepeqrevcode(oBusinessEntity.peqrevcode);
					Validatesetup(oBusinessEntity.setup);
					Validateuse_rental(oBusinessEntity.use_rental);


					// Runs after the field checks for the same row, and only for added or modified
					// rows; in this class the hook body is empty.
					CheckExtendedRulesHook<EntityType>(entityRow);
				}
            }
            // Returns true only when no broken rule is counted. With an empty list, or only
            // unchanged rows, no check runs here, so the result reflects whatever count the object
            // already holds.
            return (ErrorProviderBrokenRuleCount == 0);
		}

		/// <summary>
		/// Returns null when the value passes and the built message otherwise. Calling it directly
		/// still records a broken rule as a side effect.
		/// </summary>
		public string Validateequnocost(bool? equnocost)
		{
			string strMessage = null;
			if (mmType.IsEmpty(equnocost))
			{
				EntityPropertyDisplayName = "equnocost";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equnocost", strMessage);
			}
			return strMessage;
		}

		public string Validateevt_code(string evt_code)
		{
			string strMessage = null;
			if (mmType.IsEmpty(evt_code))
			{
				// The display name drops the underscore while the rule key keeps it: the message
				// reads prefix + "evtcode" + suffix and is recorded under "evt_code", the entity's
				// property name.
				EntityPropertyDisplayName = "evtcode";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("evt_code", strMessage);
			}
			return strMessage;
		}

		public string ValidateIsActive(bool isActive)
		{
			string strMessage = null;
			// isActive is a non-nullable bool, so it is never null; whether false counts as empty
			// is left to mmType.IsEmpty.
			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", strMessage);
			}
			return strMessage;
		}

		public string Validatemaster(string master)
		{
			string strMessage = null;
			// Uses the two-argument IsEmpty with true, as most string checks here do. evt_code,
			// peq_master, peqdesc and peqrevcode use the one-argument form instead.
			if (mmType.IsEmpty(master, true))
			{
				EntityPropertyDisplayName = "master";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("master", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_bap(string peq_bap)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_bap, true))
			{
				EntityPropertyDisplayName = "peqbap";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_bap", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_bmin(string peq_bmin)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_bmin, true))
			{
				EntityPropertyDisplayName = "peqbmin";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_bmin", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_cuser(string peq_cuser)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_cuser, true))
			{
				EntityPropertyDisplayName = "peqcuser";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_cuser", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_desc(string peq_desc)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_desc, true))
			{
				// The display name "peqdesc" is the same one Validatepeqdesc uses, so messages for
				// peq_desc and peqdesc read alike even though they are recorded under different
				// keys.
				EntityPropertyDisplayName = "peqdesc";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_desc", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_eap(string peq_eap)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_eap, true))
			{
				EntityPropertyDisplayName = "peqeap";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_eap", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_ehr(string peq_ehr)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_ehr, true))
			{
				EntityPropertyDisplayName = "peqehr";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_ehr", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_emin(string peq_emin)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_emin, true))
			{
				EntityPropertyDisplayName = "peqemin";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_emin", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_fixed(decimal? peq_fixed)
		{
			string strMessage = null;
			// The nullable decimal is passed as is with the true flag, matching peq_takedo,
			// peq_turnar and setup.
			if (mmType.IsEmpty(peq_fixed, true))
			{
				EntityPropertyDisplayName = "peqfixed";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_fixed", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_gcos(decimal peq_gcos)
		{
			string strMessage = null;
			// The non-nullable decimal is cast to decimal? to reach the same IsEmpty overload as
			// the nullable fields. The cast value is never null, so any failure comes from how
			// IsEmpty treats a present value.
			if (mmType.IsEmpty((decimal?)peq_gcos, true))
			{
				EntityPropertyDisplayName = "peqgcos";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_gcos", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_ggrs(decimal peq_ggrs)
		{
			string strMessage = null;
			if (mmType.IsEmpty((decimal?)peq_ggrs, true))
			{
				EntityPropertyDisplayName = "peqggrs";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_ggrs", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_gpct(decimal peq_gpct)
		{
			string strMessage = null;
			if (mmType.IsEmpty((decimal?)peq_gpct, true))
			{
				EntityPropertyDisplayName = "peqgpct";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_gpct", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_gsel(decimal peq_gsel)
		{
			string strMessage = null;
			if (mmType.IsEmpty((decimal?)peq_gsel, true))
			{
				EntityPropertyDisplayName = "peqgsel";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_gsel", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_master(string peq_master)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_master))
			{
				EntityPropertyDisplayName = "peqmaster";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_master", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_note(string peq_note)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_note, true))
			{
				EntityPropertyDisplayName = "peqnote";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_note", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_scale(bool? peq_scale)
		{
			string strMessage = null;
			// This bool? is checked with the one-argument IsEmpty, as equnocost and use_rental
			// are.
			if (mmType.IsEmpty(peq_scale))
			{
				EntityPropertyDisplayName = "peqscale";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_scale", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_serv(decimal? peq_serv)
		{
			string strMessage = null;
			// peq_serv uses the one-argument IsEmpty, unlike the other nullable decimals here
			// (peq_fixed, peq_takedo, peq_turnar and setup), which all pass true.
			if (mmType.IsEmpty(peq_serv))
			{
				EntityPropertyDisplayName = "peqserv";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_serv", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_takedo(decimal? peq_takedo)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_takedo, true))
			{
				EntityPropertyDisplayName = "peqtakedo";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_takedo", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_tcos(decimal peq_tcos)
		{
			string strMessage = null;
			// Same cast pattern as peq_gcos; all eight non-nullable decimals (the g and t groups
			// of cos, grs, pct and sel) are checked this way.
			if (mmType.IsEmpty((decimal?)peq_tcos, true))
			{
				EntityPropertyDisplayName = "peqtcos";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_tcos", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_tgrs(decimal peq_tgrs)
		{
			string strMessage = null;
			if (mmType.IsEmpty((decimal?)peq_tgrs, true))
			{
				EntityPropertyDisplayName = "peqtgrs";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_tgrs", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_tpct(decimal peq_tpct)
		{
			string strMessage = null;
			if (mmType.IsEmpty((decimal?)peq_tpct, true))
			{
				EntityPropertyDisplayName = "peqtpct";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_tpct", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_tsel(decimal peq_tsel)
		{
			string strMessage = null;
			if (mmType.IsEmpty((decimal?)peq_tsel, true))
			{
				EntityPropertyDisplayName = "peqtsel";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_tsel", strMessage);
			}
			return strMessage;
		}

		public string Validatepeq_turnar(decimal? peq_turnar)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peq_turnar, true))
			{
				EntityPropertyDisplayName = "peqturnar";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_turnar", strMessage);
			}
			return strMessage;
		}

		public string Validatepeqdesc(string peqdesc)
		{
			string strMessage = null;
			if (mmType.IsEmpty(peqdesc))
			{
				EntityPropertyDisplayName = "peqdesc";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peqdesc", strMessage);
			}
			return strMessage;
		}

		public string Validatepeqrevcode(string peqrevcode)
		{
			string strMessage = null;
			// The key and the display name are both "peqrevcode", since the field name has no
			// underscore to drop.
			if (mmType.IsEmpty(peqrevcode))
			{
				EntityPropertyDisplayName = "peqrevcode";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peqrevcode", strMessage);
			}
			return strMessage;
		}

		public string Validatesetup(decimal? setup)
		{
			string strMessage = null;
			if (mmType.IsEmpty(setup, true))
			{
				EntityPropertyDisplayName = "setup";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("setup", strMessage);
			}
			return strMessage;
		}

		public string Validateuse_rental(bool? use_rental)
		{
			string strMessage = null;
			// The key keeps the underscore as "use_rental" while the message shows "userental",
			// the same split used for evt_code.
			if (mmType.IsEmpty(use_rental))
			{
				EntityPropertyDisplayName = "userental";
				strMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("use_rental", strMessage);
			}
			return strMessage;
		}

		// EndRegion Unit Validation 

		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
		#endregion		
    }
}
