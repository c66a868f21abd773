/*
 * Validates holiday records before they are saved. CheckRulesHook walks each entity in the list,
 * points the base rule's CurrentEntity at it, runs one required-field check per column and then
 * the extended hook, and succeeds only when the base broken-rule count is zero. Each Validate
 * method builds its message from the shared prefix and suffix around a display name, records it
 * under the column name, and returns null when the value passes.
 */
using System;

namespace Synergy.WebData.Business
{
	public class HolidayRules : ABusinessRule
	{
		public HolidayRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			this.HookConstructor();
		}

		/// <summary>
		/// Items must be HolidayEntity instances, because the as-cast otherwise gives null and the
		/// first property read throws. CurrentEntity is set first so that the broken rules recorded
		/// below attach to the record being examined.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
			foreach (EntityType rec in entityList)
			{
				this.CurrentEntity = rec as MiraLix.MM.Main.Business.mmBusinessEntity;
				HolidayEntity ent = rec as HolidayEntity;

				this.Validatehol_create(ent.hol_create);
				this.Validatehol_cuser(ent.hol_cuser);
				this.Validatehol_date(ent.hol_date);
				this.Validatehol_name(ent.hol_name);
				this.ValidateIsActive(ent.IsActive);

				this.CheckExtendedRulesHook(rec);
			}
			// The count is read after every record has been checked, so one failing field anywhere
			// in the list makes the whole call false.
			return (base.ErrorProviderBrokenRuleCount == 0);
		}

        public string Validatehol_create(System.DateTime hol_create)
		{
			string brokenRuleMessage = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(hol_create))
			{
				// The message shows "holcreate", but the error entry is keyed by "hol_create", and
				// that key must match the entity property name.
				this.EntityPropertyDisplayName =  "holcreate";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("hol_create", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}


		public string Validatehol_cuser(System.String hol_cuser)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(hol_cuser))
			{
				this.EntityPropertyDisplayName =  "holcuser";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("hol_cuser", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}


        public string Validatehol_date(System.DateTime hol_date)
        {
            string brokenRuleMessage = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(hol_date))
            {
                this.EntityPropertyDisplayName = "holdate";
                brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("hol_date", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }


		public string Validatehol_name(System.String hol_name)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(hol_name))
			{
				this.EntityPropertyDisplayName =  "holname";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("hol_name", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}


		public string ValidateIsActive(System.Boolean IsActive)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(IsActive))
			{
				this.EntityPropertyDisplayName =  "Is Active";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("IsActive", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		/// <summary>
		/// This hook runs once per record after the required-field checks; it is empty, so no
		/// cross-field rules apply.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

	}
}
