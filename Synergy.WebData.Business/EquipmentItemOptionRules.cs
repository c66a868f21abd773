/*
 * Validates equipment item option entities before they are saved. For each entity whose row is
 * Added or Modified, CheckRulesHook runs each field validator in turn. A validator that finds its
 * value empty, as judged by mmType.IsEmpty, records a broken rule keyed by the column name. It
 * then calls CheckExtendedRulesHook, which is empty here. The list passes only when no broken
 * rules were recorded. The validators are public and return their message or null, so a caller can
 * check a single field on its own.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class EquipmentItemOptionRules : ABusinessRule
	{
		public EquipmentItemOptionRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}
		/// <summary>
		/// Rows in the Unchanged or Deleted state are skipped, so they never add broken rules.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (var entity in entityList)
			{
				// CurrentEntity is set before the checks, so it exposes the entity being validated
				// while that entity's rules run.
				CurrentEntity = entity as mmBusinessEntity;
				if (CurrentEntity.GetDataRow().RowState == DataRowState.Added
					|| CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
				{
					// The entity is cast to the option type so its typed fields can be read; all
					// twenty field validators of this class are called, in this order.
					EquipmentItemOptionEntity currentEntity = entity as EquipmentItemOptionEntity;
					Validateadv_deliv(currentEntity.adv_deliv);
					Validateequdesc(currentEntity.equdesc);
					ValidateIsActive(currentEntity.IsActive);
					Validatemaster_id(currentEntity.master_id);
					Validatepei_crat(currentEntity.pei_crat);
					Validatepei_fk(currentEntity.pei_fk);
					Validatepei_lcos(currentEntity.pei_lcos);
					Validatepei_qy(currentEntity.pei_qy);
					Validatepei_scale(currentEntity.pei_scale);
					Validatepei_setup(currentEntity.pei_setup);
					Validatepei_subpkg(currentEntity.pei_subpkg);
					Validatepei_takedo(currentEntity.pei_takedo);
					Validatepei_turnar(currentEntity.pei_turnar);
					Validatepei_ucos(currentEntity.pei_ucos);
					Validatepei_unit(currentEntity.pei_unit);
					Validatepeicode(currentEntity.peicode);
					Validatepeq_tsel(currentEntity.peq_tsel);
					Validatepequid(currentEntity.pequid);
					Validatesequence(currentEntity.sequence);
					Validatetsel_delta(currentEntity.tsel_delta);
					// Runs after the field checks so that extra rules can add their own broken
					// rules to the same count.
					CheckExtendedRulesHook(entity);
				}
			}
			// All entities report into one broken-rule count, so a single invalid entity makes the
			// whole list fail.
			return ErrorProviderBrokenRuleCount == 0;
		}
		/// <summary>
		/// Every validator follows the same pattern: it sets EntityPropertyDisplayName, builds the
		/// message from the required-field prefix, that display name and the suffix, and records it
		/// under the column name. For example, an empty pei_qy is reported as "peiqy" under the key
		/// "pei_qy".
		/// </summary>
		public string Validateadv_deliv(decimal? adv_deliv)
		{
			string errorMessage = null;
			// Uses the two-argument form of IsEmpty, as do the other nullable decimals and all
			// strings except equdesc.
			if (mmType.IsEmpty(adv_deliv, true))
			{
				// The display name must be set before the message is built because the
				// concatenation reads it; it keeps that value after the method returns.
				EntityPropertyDisplayName = "advdeliv";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("adv_deliv", errorMessage);
			}
			return errorMessage;
		}
		/// <summary>
		/// Unlike the other string fields, equdesc uses the one-argument IsEmpty.
		/// HookSetDefaultValues in EquipmentItem starts equdesc as "", which this check may report
		/// as empty.
		/// </summary>
		public string Validateequdesc(string equdesc)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(equdesc))
			{
				EntityPropertyDisplayName = "equdesc";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equdesc", errorMessage);
			}
			return errorMessage;
		}
		/// <summary>
		/// The argument is a non-nullable bool, so null never reaches this check; whether false
		/// counts as empty is left to mmType.IsEmpty.
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", errorMessage);
			}
			return errorMessage;
		}
		/// <summary>
		/// master_id and pei_fk are nullable ints checked with the one-argument IsEmpty.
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
		public string Validatepei_crat(decimal? pei_crat)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_crat, true))
			{
				EntityPropertyDisplayName = "peicrat";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_crat", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepei_fk(int? pei_fk)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_fk))
			{
				EntityPropertyDisplayName = "peifk";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_fk", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepei_lcos(decimal? pei_lcos)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_lcos, true))
			{
				EntityPropertyDisplayName = "peilcos";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_lcos", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepei_qy(decimal? pei_qy)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_qy, true))
			{
				EntityPropertyDisplayName = "peiqy";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_qy", errorMessage);
			}
			return errorMessage;
		}
		/// <summary>
		/// The nullable flag is checked with the one-argument IsEmpty, so how null and false are
		/// treated depends on that overload.
		/// </summary>
		public string Validatepei_scale(bool? pei_scale)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_scale))
			{
				EntityPropertyDisplayName = "peiscale";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_scale", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepei_setup(decimal? pei_setup)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_setup, true))
			{
				EntityPropertyDisplayName = "peisetup";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_setup", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepei_subpkg(string pei_subpkg)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_subpkg, true))
			{
				EntityPropertyDisplayName = "peisubpkg";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_subpkg", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepei_takedo(decimal? pei_takedo)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_takedo, true))
			{
				EntityPropertyDisplayName = "peitakedo";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_takedo", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepei_turnar(decimal? pei_turnar)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_turnar, true))
			{
				EntityPropertyDisplayName = "peiturnar";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_turnar", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepei_ucos(decimal? pei_ucos)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_ucos, true))
			{
				EntityPropertyDisplayName = "peiucos";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_ucos", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepei_unit(string pei_unit)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(pei_unit, true))
			{
				EntityPropertyDisplayName = "peiunit";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("pei_unit", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepeicode(string peicode)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peicode, true))
			{
				EntityPropertyDisplayName = "peicode";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peicode", errorMessage);
			}
			return errorMessage;
		}
		public string Validatepeq_tsel(decimal? peq_tsel)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(peq_tsel, true))
			{
				EntityPropertyDisplayName = "peqtsel";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("peq_tsel", errorMessage);
			}
			return errorMessage;
		}
		/// <summary>
		/// pequid is a non-nullable int, so IsEmpty decides on its value alone and never sees null.
		/// </summary>
		public string Validatepequid(int pequid)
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
		/// sequence is a non-nullable decimal checked with the one-argument form; EquipmentItem's
		/// defaults set it to 0.
		/// </summary>
		public string Validatesequence(decimal sequence)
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
		/// Empty override: no rules beyond the per-field checks are applied.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}
}
