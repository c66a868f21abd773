/*
 * Checks report window column entities before they are saved. CheckRulesHook walks the list and,
 * for each entity whose row is Added or Modified, runs one Validate method per checked field and
 * then the extended hook. Each Validate method records a broken rule under the property name when
 * mmType.IsEmpty reports the value empty, and returns the message, or null when the value passes.
 * The overall result is true only when ErrorProviderBrokenRuleCount is zero.
 */
namespace Synergy.WebData.Business
{
    #region Namespace Imports

    using System;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;

    #endregion

    public class ReportWindowColumnRules : ABusinessRule
    {
        #region Constructors
        public ReportWindowColumnRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            // EntityCentric is set before HookConstructor, so an override already sees it.
            EntityCentric = true;
            HookConstructor();
        }
        #endregion

        #region Methods

        /// <summary>
        /// A null list skips all checks, and the result is then read straight from the broken-rule
        /// count.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            if (entityList != null)
            {
                foreach (EntityType entity in entityList)
                {
                    // Each entity must derive from mmBusinessEntity, because the row-state check
                    // below dereferences this cast.
                    CurrentEntity = entity as mmBusinessEntity;

                    // Unchanged and Deleted rows are skipped, so only new or edited rows are
                    // validated.
                    if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added
                        || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                    {
                        // Assumes the list holds ReportWindowColumnEntity items; the field reads
                        // below dereference this cast.
                        ReportWindowColumnEntity businessEntity = entity as ReportWindowColumnEntity;

                        // All validators run without stopping at the first failure, so every
                        // broken rule of an entity is recorded; Edited, EditedBy and
                        // ReportWindowColumnPk are not checked.
                        ValidateBoundData(businessEntity.BoundData);
                        ValidateColumnHeader(businessEntity.ColumnHeader);
                        ValidateCreated(businessEntity.Created);
                        ValidateCreatedBy(businessEntity.CreatedBy);
                        ValidateIsActive(businessEntity.IsActive);
                        ValidateReportWindowFk(businessEntity.ReportWindowFk);
                        ValidateSequence(businessEntity.Sequence);
                        ValidateStringFormat(businessEntity.StringFormat);

                        // Runs once per validated entity, after its field checks.
                        CheckExtendedRulesHook(entity);
                    }
                }
            }
            // For example, an added row with an empty ColumnHeader records one broken rule, so
            // this returns false.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        /// <summary>
        /// Shared pattern of the Validate methods: set the display name, build
        /// RequiredFieldMessagePrefix + name + RequiredFieldMessageSuffix, record it under the
        /// property name and return it.
        /// </summary>
        public string ValidateBoundData(string boundData)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(boundData))
            {
                EntityPropertyDisplayName = "Bound Data";
                brokenRuleMessage = RequiredFieldMessagePrefix
                    + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("BoundData", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        public string ValidateColumnHeader(string columnHeader)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(columnHeader))
            {
                EntityPropertyDisplayName = "Column Header";
                brokenRuleMessage = RequiredFieldMessagePrefix
                    + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ColumnHeader", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        public string ValidateCreated(DateTime created)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(created))
            {
                EntityPropertyDisplayName = "Created";
                brokenRuleMessage = RequiredFieldMessagePrefix
                    + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        public string ValidateCreatedBy(string createdBy)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(createdBy))
            {
                EntityPropertyDisplayName = "Created By";
                brokenRuleMessage = RequiredFieldMessagePrefix
                    + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        public string ValidateIsActive(bool isActive)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                brokenRuleMessage = RequiredFieldMessagePrefix
                    + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        public string ValidateReportWindowFk(int reportWindowFk)
        {
            string brokenRuleMessage = null;

            if (mmType.IsEmpty(reportWindowFk))
            {
                EntityPropertyDisplayName = "Report Window Fk";
                brokenRuleMessage = RequiredFieldMessagePrefix
                    + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ReportWindowFk", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        public string ValidateSequence(int sequence)
        {
            string brokenRuleMessage = null;

            // Unlike ValidateReportWindowFk, the int is wrapped in int? and passed to an IsEmpty
            // overload with an extra true argument; which values count as empty there is decided
            // by mmType.
            if (mmType.IsEmpty(new int?(sequence), true))
            {
                EntityPropertyDisplayName = "Sequence";
                brokenRuleMessage = RequiredFieldMessagePrefix
                    + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Sequence", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        public string ValidateStringFormat(string stringFormat)
        {
            string brokenRuleMessage = null;

            // Uses the IsEmpty overload with the extra true argument, unlike ValidateBoundData and
            // ValidateColumnHeader.
            if (mmType.IsEmpty(stringFormat, true))
            {
                EntityPropertyDisplayName = "String Format";
                brokenRuleMessage = RequiredFieldMessagePrefix
                    + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("StringFormat", brokenRuleMessage);
            }
            return brokenRuleMessage;
        }

        /// <summary>
        /// Per-entity extension point, called from CheckRulesHook after the field checks; it adds
        /// no rules here.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }
        #endregion
    }
}
