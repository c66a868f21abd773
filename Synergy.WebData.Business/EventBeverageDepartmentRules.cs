/*
 * Validates required fields on event beverage department entities for the rule host passed to the
 * constructor. CheckRulesHook walks the entity list, makes each entity current and runs one
 * validator per listed field. Each validator records a broken rule when its value is empty and
 * returns the message text. Every validator follows the same pattern and overwrites the shared
 * EntityPropertyDisplayName before building its message, so that property holds the name from the
 * last failing call. The list passes only when the base's broken-rule count is zero after every
 * entity and the empty extension hook have run.
 */
using System;

using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rule set bound to a host business object; it keeps no state of its own and relies on the
	/// base for the broken-rule list, the current entity and the message prefix and suffix.
	/// </summary>
	public class EventBeverageDepartmentRules : ABusinessRule
	{
		/// <summary>
		/// EntityCentric is switched on before HookConstructor runs, so the hook already sees
		/// entity-centric mode.
		/// </summary>
		public EventBeverageDepartmentRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject):base (hostObject)
		{
			this.EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Returns true only when no broken rules are counted once every entity is checked, so one
		/// empty required field on any entity fails the whole list. An empty list runs no
		/// validators and just compares the existing count with zero.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entity in entityList)
			{
				// Made current before any validator runs, so each broken rule the validators add
				// is recorded while this entity is current.
				this.CurrentEntity = entity as mmBusinessEntity;
				// Each element must be an EventBeverageDepartmentEntity; for any other type the as
				// cast gives null and the first property read below throws NullReferenceException.
				EventBeverageDepartmentEntity typedEntity = entity as EventBeverageDepartmentEntity;

				// Validators run in a fixed order and none stops early, so every empty field on
				// the entity is reported, not just the first.
				Validateevt_code(typedEntity.evt_code);
				Validatepbe_bap(typedEntity.pbe_bap);
				Validatepbe_bmin(typedEntity.pbe_bmin);
				Validatepbe_cbars(typedEntity.pbe_cbars);
				Validatepbe_dbars(typedEntity.pbe_dbars);
				Validatepbe_eap(typedEntity.pbe_eap);
				Validatepbe_ehr(typedEntity.pbe_ehr);
				Validatepbe_fixed(typedEntity.pbe_fixed);
				Validatepbe_gcos(typedEntity.pbe_gcos);
				Validatepbe_ggrs(typedEntity.pbe_ggrs);
				Validatepbe_gpct(typedEntity.pbe_gpct);
				Validatepbe_gsel(typedEntity.pbe_gsel);
				Validatepbe_inv(typedEntity.pbe_inv);
				Validatepbe_sertyp(typedEntity.pbe_sertyp);
				Validatepbe_serv(typedEntity.pbe_serv);
				Validatepbe_tcos(typedEntity.pbe_tcos);
				Validatepbe_tgrs(typedEntity.pbe_tgrs);
				Validatepbe_tpct(typedEntity.pbe_tpct);
				Validatepbe_tsel(typedEntity.pbe_tsel);
				Validatepbedesc(typedEntity.pbedesc);
				Validatepbevid(typedEntity.pbevid);
				Validateunitid(typedEntity.unitid);
				Validateuse_rental(typedEntity.use_rental);

				// Runs after the field checks for the same entity; in this class the hook is
				// empty.
				CheckExtendedRulesHook(entity);
			}

			// This method does not reset the count itself; it only compares whatever the base
			// holds after the loop with zero.
			return this.ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Returns null when evt_code passes and the full message otherwise. For example, an empty
		/// code yields RequiredFieldMessagePrefix + "evtcode" + RequiredFieldMessageSuffix, while
		/// the broken rule is keyed by the property name "evt_code".
		/// </summary>
		public string Validateevt_code(System.String evt_code)
		{
			string errorString = null;
			// Most validators here pass true as the second IsEmpty argument; pbe_inv, pbe_sertyp,
			// pbedesc and pbevid call the one-argument form instead.
			if (mmType.IsEmpty(evt_code, true))
			{				
				this.EntityPropertyDisplayName = "evtcode";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The first argument is the entity property name, with its underscore kept; the
				// display name set above only shapes the message text.
				AddErrorProviderBrokenRule("evt_code", errorString);
			}
			return errorString;
		}

		public string Validatepbe_bap(System.String pbe_bap)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_bap, true))
			{				
				this.EntityPropertyDisplayName = "pbebap";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_bap", errorString);
			}
			return errorString;
		}

		public string Validatepbe_bmin(System.String pbe_bmin)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_bmin, true))
			{				
				this.EntityPropertyDisplayName = "pbebmin";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_bmin", errorString);
			}
			return errorString;
		}

		public string Validatepbe_cbars(System.Decimal? pbe_cbars)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_cbars, true))
			{				
				this.EntityPropertyDisplayName = "pbecbars";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_cbars", errorString);
			}
			return errorString;
		}

		public string Validatepbe_dbars(System.Decimal? pbe_dbars)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_dbars, true))
			{				
				this.EntityPropertyDisplayName = "pbedbars";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_dbars", errorString);
			}
			return errorString;
		}

		/// <summary>
		/// Unlike the other validators, this one keeps the underscore in the display name, so its
		/// message reads "pbe_desc".
		/// </summary>
		public string Validatepbe_desc(System.String pbe_desc)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_desc, true))
			{				
				this.EntityPropertyDisplayName = "pbe_desc";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_desc", errorString);
			}
			return errorString;
		}

		public string Validatepbe_eap(System.String pbe_eap)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_eap, true))
			{				
				this.EntityPropertyDisplayName = "pbeeap";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_eap", errorString);
			}
			return errorString;
		}

		public string Validatepbe_ehr(System.String pbe_ehr)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_ehr, true))
			{				
				this.EntityPropertyDisplayName = "pbeehr";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_ehr", errorString);
			}
			return errorString;
		}

		public string Validatepbe_emin(System.String pbe_emin)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_emin, true))
			{				
				this.EntityPropertyDisplayName = "pbeemin";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_emin", errorString);
			}
			return errorString;
		}

		public string Validatepbe_fixed(System.Decimal? pbe_fixed)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_fixed, true))
			{				
				this.EntityPropertyDisplayName = "pbefixed";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_fixed", errorString);
			}
			return errorString;
		}

		/// <summary>
		/// Takes a non-nullable decimal, so null can never reach this check; whether a value fails
		/// depends only on IsEmpty.
		/// </summary>
		public string Validatepbe_gcos(System.Decimal pbe_gcos)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_gcos, true))
			{				
				this.EntityPropertyDisplayName = "pbegcos";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_gcos", errorString);
			}
			return errorString;
		}

		public string Validatepbe_ggrs(System.Decimal pbe_ggrs)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_ggrs, true))
			{				
				this.EntityPropertyDisplayName = "pbeggrs";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_ggrs", errorString);
			}
			return errorString;
		}

		public string Validatepbe_gpct(System.Decimal pbe_gpct)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_gpct, true))
			{				
				this.EntityPropertyDisplayName = "pbegpct";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_gpct", errorString);
			}
			return errorString;
		}

		public string Validatepbe_gsel(System.Decimal pbe_gsel)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_gsel, true))
			{				
				this.EntityPropertyDisplayName = "pbegsel";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_gsel", errorString);
			}
			return errorString;
		}

		/// <summary>
		/// Boolean? field checked with the one-argument IsEmpty, so its notion of empty may differ
		/// from the two-argument calls used for strings and decimals.
		/// </summary>
		public string Validatepbe_inv(System.Boolean? pbe_inv)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_inv))
			{				
				this.EntityPropertyDisplayName = "pbeinv";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_inv", errorString);
			}
			return errorString;
		}

		public string Validatepbe_note(System.String pbe_note)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_note, true))
			{				
				this.EntityPropertyDisplayName = "pbenote";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_note", errorString);
			}
			return errorString;
		}

		public string Validatepbe_sertyp(System.Boolean? pbe_sertyp)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_sertyp))
			{				
				this.EntityPropertyDisplayName = "pbesertyp";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_sertyp", errorString);
			}
			return errorString;
		}

		public string Validatepbe_serv(System.Decimal? pbe_serv)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_serv, true))
			{				
				this.EntityPropertyDisplayName = "pbeserv";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_serv", errorString);
			}
			return errorString;
		}

		public string Validatepbe_tcos(System.Decimal pbe_tcos)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_tcos, true))
			{				
				this.EntityPropertyDisplayName = "pbetcos";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_tcos", errorString);
			}
			return errorString;
		}

		public string Validatepbe_tgrs(System.Decimal pbe_tgrs)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_tgrs, true))
			{				
				this.EntityPropertyDisplayName = "pbetgrs";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_tgrs", errorString);
			}
			return errorString;
		}

		public string Validatepbe_tpct(System.Decimal pbe_tpct)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_tpct, true))
			{				
				this.EntityPropertyDisplayName = "pbetpct";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_tpct", errorString);
			}
			return errorString;
		}

		public string Validatepbe_tsel(System.Decimal pbe_tsel)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbe_tsel, true))
			{				
				this.EntityPropertyDisplayName = "pbetsel";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbe_tsel", errorString);
			}
			return errorString;
		}

		public string Validatepbedesc(System.String pbedesc)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbedesc))
			{				
				this.EntityPropertyDisplayName = "pbedesc";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbedesc", errorString);
			}
			return errorString;
		}

		/// <summary>
		/// pbevid is a non-nullable int, so only what IsEmpty treats as empty for an int can fail
		/// here.
		/// </summary>
		public string Validatepbevid(System.Int32 pbevid)
		{
			string errorString = null;
			if (mmType.IsEmpty(pbevid))
			{				
				this.EntityPropertyDisplayName = "pbevid";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pbevid", errorString);
			}
			return errorString;
		}

		/// <summary>
		/// Key and display name are both "unitid", because there is no underscore to drop.
		/// </summary>
		public string Validateunitid(System.Decimal? unitid)
		{
			string errorString = null;
			if (mmType.IsEmpty(unitid, true))
			{				
				this.EntityPropertyDisplayName = "unitid";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unitid", errorString);
			}
			return errorString;
		}

		public string Validateuse_rental(System.String use_rental)
		{
			string errorString = null;
			if (mmType.IsEmpty(use_rental, true))
			{				
				// The display name "userental" drops the underscore, while the rule key stays
				// "use_rental".
				this.EntityPropertyDisplayName = "userental";
				errorString = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("use_rental", errorString);
			}
			return errorString;
		}

		/// <summary>
		/// Per-entity extension point called last in the CheckRulesHook loop; it is empty, so only
		/// the listed required-field checks apply.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			
		}
	}
}
