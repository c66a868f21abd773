/*
 * Checks required values on sales-person goal entities. CheckRulesHook walks the list, points the
 * base class's CurrentEntity at each item, runs one validator per checked property and then the
 * extended-rules hook, and reports success from the base class's broken-rule count. Each validator
 * is also public. It returns its error text, or null when the value passes, after recording any
 * failure against the property name with AddErrorProviderBrokenRule.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class SalesPersonGoalsRules : ABusinessRule
    {
        public SalesPersonGoalsRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // EntityCentric is set before HookConstructor runs, so the hook already sees it
            // enabled.
            this.EntityCentric = true;
            HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                this.CurrentEntity = entity as mmBusinessEntity;
                // The "as" cast yields null for an item of any other type, and the next line would
                // then throw NullReferenceException, so every item must be a
                // SalesPersonGoalsEntity.
                SalesPersonGoalsEntity salespersongoalsEntity = entity as SalesPersonGoalsEntity;

                // spg_edit, spg_euser, spg_id and CostCenter have no validator and are not checked
                // here.
                ValidateIsActive(salespersongoalsEntity.IsActive);
                Validatespg_Book(salespersongoalsEntity.spg_Book);
                Validatespg_create(salespersongoalsEntity.spg_create);
                Validatespg_cuser(salespersongoalsEntity.spg_cuser);
                Validatespg_GoalShortage(salespersongoalsEntity.spg_GoalShortage);
                Validatespg_Month(salespersongoalsEntity.spg_Month);
                Validatespg_Revenue(salespersongoalsEntity.spg_Revenue);
                Validatespg_salid(salespersongoalsEntity.spg_salid);
                Validatespg_year(salespersongoalsEntity.spg_year);
                // Runs after the built-in checks for the same entity; the override below is empty,
                // so it adds nothing.
                this.CheckExtendedRulesHook(entity);
            }

            // Reads the broken-rule count once, after every entity has been checked.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        public string ValidateIsActive(bool isActive)
        {
            string errMsg = null;
            // What counts as empty for a bool is decided by mmType.IsEmpty.
            if (mmType.IsEmpty(isActive))
            {
                // EntityPropertyDisplayName is shared state that each failing validator in this
                // class overwrites, so after a full check it holds the name from the last failure.
                EntityPropertyDisplayName = "Is Active";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errMsg);
            }
            return errMsg;
        }
        public string Validatespg_Book(decimal spg_Book)
        {
            string errMsg = null;
            // Decimal checks pass an extra true to IsEmpty, unlike the int, bool, string and
            // DateTime checks.
            if (mmType.IsEmpty(spg_Book, true))
            {
                EntityPropertyDisplayName = "Book";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("spg_Book", errMsg);
            }
            return errMsg;
        }
        public string Validatespg_create(System.DateTime spg_create)
        {
            string errMsg = null;
            if (mmType.IsEmpty(spg_create))
            {
                // The display name is used as written, so the message shows "spgcreate".
                EntityPropertyDisplayName = "spgcreate";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("spg_create", errMsg);
            }
            return errMsg;
        }
        public string Validatespg_cuser(string spg_cuser)
        {
            string errMsg = null;
            if (mmType.IsEmpty(spg_cuser))
            {
                EntityPropertyDisplayName = "spgcuser";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("spg_cuser", errMsg);
            }
            return errMsg;
        }
        public string Validatespg_GoalShortage(decimal spg_GoalShortage)
        {
            string errMsg = null;
            if (mmType.IsEmpty(spg_GoalShortage, true))
            {
                EntityPropertyDisplayName = "Goal Shortage";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("spg_GoalShortage", errMsg);
            }
            return errMsg;
        }
        public string Validatespg_Revenue(decimal spg_Revenue)
        {
            string errMsg = null;
            if (mmType.IsEmpty(spg_Revenue, true))
            {
                EntityPropertyDisplayName = "Revenue";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("spg_Revenue", errMsg);
            }
            return errMsg;
        }
        public string Validatespg_salid(int spg_salid)
        {
            string errMsg = null;
            if (mmType.IsEmpty(spg_salid))
            {
                EntityPropertyDisplayName = "salid";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("spg_salid", errMsg);
            }
            return errMsg;
        }
        public string Validatespg_year(int spg_year)
        {
            string errMsg = null;
            if (mmType.IsEmpty(spg_year))
            {
                EntityPropertyDisplayName = "Year";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("spg_year", errMsg);
            }
            return errMsg;
        }

        /// <summary>
        /// Empty override: this entity gets no rules beyond the required-field checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

        public string Validatespg_Month(int spg_Month)
        {
            string errMsg = null;
            // Month is the only value with a range check. A value of 13 or more fails and gets the
            // same required-field message as an empty value, while 12 passes the comparison. No
            // lower bound is tested, so a value such as -1 stands or falls on IsEmpty alone.
            if (mmType.IsEmpty(spg_Month) || spg_Month > 12)
            {
                EntityPropertyDisplayName = "Month";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("spg_Month", errMsg);
            }
            return errMsg;
        }





    }
}
