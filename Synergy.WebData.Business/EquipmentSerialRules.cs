/*
 * Checks equipment serial entities for required values. CheckRulesHook walks the whole list and
 * makes each item the current entity. It then runs eleven required-field checks on it, followed by
 * the extended hook, and reports success only when no broken rule was recorded. Each Validate
 * method records a broken rule keyed by the property name and returns the message, or returns null
 * when the value is present. The date columns, eqs_pk, EventFk and the edit columns are not
 * checked.
 */
using System;
using System.Collections.ObjectModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class EquipmentSerialRules : ABusinessRule
	{
		/// <summary>
		/// EntityCentric is set before HookConstructor runs, so it is already true when the hook
		/// executes.
		/// </summary>
		public EquipmentSerialRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject): base(hostObject)
		{
			EntityCentric = true;
		  	HookConstructor();
		} // EquipmentSerialRules()

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// There is no early exit, so every entity is checked and broken rules build up across
			// the whole list.
			foreach(EntityType entity in (Collection<EntityType>)entityList)
			{
				// Assigned before the checks, so broken rules recorded during this iteration are
				// added while this entity is current.
				CurrentEntity = entity as mmBusinessEntity;
				// The as-cast gives null for any other entity type, and the next line would then
				// throw. The list must therefore hold only EquipmentSerialEntity items.
				EquipmentSerialEntity currentEntity = entity as EquipmentSerialEntity;
				Validatechoose(currentEntity.choose);
				Validateeqs_create(currentEntity.eqs_create);
				Validateeqs_cuser(currentEntity.eqs_cuser);
				Validateequid(currentEntity.equid);
				Validatehours(currentEntity.hours);
				ValidateIsActive(currentEntity.IsActive);
				Validatelast_mtext(currentEntity.last_mtext);
				Validatenext_mtext(currentEntity.next_mtext);
				Validaterepair_fix(currentEntity.repair_fix);
				Validateserial_num(currentEntity.serial_num);
				ValidateStatus(currentEntity.Status);
				CheckExtendedRulesHook<EntityType>(entity);
			}
			// Counts the rules broken in this pass across all entities, so one missing value in
			// any entity makes the whole list fail.
			return (ErrorProviderBrokenRuleCount == 0);
		}

		/// <summary>
		/// Shows the pattern every Validate method shares. If IsEmpty treats choose as empty, the
		/// display name becomes "choose" and the message is RequiredFieldMessagePrefix + "choose" +
		/// RequiredFieldMessageSuffix. That message is recorded under the key "choose" and
		/// returned. A present value returns null and records nothing.
		/// </summary>
		public string Validatechoose(bool? choose)
		{
			string message = null;
			if(mmType.IsEmpty(choose))
			{
				// EntityPropertyDisplayName lives on the rule object, so after a pass it holds the
				// name of the last field that failed.
				EntityPropertyDisplayName = "choose";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("choose",message);
			}
			return message;
		}
		public string Validateeqs_create(DateTime eqs_create)
		{
			string message = null;
			if(mmType.IsEmpty(eqs_create))
			{
				// The display name drops the underscore (eqscreate), while the rule key keeps the
				// property name eqs_create.
				EntityPropertyDisplayName = "eqscreate";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("eqs_create",message);
			}
			return message;
		}
		public string Validateeqs_cuser(string eqs_cuser)
		{
			string message = null;
			// Passes true as a second argument to IsEmpty, as the other string checks and
			// Validatehours do.
			if(mmType.IsEmpty(eqs_cuser, true))
			{
				EntityPropertyDisplayName = "eqscuser";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("eqs_cuser",message);
			}
			return message;
		}
		public string Validateequid(int equid)
		{
			string message = null;
			if(mmType.IsEmpty(equid))
			{
				EntityPropertyDisplayName = "equid";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("equid",message);
			}
			return message;
		}
		public string Validatehours(decimal? hours)
		{
			string message = null;
			if(mmType.IsEmpty(hours, true))
			{
				EntityPropertyDisplayName = "hours";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("hours",message);
			}
			return message;
		}
		public string ValidateIsActive(bool isActive)
		{
			string message = null;
			// IsActive is a non-nullable bool, so whether false counts as empty is decided by
			// mmType.IsEmpty.
			if(mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive",message);
			}
			return message;
		}
		public string Validatelast_mtext(string last_mtext)
		{
			string message = null;
			if(mmType.IsEmpty(last_mtext, true))
			{
				EntityPropertyDisplayName = "lastmtext";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("last_mtext",message);
			}
			return message;
		}
		public string Validatenext_mtext(string next_mtext)
		{
			string message = null;
			if(mmType.IsEmpty(next_mtext, true))
			{
				EntityPropertyDisplayName = "nextmtext";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("next_mtext",message);
			}
			return message;
		}
		public string Validaterepair_fix(string repair_fix)
		{
			string message = null;
			if(mmType.IsEmpty(repair_fix, true))
			{
				EntityPropertyDisplayName = "repairfix";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("repair_fix",message);
			}
			return message;
		}
		public string Validateserial_num(string serial_num)
		{
			string message = null;
			if(mmType.IsEmpty(serial_num, true))
			{
				EntityPropertyDisplayName = "serialnum";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("serial_num",message);
			}
			return message;
		}
		public string ValidateStatus(string status)
		{
			string message = null;
			// Uses the one-argument IsEmpty, unlike the other string checks.
			if(mmType.IsEmpty(status))
			{
				EntityPropertyDisplayName = "Status";
				message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Status",message);
			}
			return message;
		}
        
        
        /// <summary>
        /// Runs once per entity after the built-in checks. It adds no checks here, so the result
        /// depends only on the required-field checks above.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {

        }

	}
}
