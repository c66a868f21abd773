/*
 * Checks role security rows before saving. The hook walks every row in the list, makes each one
 * current, and runs both field checks on it. It reports success only when no broken rules are
 * counted.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Required-field checks for role security rows, run before saving: a row must name its role
	/// (RoleFK) and the secured feature (SecurityFK).
	/// </summary>
	public class RoleSecurityRules : ABusinessRule
	{
		public RoleSecurityRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType row in entityList)
			{
				// CurrentEntity is set before the checks so they run with this row current.
				CurrentEntity = row as mmBusinessEntity;
				RoleSecurityEntity entity = row as RoleSecurityEntity;
				ValidateRoleFK(entity.RoleFK);
				ValidateSecurityFK(entity.SecurityFK);
			}

			// The count covers all rows checked, so one failing row makes the whole list fail.
			return ErrorProviderBrokenRuleCount == 0;
		}

		/// <summary>
		/// Returns null when the value passes and the built message when it fails; "empty" means
		/// whatever mmType.IsEmpty treats as empty.
		/// </summary>
		public string ValidateRoleFK(int roleFK)
		{
			string msg = null;

			if (mmType.IsEmpty(roleFK))
			{
				EntityPropertyDisplayName = "Role";
				msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("RoleFK", msg);
			}

			return msg;
		}

		public string ValidateSecurityFK(Guid securityFK)
		{
			string msg = null;

			if (mmType.IsEmpty(securityFK))
			{
				EntityPropertyDisplayName = "Security";
				msg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("SecurityFK", msg);
			}

			return msg;
		}
	}
}
