/*
 * Validates each EventEvaluationEntity in a list by checking every mapped property for emptiness,
 * one method per field. CheckRulesHook loops over the entities and sets CurrentEntity first. It
 * then calls all the field validators in a fixed order and finally the extended-rules hook. Each
 * validator that finds an empty value sets the shared EntityPropertyDisplayName, builds a
 * required-field message and records a broken rule under the property key. The overall result is
 * whether the broken-rule count is zero once the loop ends.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rules for event evaluation entities, hosted by the business object passed to the
    /// constructor.
    /// </summary>
    public class EventEvaluationRules : ABusinessRule
    {
        /// <summary>
        /// Passes the host to the base rule class and then runs the constructor hook.
        /// </summary>
        public EventEvaluationRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // Entity-centric mode is switched on before HookConstructor, so any hook code already
            // sees it set.
            this.EntityCentric = true;
            HookConstructor();
        }

        #region Business Rule Validation Methods
        /// <summary>
        /// Runs every field check on every entity, with no short-circuit, so all broken rules for
        /// all entities are collected in one pass. With an empty list no validator runs, and the
        /// result depends only on the count already recorded.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {

            // Broken rules accumulate across the whole list, so one empty field in any entity
            // makes the method return false.
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is assigned before any validator runs for this entity.
                CurrentEntity = entity as mmBusinessEntity;
                // The as-cast yields null for an entity that is not an EventEvaluationEntity, and
                // the property reads below would then throw.
                EventEvaluationEntity currentEntity = entity as EventEvaluationEntity;
				// The validators' return values are ignored here; their effect comes through
				// AddErrorProviderBrokenRule and the broken-rule count.
				Validateamount1(currentEntity.amount1);
				Validateamount2(currentEntity.amount2);
				Validatechkbox1(currentEntity.chkbox1);
				Validatechkbox2(currentEntity.chkbox2);
				Validatechkbox3(currentEntity.chkbox3);
				Validatechkbox4(currentEntity.chkbox4);
				Validatechkbox5(currentEntity.chkbox5);
				Validatecompleted(currentEntity.completed);
				Validateeva_create(currentEntity.eva_create);
				Validateeva_cuser(currentEntity.eva_cuser);
				Validateeval_grp(currentEntity.eval_grp);
				Validateeval_notes(currentEntity.eval_notes);
				Validateeveid(currentEntity.eveid);
				ValidateIsActive(currentEntity.IsActive);
				Validateisgrouptitle(currentEntity.isgrouptitle);
				Validateno(currentEntity.no);
				Validateprnt_ordr(currentEntity.prnt_ordr);
				Validateqty1(currentEntity.qty1);
				Validateqty2(currentEntity.qty2);
				Validatequestion(currentEntity.question);
				Validateyes(currentEntity.yes);

				// Avoid duplicating the following method calls if you copy this method into a partial class
                CheckExtendedRulesHook<EntityType>(entity);
            }

            // True only when no broken rule has been recorded, counting any that were already
            // there before this call.
            return (ErrorProviderBrokenRuleCount == 0);
        }

		/// <summary>
		/// Returns null when amount1 passes, otherwise the message it also records, so it can be
		/// called alone to check a single field. The same pattern holds for every Validate method
		/// below.
		/// </summary>
		public string Validateamount1(Nullable<decimal> amount1)
        {
            string errMsg = null;		
            // The extra true argument is passed only for amount1, amount2, eva_cuser, eval_notes,
            // qty1 and qty2; the other checks use the single-argument IsEmpty.
            if (mmType.IsEmpty(amount1, true))
            {
                // The display name is shared state on the rule object, so it holds whichever field
                // failed last.
                EntityPropertyDisplayName = "amount1";
                // The message is the prefix, the display name and the suffix joined, for example
                // prefix + "amount1" + suffix.
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The key is the property name, which is what ties the error to that field.
                AddErrorProviderBrokenRule("amount1", errMsg);
            }
			return errMsg;
        }
		public string Validateamount2(Nullable<decimal> amount2)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(amount2, true))
            {
                EntityPropertyDisplayName = "amount2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("amount2", errMsg);
            }
			return errMsg;
        }
		/// <summary>
		/// Nullable bool checks go through IsEmpty without the extra argument, unlike the decimal
		/// amounts above.
		/// </summary>
		public string Validatechkbox1(Nullable<bool> chkbox1)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(chkbox1))
            {
                EntityPropertyDisplayName = "chkbox1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chkbox1", errMsg);
            }
			return errMsg;
        }
		public string Validatechkbox2(Nullable<bool> chkbox2)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(chkbox2))
            {
                EntityPropertyDisplayName = "chkbox2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chkbox2", errMsg);
            }
			return errMsg;
        }
		public string Validatechkbox3(Nullable<bool> chkbox3)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(chkbox3))
            {
                EntityPropertyDisplayName = "chkbox3";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chkbox3", errMsg);
            }
			return errMsg;
        }
		public string Validatechkbox4(Nullable<bool> chkbox4)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(chkbox4))
            {
                EntityPropertyDisplayName = "chkbox4";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chkbox4", errMsg);
            }
			return errMsg;
        }
		public string Validatechkbox5(Nullable<bool> chkbox5)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(chkbox5))
            {
                EntityPropertyDisplayName = "chkbox5";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chkbox5", errMsg);
            }
			return errMsg;
        }
		public string Validatecompleted(Nullable<bool> completed)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(completed))
            {
                EntityPropertyDisplayName = "completed";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("completed", errMsg);
            }
			return errMsg;
        }
		/// <summary>
		/// eva_create is a non-nullable DateTime, so this check can fire only through how IsEmpty
		/// treats a DateTime value, never on null.
		/// </summary>
		public string Validateeva_create(DateTime eva_create)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(eva_create))
            {
                // The display name drops the underscore ("evacreate") while the broken-rule key
                // keeps it ("eva_create"). The same split appears for eva_cuser, eval_grp,
                // eval_notes and prnt_ordr.
                EntityPropertyDisplayName = "evacreate";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eva_create", errMsg);
            }
			return errMsg;
        }
		public string Validateeva_cuser(string eva_cuser)
        {
            string errMsg = null;		
            // This string check passes true, whereas eval_grp and question do not.
            if (mmType.IsEmpty(eva_cuser, true))
            {
                EntityPropertyDisplayName = "evacuser";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eva_cuser", errMsg);
            }
			return errMsg;
        }
		public string Validateeval_grp(string eval_grp)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(eval_grp))
            {
                EntityPropertyDisplayName = "evalgrp";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eval_grp", errMsg);
            }
			return errMsg;
        }
		public string Validateeval_notes(string eval_notes)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(eval_notes, true))
            {
                EntityPropertyDisplayName = "evalnotes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eval_notes", errMsg);
            }
			return errMsg;
        }
		/// <summary>
		/// eveid is a non-nullable int, so this check can fire only through IsEmpty's handling of
		/// an int value.
		/// </summary>
		public string Validateeveid(int eveid)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(eveid))
            {
                EntityPropertyDisplayName = "eveid";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eveid", errMsg);
            }
			return errMsg;
        }
		/// <summary>
		/// isActive cannot be null, so this check depends entirely on how IsEmpty treats a bool
		/// value. Its display name "Is Active" is the only one with a space.
		/// </summary>
		public string ValidateIsActive(bool isActive)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errMsg);
            }
			return errMsg;
        }
		/// <summary>
		/// Like IsActive, this takes a plain bool rather than the nullable bool used by the
		/// checkbox fields.
		/// </summary>
		public string Validateisgrouptitle(bool isgrouptitle)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(isgrouptitle))
            {
                EntityPropertyDisplayName = "isgrouptitle";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("isgrouptitle", errMsg);
            }
			return errMsg;
        }
		public string Validateno(Nullable<bool> no)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(no))
            {
                EntityPropertyDisplayName = "no";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("no", errMsg);
            }
			return errMsg;
        }
		/// <summary>
		/// prnt_ordr is a nullable decimal, but unlike amount1/qty1 it is checked without the extra
		/// true argument.
		/// </summary>
		public string Validateprnt_ordr(Nullable<decimal> prnt_ordr)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(prnt_ordr))
            {
                EntityPropertyDisplayName = "prntordr";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("prnt_ordr", errMsg);
            }
			return errMsg;
        }
		/// <summary>
		/// qty1 and qty2 use the same two-argument check as amount1 and amount2.
		/// </summary>
		public string Validateqty1(Nullable<decimal> qty1)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(qty1, true))
            {
                EntityPropertyDisplayName = "qty1";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("qty1", errMsg);
            }
			return errMsg;
        }
		public string Validateqty2(Nullable<decimal> qty2)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(qty2, true))
            {
                EntityPropertyDisplayName = "qty2";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("qty2", errMsg);
            }
			return errMsg;
        }
		/// <summary>
		/// question uses the single-argument check, the same as eval_grp.
		/// </summary>
		public string Validatequestion(string question)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(question))
            {
                EntityPropertyDisplayName = "question";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("question", errMsg);
            }
			return errMsg;
        }
		/// <summary>
		/// yes is the last field checked, before the extended-rules hook.
		/// </summary>
		public string Validateyes(Nullable<bool> yes)
        {
            string errMsg = null;		
            if (mmType.IsEmpty(yes))
            {
                EntityPropertyDisplayName = "yes";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("yes", errMsg);
            }
			return errMsg;
        }
		#endregion
		/// <summary>
		/// Called once per entity after all built-in field checks. Its empty body adds no rules, so
		/// the result comes only from the checks above.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
	}//end of class
}//end of namespace
