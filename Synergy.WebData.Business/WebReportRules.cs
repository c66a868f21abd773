/*
 * Validates WebReportEntity objects by recording a broken rule, with a composed required-field
 * message, for each property the checks treat as empty. CheckRulesHook walks the entity list, sets
 * CurrentEntity, runs the core checks in a fixed order and then CheckExtendedRulesHook for the
 * same entity. The extended checks pass the entity's NoReportEmailOnly flag into each emptiness
 * test. Each Validate method returns its message, or null when the value passes, and also writes
 * the shared EntityPropertyDisplayName property when it fails. The overall result depends only on
 * the broken-rule count after the whole list has been processed.
 */
using System;
using System.ComponentModel;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Broken rules are collected through base-class members (AddErrorProviderBrokenRule,
    /// ErrorProviderBrokenRuleCount), and their property-name strings must match WebReportEntity's
    /// property names.
    /// </summary>
    public class WebReportRules : ABusinessRule 
    {
        #region -- class constructors --
        /// <summary>
        /// The host object is handed to the base constructor before the two settings below are
        /// applied.
        /// </summary>
        public WebReportRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            // EntityCentric is set before HookConstructor runs, so that hook sees it already true.
            EntityCentric = true;
            HookConstructor();
        }
        #endregion

        #region -- Common Methods --
        /// <summary>
        /// Checks the default business rules for all entities.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Every entity in the list is checked, so the broken rules of all entities accumulate
            // in the one count read at the end.
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is set before any Validate call for this entity, so every rule
                // added during this pass is recorded while this entity is current.
                CurrentEntity = entity as mmBusinessEntity;

                // Validate the Core Properties
                WebReportEntity e = entity as WebReportEntity;

                // Each entity is expected to be a WebReportEntity; the as-cast above gives null
                // for any other type. The core checks below take the values through the entity's
                // getters, so a bound row supplies them when present.
                ValidateCategory(e.Category);
                ValidateDefaultCopyCount(e.DefaultCopyCount);
                ValidateDescription(e.Description);
                ValidateIsActive(e.IsActive);
                ValidateIsCompoundReport(e.IsCompoundReport);
                ValidateIsEventResponse(e.IsEventResponse);
                ValidateIsInvoice(e.IsInvoice);
                ValidateIsReportServerReport(e.IsReportServerReport);
                ValidateIsSubReport(e.IsSubReport);
                ValidateOrderBy(e.OrderBy);
                ValidateNoReportEmailOnly(e.NoReportEmailOnly);
                ValidateParameters(e.Parameters);
                ValidateReportName(e.ReportName);
                Validaterpt_create(e.rpt_create);
                Validaterpt_cuser(e.rpt_cuser);
                ValidateUseSubReports(e.UseSubReports);

                // Runs the NoReportEmailOnly-dependent checks for the same entity while it is
                // still current.
                CheckExtendedRulesHook(entity);
            }
            // Example: two entities with one failing check each leave the count at 2, so the
            // method returns false.
            return ErrorProviderBrokenRuleCount == 0;
        }

        /// <summary>
        /// Shared check pattern: message stays null when the value passes; otherwise the display
        /// name is set, the message is composed from the prefix and suffix, and a broken rule is
        /// added under the property name.
        /// </summary>
        public string ValidateCategory(string category)
        {
            // validate to core rules
            string message = null;

            // IsEmpty receives a literal true here; ValidateDescription and ValidateReportName
            // call it without the second argument.
            if (mmType.IsEmpty(category, true))
            {
                // EntityPropertyDisplayName is shared state overwritten by each failing check, so
                // after a full pass it holds the name from the last failure.
                EntityPropertyDisplayName = "Category";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument must equal the entity property name so the broken rule
                // attaches to Category.
                AddErrorProviderBrokenRule("Category", message);
            }

            // Callers can use the returned message directly; null means no rule was added by this
            // call.
            return message;
        }
        /// <summary>
        /// The int is passed to IsEmpty as is, unlike ValidateDataSourceCount, which wraps its
        /// count as int? and adds a flag.
        /// </summary>
        public string ValidateDefaultCopyCount(int defaultCopyCount)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(defaultCopyCount))
            {
                EntityPropertyDisplayName = "Default Copy Count";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DefaultCopyCount", message);
            }

            return message;
        }
        /// <summary>
        /// Follows the Category pattern but calls IsEmpty with one argument.
        /// </summary>
        public string ValidateDescription(string description)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(description))
            {
                EntityPropertyDisplayName = "Description";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Description", message);
            }

            return message;
        }
        /// <summary>
        /// The bool checks from here through ValidateNoReportEmailOnly pass the flag to the
        /// one-argument IsEmpty, and each uses its own display text.
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", message);
            }

            return message;
        }
        public string ValidateIsCompoundReport(bool isCompoundReport)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(isCompoundReport))
            {
                EntityPropertyDisplayName = "Is Compound Report";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsCompoundReport", message);
            }

            return message;
        }
        public string ValidateIsEventResponse(bool isEventResponse)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(isEventResponse))
            {
                EntityPropertyDisplayName = "IsEventResponse";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsEventResponse", message);
            }

            return message;
        }
        public string ValidateIsInvoice(bool isInvoice)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(isInvoice))
            {
                EntityPropertyDisplayName = "IsInvoice";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsInvoice", message);
            }

            return message;
        }
        public string ValidateIsReportServerReport(bool isReportServerReport)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(isReportServerReport))
            {
                EntityPropertyDisplayName = "Is ReportServerReport";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsReportServerReport", message);
            }

            return message;
        }
        public string ValidateIsSubReport(bool isSubReport)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(isSubReport))
            {
                EntityPropertyDisplayName = "Is SubReport";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsSubReport", message);
            }

            return message;
        }
        /// <summary>
        /// Follows the Category pattern, passing true as IsEmpty's second argument.
        /// </summary>
        public string ValidateOrderBy(string orderBy)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(orderBy, true))
            {
                EntityPropertyDisplayName = "OrderBy";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("OrderBy", message);
            }

            return message;
        }
        public string ValidateNoReportEmailOnly(bool noReportEmailOnly)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(noReportEmailOnly))
            {
                EntityPropertyDisplayName = "No Report - Email Only";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("NoReportEmailOnly", message);
            }

            return message;
        }
        public string ValidateParameters(string parameters)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(parameters, true))
            {
                EntityPropertyDisplayName = "Parameters";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Parameters", message);
            }

            return message;
        }
        /// <summary>
        /// Report name uses the one-argument IsEmpty, like Description.
        /// </summary>
        public string ValidateReportName(string reportName)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(reportName))
            {
                EntityPropertyDisplayName = "Report Name";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ReportName", message);
            }

            return message;
        }
        /// <summary>
        /// The display name differs from the rule key here: the message shows "rptcreate", while
        /// the rule is keyed by "rpt_create".
        /// </summary>
        public string Validaterpt_create(DateTime rpt_create)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(rpt_create))
            {
                EntityPropertyDisplayName = "rptcreate";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rpt_create", message);
            }

            return message;
        }
        /// <summary>
        /// The user stamp passes true to IsEmpty, like Category.
        /// </summary>
        public string Validaterpt_cuser(string rpt_cuser)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(rpt_cuser, true))
            {
                EntityPropertyDisplayName = "rptcuser";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rpt_cuser", message);
            }

            return message;
        }

        /// <summary>
        /// The last core check called by CheckRulesHook.
        /// </summary>
        public string ValidateUseSubReports(bool useSubReports)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(useSubReports))
            {
                EntityPropertyDisplayName = "Use Sub Reports";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("UseSubReports", message);
            }

            return message;
        }

        public string ValidateIsReportServer(bool IsReportServer)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(IsReportServer))
            {
                EntityPropertyDisplayName = "Use Report Server";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsReportServer", message);
            }

            return message;
        }
        #endregion

        #region -- Extended Methods --
        /// <summary>
        /// Called once per entity from CheckRulesHook, after CurrentEntity has been set; the entity
        /// is expected to be a WebReportEntity.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            WebReportEntity e = currentEntity as WebReportEntity;

            // The same entity's NoReportEmailOnly value is passed as the second argument to each
            // of these five checks, so whether they add a rule also depends on that flag.
            ValidateDataSourceCount(e.DataSourceCount, e.NoReportEmailOnly);
            ValidateDataSource1(e.DataSource1, e.NoReportEmailOnly);
            ValidateOrientation(e.Orientation, e.NoReportEmailOnly);
            ValidateRdlcFile(e.RdlcFile, e.NoReportEmailOnly);
            ValidateSelect1(e.Select1, e.NoReportEmailOnly);
        }

        /// <summary>
        /// The flag is forwarded to IsEmpty where the core checks pass a literal true or nothing.
        /// </summary>
        public string ValidateDataSourceCount(int dataSourceCount, bool noReportEmailOnly)
        {
            // validate to core rules
            string message = null;

            // The count is wrapped in int? and passed together with the flag.
            if (mmType.IsEmpty(new int?(dataSourceCount), noReportEmailOnly))
            {
                EntityPropertyDisplayName = "Data Source Count";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DataSourceCount", message);
            }

            return message;
        }

        /// <summary>
        /// Only DataSource1 is checked; DataSource2 to DataSource5 are not validated here.
        /// </summary>
        public string ValidateDataSource1(string dataSource1, bool noReportEmailOnly)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(dataSource1, noReportEmailOnly))
            {
                EntityPropertyDisplayName = "Data Source1";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DataSource1", message);
            }

            return message;
        }

        public string ValidateOrientation(string orientation, bool noReportEmailOnly)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(orientation, noReportEmailOnly))
            {
                EntityPropertyDisplayName = "Orientation";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Orientation", message);
            }

            return message;
        }

        public string ValidateRdlcFile(string rdlcFile, bool noReportEmailOnly)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(rdlcFile, noReportEmailOnly))
            {
                EntityPropertyDisplayName = "Rdlc File";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("RdlcFile", message);
            }

            return message;
        }

        /// <summary>
        /// Only Select1 is checked; Select2 to Select5 are not validated here.
        /// </summary>
        public string ValidateSelect1(string select1, bool noReportEmailOnly)
        {
            // validate to core rules
            string message = null;

            if (mmType.IsEmpty(select1, noReportEmailOnly))
            {
                EntityPropertyDisplayName = "Select1";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Select1", message);
            }

            return message;
        }
        #endregion
    }
}
