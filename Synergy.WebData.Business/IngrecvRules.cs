/*
 * Checks that the required fields of ingrecv records are filled before saving. CheckRulesHook
 * walks the entity list, sets CurrentEntity for each record, calls one Validate method per checked
 * column and then the empty extended hook, and returns true only when the base broken-rule count
 * is zero. Each Validate method tests its value with mmType.IsEmpty. On failure it sets the shared
 * display name, puts it between the required-field prefix and suffix, records the message under
 * the column name and returns it; otherwise it returns null.
 */
using System;

namespace Synergy.WebData.Business
{
	public class IngrecvRules : ABusinessRule
	{
		public IngrecvRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			this.HookConstructor();
		}

		/// <summary>
		/// irv_id and the irv_ audit columns are not checked, so a record can pass without them.
		/// The list must hold IngrecvEntity items, or ent is null and the first property read
		/// throws.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
			foreach (EntityType rec in entityList)
			{
				this.CurrentEntity = rec as MiraLix.MM.Main.Business.mmBusinessEntity;
				IngrecvEntity ent = rec as IngrecvEntity;

				this.Validateing_ccos(ent.ing_ccos);
				this.Validateing_date(ent.ing_date);
				this.Validateing_newcst(ent.ing_newcst);
				this.Validateing_qtynew(ent.ing_qtynew);
				this.Validateingdesc(ent.ingdesc);
				this.Validateingid(ent.ingid);
				this.Validateirv_pk(ent.irv_pk);
				this.Validatepunit(ent.punit);

				this.CheckExtendedRulesHook(rec);
			}
			// The count is read after the loop, so one failing field in any record makes the call
			// false.
			return (base.ErrorProviderBrokenRuleCount == 0);
		}

		public string Validateing_ccos(System.Decimal ing_ccos)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(ing_ccos))
			{
				// The message carries "ingccos", but the error is keyed "ing_ccos", and that key
				// must match the entity property for the error to appear against the field.
				this.EntityPropertyDisplayName =  "ingccos";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("ing_ccos", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validateing_date(System.DateTime ing_date)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(ing_date))
			{
				// EntityPropertyDisplayName is shared state that each failure overwrites, so it
				// reflects only the most recent failing check.
				this.EntityPropertyDisplayName =  "ingdate";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("ing_date", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validateing_newcst(System.Decimal ing_newcst)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(ing_newcst))
			{
				this.EntityPropertyDisplayName =  "ingnewcst";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("ing_newcst", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validateing_qtynew(System.Decimal ing_qtynew)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(ing_qtynew))
			{
				this.EntityPropertyDisplayName =  "ingqtynew";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("ing_qtynew", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validateingdesc(System.String ingdesc)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(ingdesc))
			{
				this.EntityPropertyDisplayName =  "ingdesc";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("ingdesc", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validateingid(System.Int32 ingid)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(ingid))
			{
				this.EntityPropertyDisplayName =  "ingid";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("ingid", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validateirv_pk(System.Int32 irv_pk)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(irv_pk))
			{
				this.EntityPropertyDisplayName =  "irvpk";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("irv_pk", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		/// <summary>
		/// Each method can also be called alone to check a single field; a null return means the
		/// value passed.
		/// </summary>
		public string Validatepunit(System.String punit)
		{
			string brokenRuleMessage = null;
			if (MiraLix.MM.Main.mmType.IsEmpty(punit))
			{
				this.EntityPropertyDisplayName =  "punit";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("punit", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		/// <summary>
		/// This hook runs once per record after the built-in checks; it is empty, so no cross-field
		/// rules apply.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

	}
}
