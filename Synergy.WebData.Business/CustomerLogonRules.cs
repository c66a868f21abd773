/*
 * Checks customer logon entities and records a broken rule for any entity whose customer key is
 * empty.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Required-field checks for web logon of a customer (dbo.CustomerLogons).
	/// </summary>
	public class CustomerLogonRules : ABusinessRule
	{
		public CustomerLogonRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Every item must be a CustomerLogonEntity, because the as-cast otherwise gives null and
		/// reading CustomerPk throws. The method returns true only when the broken-rule count is
		/// zero after the loop.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType entityItem in entityList)
			{
				CurrentEntity = entityItem as mmBusinessEntity;
				CustomerLogonEntity entity = entityItem as CustomerLogonEntity;
				ValidateCustomerPk(entity.CustomerPk);

				CheckExtendedRulesHook(entityItem);
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Returns null when the key passes; otherwise it returns the required-field message, which
		/// it also records against CustomerPk.
		/// </summary>
		public string ValidateCustomerPk(int CustomerPk)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(CustomerPk))
			{
				EntityPropertyDisplayName = "Customer";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CustomerPk", errorMessage);
			}
			return errorMessage;
		}
	}
}
