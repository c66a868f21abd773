/*
 * Validates MenuEquipment entities before saving. Each added or modified row is checked for a
 * creating user, a creation time and an active flag. Each failure is recorded as a broken rule,
 * with a message built from the base class's required-field prefix and suffix. CheckRulesHook
 * succeeds only when the broken-rule count is zero.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System.Data;

namespace Synergy.WebData.Business
{
	public class MenuEquipmentRules : ABusinessRule
	{
		public MenuEquipmentRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				// Unchanged and deleted rows are skipped; every entity must expose a DataRow,
				// since its RowState is read directly.
				foreach (EntityType entity in (System.Collections.ObjectModel.Collection<EntityType>)entityList)
				{
					CurrentEntity = entity as mmBusinessEntity;
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						MenuEquipmentEntity menuEquipmentEntity = entity as MenuEquipmentEntity;
						// Each Validate method records its own broken rule and returns the message
						// or null, so the return values are not needed here.
						ValidateMenuEquCuser(menuEquipmentEntity.MenuEquCuser);
						ValidateMenuEquCreate(menuEquipmentEntity.MenuEquCreate);
						ValidateIsActive(menuEquipmentEntity.IsActive);
						CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string ValidateMenuEquCuser(string menuEquCuser)
		{
			string result = null;
			if (mmType.IsEmpty(menuEquCuser))
			{
				// The display name is set before the message is built, because the message reads
				// it: a missing user gives prefix, then Menu Equ Cuser, then suffix.
				EntityPropertyDisplayName = "Menu Equ Cuser";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("MenuEquCuser", "Menuequ_cuser", result);
			}
			return result;
		}

		public string ValidateMenuEquCreate(System.DateTime menuEquCreate)
		{
			string result = null;
			if (mmType.IsEmpty(menuEquCreate))
			{
				EntityPropertyDisplayName = "Menu Equ Create";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("MenuEquCreate", "Menuequ_create", result);
			}
			return result;
		}

		public string ValidateIsActive(bool isActive)
		{
			string result = null;
			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", result);
			}
			return result;
		}

		/// <summary>
		/// No rules beyond the three required fields.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
	}
}
