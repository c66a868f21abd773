using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Checks a chef production line: it names a recipe and a production date, and its
	/// quantity is not negative.
	/// </summary>
	public class ChefProductionRules : ABusinessRule
	{
		public ChefProductionRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entityItem in entityList)
			{
				CurrentEntity = entityItem as mmBusinessEntity;
				ChefProductionEntity entity = entityItem as ChefProductionEntity;
				Validaterecid(entity.recid);
				Validatesfp_prddat(entity.sfp_prddat);
				Validateprod_qty(entity.prod_qty);

				CheckExtendedRulesHook(entityItem);
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string Validaterecid(int? recid)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(recid))
			{
				EntityPropertyDisplayName = "Recipe";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("recid", errorMessage);
			}
			return errorMessage;
		}

		public string Validatesfp_prddat(DateTime? sfp_prddat)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(sfp_prddat))
			{
				EntityPropertyDisplayName = "Production Date";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sfp_prddat", errorMessage);
			}
			return errorMessage;
		}

		public string Validateprod_qty(decimal? prod_qty)
		{
			string errorMessage = null;
			if (prod_qty.HasValue && prod_qty.Value < 0)
			{
				errorMessage = "Production Quantity must not be negative.";
				AddErrorProviderBrokenRule("prod_qty", errorMessage);
			}
			return errorMessage;
		}
	}
}
