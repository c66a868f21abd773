/*
 * Validates MiscellaneousItemEntity rows before they are saved, one field at a time.
 * CheckRulesHook walks a list of entities and picks only rows that are added or modified. For each
 * of those it calls one Validate method per checked field, then the extended hook. Each Validate
 * method that finds a field empty sets the shared EntityPropertyDisplayName, builds a message and
 * records a broken rule. The overall result comes from the broken-rule count left after the whole
 * list has been checked.
 */
using System;
using System.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business Rules Class. Contains validation of incoming data
	/// for the MiscellaneousItemEntity
	/// </summary>
	public class MiscellaneousItemRules : ABusinessRule
	{
		 
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="hostObject">Business Host Object</param>
		public MiscellaneousItemRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : 
				base(hostObject)
		{
			// Set before HookConstructor so that any code in the hook already sees the rule in
			// entity-centric mode.
			this.EntityCentric = true;
			this.HookConstructor();
		}
		#region Public Business Logic Methods
		 
		/// <summary>
		/// CheckRulesHook. Method which performs the actual validation.
		/// </summary>
		/// <typeparam name="EntityType">Type of the entities in the entityList</typeparam>
		/// <param name="entityList">mmBindingList of MiscellaneousItemEntity objects to validate</param>
		/// <returns>Bool indicating whether validation passed for all MiscellaneousItemEntity
		/// objects in the entityList</returns>
		public override bool CheckRulesHook<EntityType>(
				mmBindingList<EntityType> entityList)
		{
			// A null list is not an error: the loop is skipped and the result depends only on the
			// broken-rule count.
			if (entityList != null)
			{
				foreach (EntityType testEntity in entityList)
				{
					// CurrentEntity is shared rule state, so it must be set before its DataRow
					// state is read on the next line.
					this.CurrentEntity = testEntity as MiraLix.MM.Main.Business.mmBusinessEntity;
					// Only Added or Modified rows are validated; Unchanged, Deleted and Detached
					// rows are passed over, so data that was already stored is never checked again
					// here.
					if (this.CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || this.CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
					{
						// The second cast gives typed access to the entity's properties, which the
						// base-class reference above does not expose.
						MiscellaneousItemEntity businessEntity = testEntity as MiscellaneousItemEntity;
						// Every check runs even after one fails, so one entity can add several
						// broken rules; pmi_create, pmi_edit, pmi_euser and pmi_pk are not checked
						// at all.
						this.Validateadv_deliv(businessEntity.adv_deliv);
						// IsActive is a non-nullable bool and is passed without the second
						// argument that most other checks give IsEmpty.
						this.ValidateIsActive(businessEntity.IsActive);
						this.Validatemaster_id(businessEntity.master_id);
						this.Validatemisdesc(businessEntity.misdesc);
						this.Validatepmi_crat(businessEntity.pmi_crat);
						this.Validatepmi_cuser(businessEntity.pmi_cuser);
						this.Validatepmi_lcos(businessEntity.pmi_lcos);
						// pmi_qy is checked without the second IsEmpty argument, unlike the other
						// decimal? fields, so it follows IsEmpty's default rule.
						this.Validatepmi_qy(businessEntity.pmi_qy);
						// pmi_scale likewise omits the second IsEmpty argument.
						this.Validatepmi_scale(businessEntity.pmi_scale);
						this.Validatepmi_subpkg(businessEntity.pmi_subpkg);
						this.Validatepmi_tsel(businessEntity.pmi_tsel);
						this.Validatepmi_ucos(businessEntity.pmi_ucos);
						this.Validatepmi_unit(businessEntity.pmi_unit);
						this.Validatepmicode(businessEntity.pmicode);
						// pmisid is a non-nullable int and omits the second IsEmpty argument.
						this.Validatepmisid(businessEntity.pmisid);
						this.Validatesequence(businessEntity.sequence);
						// Runs after the field checks, so any rules added there are counted
						// together with theirs for the same entity.
						this.CheckExtendedRulesHook(testEntity);
					}
				}
			}
			// True only when no broken rules have been recorded; with two entities where only the
			// second has an empty misdesc, the count is 1 and the result is false.
			return this.ErrorProviderBrokenRuleCount == 0;
		}
		#endregion
		#region Protected Business Logic Property Validation Methods
		/// <summary>
		/// Each Validate method returns null when the value passes and the error text when it
		/// fails, so callers can use it on one field outside CheckRulesHook.
		/// </summary>
		public string Validateadv_deliv(decimal? adv_deliv)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(adv_deliv, true))
			{
				// The display name has to be set before the message is built, because the message
				// reads it from this shared property.
				this.EntityPropertyDisplayName = "advdeliv";
				// For example, an empty adv_deliv produces RequiredFieldMessagePrefix + "advdeliv"
				// + RequiredFieldMessageSuffix.
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				// The key is the property name "adv_deliv", not the display name, so that the
				// error is matched to the correct field.
				this.AddErrorProviderBrokenRule("adv_deliv", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string ValidateIsActive(bool isActive)
		{
			string ValidateFailedMessage = null;
			// Only this call decides whether a bool counts as empty; no other condition is tested.
			if (MiraLix.MM.Main.mmType.IsEmpty(isActive))
			{
				// This display name has a space in it, unlike the others, which are the property
				// names with the underscores removed.
				this.EntityPropertyDisplayName = "Is Active";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("IsActive", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatemaster_id(int? master_id)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(master_id, true))
			{
				this.EntityPropertyDisplayName = "masterid";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("master_id", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatemisdesc(string misdesc)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(misdesc, true))
			{
				this.EntityPropertyDisplayName = "misdesc";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("misdesc", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmi_crat(decimal? pmi_crat)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(pmi_crat, true))
			{
				this.EntityPropertyDisplayName = "pmicrat";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmi_crat", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmi_cuser(string pmi_cuser)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(pmi_cuser, true))
			{
				this.EntityPropertyDisplayName = "pmicuser";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmi_cuser", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmi_lcos(decimal? pmi_lcos)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(pmi_lcos, true))
			{
				this.EntityPropertyDisplayName = "pmilcos";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmi_lcos", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmi_qy(decimal? pmi_qy)
		{
			string ValidateFailedMessage = null;
			// The missing second argument is the only thing that sets this check apart from
			// Validatepmi_lcos and the other decimal? checks.
			if (MiraLix.MM.Main.mmType.IsEmpty(pmi_qy))
			{
				this.EntityPropertyDisplayName = "pmiqy";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmi_qy", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmi_scale(bool? pmi_scale)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(pmi_scale))
			{
				this.EntityPropertyDisplayName = "pmiscale";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmi_scale", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmi_subpkg(string pmi_subpkg)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(pmi_subpkg, true))
			{
				this.EntityPropertyDisplayName = "pmisubpkg";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmi_subpkg", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmi_tsel(decimal? pmi_tsel)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(pmi_tsel, true))
			{
				this.EntityPropertyDisplayName = "pmitsel";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmi_tsel", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmi_ucos(decimal? pmi_ucos)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(pmi_ucos, true))
			{
				this.EntityPropertyDisplayName = "pmiucos";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmi_ucos", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmi_unit(string pmi_unit)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(pmi_unit, true))
			{
				this.EntityPropertyDisplayName = "pmiunit";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmi_unit", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmicode(string pmicode)
		{
			string ValidateFailedMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(pmicode, true))
			{
				this.EntityPropertyDisplayName = "pmicode";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmicode", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatepmisid(int pmisid)
		{
			string ValidateFailedMessage = null;
			// With a non-nullable int, whether zero counts as missing is left to IsEmpty's default
			// rule.
			if (MiraLix.MM.Main.mmType.IsEmpty(pmisid))
			{
				this.EntityPropertyDisplayName = "pmisid";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("pmisid", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		 
		public string Validatesequence(decimal? sequence)
		{
			string ValidateFailedMessage = null;
			// sequence is checked like the other decimal? fields; an empty value adds a broken
			// rule under the key "sequence".
			if (MiraLix.MM.Main.mmType.IsEmpty(sequence, true))
			{
				this.EntityPropertyDisplayName = "sequence";
				ValidateFailedMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("sequence", ValidateFailedMessage);
			}
			return ValidateFailedMessage;
		}
		#endregion
		#region Extended Business Logic
		/// <summary>
		/// CheckExtendedRulesHook. This method is the place where you add any validation
		/// that is not covered by the typical protected methods above.
		/// </summary>
		/// <typeparam name="EntityType">Type of the entities in the entityList</typeparam>
		/// <param name="entity">MiscellaneousItemEntity object to validate</param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
		#endregion
	} // End of MiscellaneousItemRules class
}
