/*
 * Checks Department entities by testing six required fields on each entity in a list. Each failure
 * is recorded as a broken rule keyed by the column name. CheckRulesHook calls the per-field
 * Validate methods in a fixed order, then the extended-rules hook for the same entity. It reports
 * success only when the broken-rule count is zero. Each Validate method can also be called alone
 * and returns the message it recorded, or null when the value passes.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    #region DepartmentRules
    /// <summary>
    /// Business rules and validation shell class.
    /// Contains rules and data validation rules for table 'Department' with 'IDbTransaction' as the transaction type.
    /// Provides facilities to override rules and validation rules.
    /// </summary>

    public class DepartmentRules : ABusinessRule
    {
        #region Contructor(s)

        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so any code in that hook already sees
        /// entity-centric mode switched on.
        /// </summary>
        public DepartmentRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        } // ctor()

        #endregion

        #region Public Methods

        /// <summary>
        /// Every item must be a DepartmentEntity: otherwise the as-cast leaves entity null and the
        /// first property read throws. CurrentEntity is assigned before the checks so the rules
        /// recorded in this pass belong to that item. DepartmentPK, dpt_edit and dpt_euser are not
        /// checked.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            DepartmentEntity entity;
            foreach (EntityType currentEntity in entityList)
            {
                CurrentEntity = currentEntity as mmBusinessEntity;
                entity = currentEntity as DepartmentEntity;
                ValidateDepartment(entity.Department);
                ValidateDisplayName(entity.DisplayName);
                ValidateDisplayOrder(entity.DisplayOrder);
                Validatedpt_create(entity.dpt_create);
                Validatedpt_cuser(entity.dpt_cuser);
                ValidateIsActive(entity.IsActive);
                CheckExtendedRulesHook<EntityType>(currentEntity);
            } // foreach
            // The count includes rules recorded for every entity in the loop, so a single failing
            // field on a single entity makes the whole call return false.
            return (ErrorProviderBrokenRuleCount == 0);
        } // CheckRulesHook()

        /// <summary>
        /// Returns null when the value passes. Otherwise it builds RequiredFieldMessagePrefix +
        /// "Department" + RequiredFieldMessageSuffix, records that message under the column key
        /// "Department" and returns it.
        /// </summary>
        public string ValidateDepartment(string department)
        {
            string returnMessage = null;
            if (mmType.IsEmpty(department))
            {
                EntityPropertyDisplayName = "Department";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Department", returnMessage);
            } // if
            return returnMessage;
        } // ValidateDepartment()

        /// <summary>
        /// The display name "Display Name" (with a space) goes into the message, while the rule is
        /// keyed by the column name "DisplayName".
        /// </summary>
        public string ValidateDisplayName(string displayName)
        {
            string returnMessage = null;
            if (mmType.IsEmpty(displayName))
            {
                EntityPropertyDisplayName = "Display Name";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DisplayName", returnMessage);
            } // if
            return returnMessage;
        } // ValidateDisplayName()

        /// <summary>
        /// Passes true as a second argument to IsEmpty, as Validatedpt_cuser does; the remaining
        /// checks use the one-argument form.
        /// </summary>
        public string ValidateDisplayOrder(int displayOrder)
        {
            string returnMessage = null;
            if (mmType.IsEmpty(displayOrder, true))
            {
                EntityPropertyDisplayName = "Display Order";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DisplayOrder", returnMessage);
            } // if
            return returnMessage;
        } // ValidateDisplayOrder()

        /// <summary>
        /// The message shows "dptcreate" but the rule is keyed "dpt_create". The two strings are
        /// separate, so editing one leaves the other as it was.
        /// </summary>
        public string Validatedpt_create(DateTime dpt_create)
        {
            string returnMessage = null;
            if (mmType.IsEmpty(dpt_create))
            {
                EntityPropertyDisplayName = "dptcreate";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dpt_create", returnMessage);
            } // if
            return returnMessage;
        } // Validatedpt_create()

        public string Validatedpt_cuser(string dpt_cuser)
        {
            string returnMessage = null;
            if (mmType.IsEmpty(dpt_cuser, true))
            {
                EntityPropertyDisplayName = "dptcuser";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("dpt_cuser", returnMessage);
            } // if
            return returnMessage;
        } // Validatedpt_cuser()

        /// <summary>
        /// EntityPropertyDisplayName is shared state that each failing check overwrites, so after
        /// the loop it holds the name from the last failure recorded.
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            string returnMessage = null;
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", returnMessage);
            } // if
            return returnMessage;
        } // ValidateIsActive()

        /// <summary>
        /// Empty override point. CheckRulesHook calls it once per entity, after the built-in
        /// checks, so any rules added here feed the same broken-rule count that decides the result.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        } // CheckExtendedRulesHook()

        #endregion
    } // class
    #endregion
} // namespace
