/*
 * Checks RecipeIngredient entities before they are saved. CheckRulesHook walks a list, picks only
 * rows that are new or changed, and passes each field value to its own Validate method. Each
 * validator tests its value with mmType.IsEmpty. When that reports empty, it builds a
 * required-field message and records it as a broken rule keyed by the field. The validators share
 * the base-class EntityPropertyDisplayName and broken-rule count, so a list passes only when no
 * validator recorded anything. CheckExtendedRulesHook runs last for each checked entity and is
 * empty here.
 */
using System.Data;

using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	 /// <summary>
	 /// Synergy.WebData.Business RecipeIngredient business rules
	 /// </summary>
	public class RecipeIngredientRules : ABusinessRule
	{
		#region Constructor

		/// <summary>
		/// Takes the host object that owns these rules and hands it to the base class.
		/// </summary>
		public RecipeIngredientRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
		{
			EntityCentric = true;
			
			// Runs after EntityCentric is set, so the hook sees the entity-centric mode already
			// on.
			HookConstructor();
		}

		#endregion Constructor

		#region Public Methods

		/// <summary>
		/// This method performs the actual check of the entire entity list for broken rules
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// With an empty list no validator runs, so the result rests only on the broken-rule
			// count already held by the base class.
			foreach(EntityType entityItem in entityList)
			{
                // CurrentEntity is updated for every item, including ones skipped below, before
                // any validator for that item runs.
                CurrentEntity = entityItem as mmBusinessEntity;
				// Only rows in the Added or Modified state are validated. Unchanged and Deleted
				// rows are passed over, so stored data that was not touched is not checked again.
				if (CurrentEntity.GetDataRow().RowState == DataRowState.Added
					|| CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
				{
					// get the entity
					RecipeIngredientEntity entity = entityItem as RecipeIngredientEntity;

					// validate entity
					Validateingdesc(entity.ingdesc);
					// Validators run one after another without stopping at the first failure, so
					// one entity can add several broken rules in a single pass. Their returned
					// messages are discarded here, and the outcome is read from the broken-rule
					// count after the loop.
					ValidateIsActive(entity.IsActive);
					Validatemaster_id(entity.master_id);
					Validatepack_list(entity.pack_list);
					Validatepri_crat(entity.pri_crat);
					// pri_create is not checked here, and neither are pri_edit and pri_euser
					// further down, so those fields can be empty without breaking a rule.
					Validatepri_cuser(entity.pri_cuser);
					Validatepri_dqy(entity.pri_dqy);
					Validatepri_dunit(entity.pri_dunit);
					Validatepri_fixed(entity.pri_fixed);
					Validatepri_lcos(entity.pri_lcos);
					Validatepri_qy(entity.pri_qy);
					Validatepri_scale(entity.pri_scale);
					Validatepri_subpkg(entity.pri_subpkg);
					Validatepri_ucos(entity.pri_ucos);
					Validatepri_unit(entity.pri_unit);
					Validatepricode(entity.pricode);
					Validaterecid(entity.recid);
					Validatesequence(entity.sequence);

					// call extended rule check that can be manually added to
					CheckExtendedRulesHook(entityItem);
				}
			}
		
			// return ok status
			return (ErrorProviderBrokenRuleCount == 0);
		}

		#endregion Public Methods

		#region Private Field Rules Methods

		/// <summary>
		/// Returns null when the description passes. Otherwise it returns the required-field
		/// message that it also records under the key ingdesc.
		/// </summary>
		public string Validateingdesc(string ingdesc)
		{
			string message = null;

			// is string empty?
			if (mmType.IsEmpty(ingdesc, true))
			{
				// EntityPropertyDisplayName is shared base-class state that each failing validator
				// overwrites, so after a pass it holds the display name of the last failure only.
				EntityPropertyDisplayName = "ingdesc";
				// For an empty ingdesc the message is RequiredFieldMessagePrefix, then ingdesc,
				// then RequiredFieldMessageSuffix.
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("ingdesc", message);
			}

			// return message
			return message;
		}

		public string ValidateIsActive(bool isActive)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(isActive))
			{
				// The display name here contains a space, unlike the key IsActive passed to
				// AddErrorProviderBrokenRule.
				EntityPropertyDisplayName = "Is Active";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("IsActive", message);
			}

			// return message
			return message;
		}

		/// <summary>
		/// Returns null on a pass or the recorded message on a failure, the same contract every
		/// Validate method here follows.
		/// </summary>
		public string Validatemaster_id(int? master_id)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(master_id, true))
			{
				// Display names in these validators drop the underscore, so master_id appears as
				// masterid in the message while the rule key keeps master_id.
				EntityPropertyDisplayName = "masterid";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("master_id", message);
			}

			// return message
			return message;
		}

		public string Validatepack_list(string pack_list)
		{
			string message = null;

			// is string empty?
			if (mmType.IsEmpty(pack_list, true))
			{
				EntityPropertyDisplayName = "packlist";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pack_list", message);
			}

			// return message
			return message;
		}

		public string Validatepri_crat(decimal? pri_crat)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(pri_crat, true))
			{
				EntityPropertyDisplayName = "pricrat";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_crat", message);
			}

			// return message
			return message;
		}

		public string Validatepri_cuser(string pri_cuser)
		{
			string message = null;

			// is string empty?
			if (mmType.IsEmpty(pri_cuser, true))
			{
				EntityPropertyDisplayName = "pricuser";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_cuser", message);
			}

			// return message
			return message;
		}

		public string Validatepri_dqy(decimal? pri_dqy)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(pri_dqy))
			{
				// Unlike most of the nullable checks here, IsEmpty was called with no second
				// argument.
				EntityPropertyDisplayName = "pridqy";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
                AddErrorProviderBrokenRule("pri_dqy Quantity cannot be null or zero", message);
			}

			// return message
			return message;
		}

		public string Validatepri_dunit(string pri_dunit)
		{
			string message = null;

			// is string empty?
			if (mmType.IsEmpty(pri_dunit, true))
			{
				EntityPropertyDisplayName = "pridunit";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_dunit", message);
			}

			// return message
			return message;
		}

		public string Validatepri_fixed(decimal? pri_fixed)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(pri_fixed, true))
			{
				EntityPropertyDisplayName = "prifixed";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_fixed", message);
			}

			// return message
			return message;
		}

		public string Validatepri_lcos(decimal? pri_lcos)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(pri_lcos, true))
			{
				EntityPropertyDisplayName = "prilcos";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_lcos", message);
			}

			// return message
			return message;
		}

		public string Validatepri_qy(decimal? pri_qy)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(pri_qy, true))
			{
				EntityPropertyDisplayName = "priqy";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_qy", message);
			}

			// return message
			return message;
		}

		public string Validatepri_scale(bool? pri_scale)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(pri_scale))
			{
				// Like pri_dqy and recid, this check calls IsEmpty with no second argument.
				EntityPropertyDisplayName = "priscale";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_scale", message);
			}

			// return message
			return message;
		}

		public string Validatepri_subpkg(string pri_subpkg)
		{
			string message = null;

			// is string empty?
			if (mmType.IsEmpty(pri_subpkg, true))
			{
				EntityPropertyDisplayName = "prisubpkg";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_subpkg", message);
			}

			// return message
			return message;
		}

		public string Validatepri_ucos(decimal? pri_ucos)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(pri_ucos, true))
			{
				EntityPropertyDisplayName = "priucos";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_ucos", message);
			}

			// return message
			return message;
		}

		public string Validatepri_unit(string pri_unit)
		{
			string message = null;

			// is string empty?
			if (mmType.IsEmpty(pri_unit, true))
			{
				EntityPropertyDisplayName = "priunit";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pri_unit", message);
			}

			// return message
			return message;
		}

		public string Validatepricode(string pricode)
		{
			string message = null;

			// is string empty?
			if (mmType.IsEmpty(pricode, true))
			{
				EntityPropertyDisplayName = "pricode";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("pricode", message);
			}

			// return message
			return message;
		}

		/// <summary>
		/// recid is a non-nullable int, so the value tested is whatever the entity returns, never
		/// null.
		/// </summary>
		public string Validaterecid(int recid)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty(recid))
			{
				EntityPropertyDisplayName = "recid";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("recid", message);
			}

			// return message
			return message;
		}

		public string Validatesequence(decimal sequence)
		{
			string message = null;

			// is value empty?
			if (mmType.IsEmpty((decimal?)sequence, true))
			{
				// The decimal was cast to decimal? above so that the same two-argument IsEmpty
				// form used for the nullable decimals applies to it.
				EntityPropertyDisplayName = "sequence";
				message = (RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
				AddErrorProviderBrokenRule("sequence", message);
			}

			// return message
			return message;
		}

		#endregion Private Field Rules Methods
	
		#region Extended Rules Hook Methods

		/// <summary>
		/// Extended rules checker hook
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

		#endregion Extended Rules Hook Methods
	}
}
