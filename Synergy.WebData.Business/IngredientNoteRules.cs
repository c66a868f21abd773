/*
 * Validates ingredient note entities. For each entity in a list it requires an ingredient id and a
 * note, and records a broken rule naming each missing field. It then runs the per-entity extension
 * hook, and it reports success only if the broken rule count is zero after the whole list.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rules of an ingredient note: it belongs to an ingredient and holds a note.
	/// </summary>
	public class IngredientNoteRules : ABusinessRule
	{
		public IngredientNoteRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			this.HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			foreach (EntityType rec in entityList)
			{
				this.CurrentEntity = rec as mmBusinessEntity;
				IngredientNoteEntity ent = rec as IngredientNoteEntity;

				// Both checks run even when the first fails, so a record lacking both values adds
				// two broken rules. The items must be IngredientNoteEntity, or the as-cast leaves
				// ent null.
				this.Validateingid(ent.ingid);
				this.Validatenote(ent.note);

				this.CheckExtendedRulesHook(rec);
			}
			return (base.ErrorProviderBrokenRuleCount == 0);
		}

		/// <summary>
		/// Returns null on a pass, else the same message that is recorded.
		/// </summary>
		public string Validateingid(int ingid)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(ingid))
			{
				this.EntityPropertyDisplayName = "Ingredient";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("ingid", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public string Validatenote(string note)
		{
			string brokenRuleMessage = null;
			if (mmType.IsEmpty(note))
			{
				this.EntityPropertyDisplayName = "Note";
				brokenRuleMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("note", brokenRuleMessage);
			}
			return brokenRuleMessage;
		}

		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}

	}
}
