/*
 * Validation for lists of ReferralTypeEntity. Each entity is checked field by field, and any
 * failure is recorded as a broken rule against that entity. The list passes only if the
 * broken-rule count is zero after the loop.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System;

namespace Synergy.WebData.Business
{
	public class ReferralTypeRules : ABusinessRule
	{

		public ReferralTypeRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>( mmBindingList<EntityType> entityList )
		{
			ReferralTypeEntity entity;

			foreach ( EntityType row in entityList )
			{
				// CurrentEntity is set before the checks, so the broken rules they add belong to
				// this row.
				CurrentEntity = row as mmBusinessEntity;
				// The list must hold ReferralTypeEntity items. Any other item gives null here, and
				// reading its properties on the next line throws.
				entity = row as ReferralTypeEntity;
				ValidateIsActive( entity.IsActive );
				Validaterfd_create( entity.rfd_create );
				Validaterfd_cuser( entity.rfd_cuser );
				Validaterfr_by( entity.rfr_by );
				ValidateshowWeb( entity.showWeb );

				this.CheckExtendedRulesHook( row );
			}

			// The count covers every entity checked, so one broken rule on any row makes the whole
			// call return false.
			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Each validator returns null for a passing value. On failure it records the message under
		/// the property name and returns it, for example RequiredFieldMessagePrefix + "Is Active" +
		/// RequiredFieldMessageSuffix keyed as "IsActive".
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			string msg = null;

			if ( mmType.IsEmpty( isActive ) )
			{
				EntityPropertyDisplayName = "Is Active";
				msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "IsActive", msg );
			}

			return msg;
		}

		public string Validaterfd_create(DateTime rfd_create)
		{
			string msg = null;

			if ( mmType.IsEmpty( rfd_create ) )
			{
				EntityPropertyDisplayName = "rfdcreate";
				msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "rfd_create", msg );
			}

			return msg;
		}

		public string Validaterfd_cuser(string rfd_cuser)
		{
			string msg = null;

			if ( mmType.IsEmpty( rfd_cuser, true ) )
			{
				EntityPropertyDisplayName = "rfdcuser";
				msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "rfd_cuser", msg );
			}

			return msg;
		}

		public string Validaterfr_by(string rfr_by)
		{
			string msg = null;

			if ( mmType.IsEmpty( rfr_by ) )
			{
				EntityPropertyDisplayName = "rfrby";
				msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "rfr_by", msg );
			}

			return msg;
		}

		public string ValidateshowWeb(bool showWeb)
		{
			string msg = null;

			if ( mmType.IsEmpty( showWeb ) )
			{
				EntityPropertyDisplayName = "show Web";
				msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule( "showWeb", msg );
			}

			return msg;
		}

		/// <summary>
		/// This override adds no rules. Checks placed here run for each entity after its field
		/// validators.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>( EntityType currentEntity )
		{
		}
	}
}
