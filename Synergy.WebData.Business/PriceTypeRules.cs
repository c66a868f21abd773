/*
 * Validates price type entities. For each entity whose row is added or modified, it runs
 * required-field checks on IsActive, price_type, prt_create and prt_cuser. Each failing check
 * records a broken rule and returns its message. The pass succeeds only when the base class's
 * broken-rule count is zero.
 */
using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class PriceTypeRules : ABusinessRule
	{
		public PriceTypeRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;

			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType businessObject in entityList)
			{
				CurrentEntity = businessObject as mmBusinessEntity;

				// Rows in any other state, such as Unchanged or Deleted, are skipped, so only
				// pending inserts and updates are checked; prt_edit, prt_euser and prt_pk are
				// never checked here.
				if ((CurrentEntity.GetDataRow().RowState == DataRowState.Added) ||
					(CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					)
				{
					PriceTypeEntity pricetypeEntity = businessObject as PriceTypeEntity;

					ValidateIsActive(pricetypeEntity.IsActive);
					Validateprice_type(pricetypeEntity.price_type);
					Validateprt_create(pricetypeEntity.prt_create);
					Validateprt_cuser(pricetypeEntity.prt_cuser);

					CheckExtendedRulesHook(businessObject);
				}
			}

			return (ErrorProviderBrokenRuleCount == 0);
		}

		public string ValidateIsActive(bool isActive)
		{
			string errMsg = null;
			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", errMsg);
			}
			return (errMsg);
		}

		public string Validateprice_type(string price_type)
		{
			string errMsg = null;
			// Uses the one-argument IsEmpty, while the prt_cuser check passes an extra true.
			if (mmType.IsEmpty(price_type))
			{
				EntityPropertyDisplayName = "pricetype";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("price_type", errMsg);
			}
			return (errMsg);
		}

		public string Validateprt_create(DateTime prt_create)
		{
			string errMsg = null;
			if (mmType.IsEmpty(prt_create))
			{
				EntityPropertyDisplayName = "prtcreate";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prt_create", errMsg);
			}
			return (errMsg);
		}

		public string Validateprt_cuser(string prt_cuser)
		{
			string errMsg = null;
			if (mmType.IsEmpty(prt_cuser, true))
			{
				EntityPropertyDisplayName = "prtcuser";
				errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("prt_cuser", errMsg);
			}
			return (errMsg);
		}

		/// <summary>
		/// Runs after the field checks, and only for added or modified rows; it is empty here.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}
}
