/*
 * Validates evaluation-group entities by recording a broken rule for each checked column that is
 * empty. CheckRulesHook walks the entity list, points CurrentEntity at each item, runs one
 * Validate method per checked column and then CheckExtendedRulesHook. It reports success only when
 * the broken-rule count is zero. Each Validate method sets EntityPropertyDisplayName, builds a
 * message from the shared required-field prefix and suffix, registers it under the column name and
 * returns it, or returns null when the value passes. eval_grp, evg_edit, evg_euser and evg_pk have
 * no check here.
 */
using System;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    public class EvaluationGroupRules : ABusinessRule
    {
        /// <summary>
        /// EvaluationGroup.CreateBusinessRuleObject passes itself as the host, which ties these
        /// rules to that business object.
        /// </summary>
        public EvaluationGroupRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            this.EntityCentric = true;

            this.HookConstructor();
        }

        /// <summary>
        /// Every entity in the list is checked, and broken rules from all of them add to one count
        /// before the result is decided.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is set before the Validate calls so that the broken rules added in
                // this pass belong to this entity.
                this.CurrentEntity = entity as mmBusinessEntity;
                // An item that is not an EvaluationGroupEntity leaves entityCast null, and the
                // first property read on it then throws.
                EvaluationGroupEntity entityCast = entity as EvaluationGroupEntity;

                this.Validateeval_field(entityCast.eval_field);
                this.Validateevg_create(entityCast.evg_create);
                this.Validateevg_cuser(entityCast.evg_cuser);
                this.Validatefield_type(entityCast.field_type);
                this.ValidateIsActive(entityCast.IsActive);
                this.ValidateMaximumValue(entityCast.MaximumValue);
                this.Validateradiotags(entityCast.radiotags);
                this.Validateweb_grp(entityCast.web_grp);

                // Now allow any subclasses to override this base implementation
                this.CheckExtendedRulesHook(entity);
            }
            
            //if error count is zero... return true (which means all broken rules have been fixed)
            return this.ErrorProviderBrokenRuleCount == 0;
        }

        public string Validateeval_field(string eval_field)
        {
            // Stays null when the value passes, so a caller can test the return value for null to
            // see whether this check added a rule.
            string message = null;

            if (mmType.IsEmpty(eval_field, true))
            {
                this.EntityPropertyDisplayName = "evalfield";
                // The display name sits between the prefix and suffix; for this column the message
                // is RequiredFieldMessagePrefix + "evalfield" + RequiredFieldMessageSuffix.
                message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("eval_field", message);
            }

            return message;
        }

        public string Validateevg_create(System.DateTime evg_create)
        {
            string message = null;

            // DateTime is a value type, so this check is made through IsEmpty on the value itself
            // and does not depend on null.
            if (mmType.IsEmpty(evg_create))
            {
                this.EntityPropertyDisplayName = "evgcreate";
                message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("evg_create", message);
            }
            return message;
        }

        public string Validateevg_cuser(string evg_cuser)
        {
            string message = null;

            if (mmType.IsEmpty(evg_cuser, true))
            {
                this.EntityPropertyDisplayName = "evgcuser";
                message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("evg_cuser", message);
            }

            return message;
        }

        public string Validatefield_type(string field_type)
        {
            string message = null;

            if (mmType.IsEmpty(field_type, true))
            {
                this.EntityPropertyDisplayName = "fieldtype";
                message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("field_type", message);
            }

            return message;
        }

        public string ValidateIsActive(System.Boolean isActive)
        {
            string message = null;

            // The check runs on a bool, which always holds either true or false, so any rule added
            // here depends only on how IsEmpty treats that value.
            if (mmType.IsEmpty(isActive))
            {
                this.EntityPropertyDisplayName = "Is Active";
                message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("IsActive", message);
            }

            return message;
        }

        public string ValidateMaximumValue(System.Nullable<int> maximumValue)
        {
            string message = null;

            // Reads the int? directly, so a null MaximumValue reaches IsEmpty unchanged.
            if (mmType.IsEmpty(maximumValue, true))
            {
                this.EntityPropertyDisplayName = "Maximum Value";
                message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("MaximumValue", message);
            }

            return message;
        }

        public string Validateradiotags(string radiotags)
        {
            string message = null;

            if (mmType.IsEmpty(radiotags, true))
            {
                this.EntityPropertyDisplayName = "radiotags";
                message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("radiotags", message);
            }

            return message;
        }

        public string Validateweb_grp(string web_grp)
        {
            string message = null;

            // Unlike the other string checks here, IsEmpty is called without the second argument.
            if (mmType.IsEmpty(web_grp))
            {
                this.EntityPropertyDisplayName = "webgrp";
                message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("web_grp", message);
            }

            return message;
        }


        /// <summary>
        /// Runs once per entity after the built-in checks; left empty, so no rules beyond the
        /// column checks above are applied.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
    }
}
