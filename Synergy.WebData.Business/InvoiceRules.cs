/*
 * Validates a list of invoice entities by checking that eight fields on each one hold a value,
 * then reports whether any broken rule has been recorded. CheckRulesHook walks the list and makes
 * each row the inherited CurrentEntity. It then calls every Validate method in turn, followed by
 * the per-row extended hook, so failures on all rows are gathered instead of stopping at the
 * first. Each Validate method returns null when the value passes; otherwise it returns the message
 * it built and also registered through AddErrorProviderBrokenRule. All of them share the inherited
 * EntityPropertyDisplayName field, which each failing check overwrites just before composing its
 * text.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Synergy.WebData.Business
{
    public class InvoiceRules : ABusinessRule
    {
        public InvoiceRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            // Marks the rules as working on entity objects, and does so before HookConstructor
            // runs, so hook code already sees the flag.
            this.EntityCentric = true;
            this.HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach(EntityType row in entityList)
            {
                // CurrentEntity is updated before any check runs, so it names the row whose fields
                // are being checked below.
                CurrentEntity = row as mmBusinessEntity;
                // The list must hold InvoiceEntity items: the cast gives null for any other type,
                // and the property reads below would then throw a NullReferenceException.
                InvoiceEntity currentEntity = row as InvoiceEntity;

                // Every check runs whatever the earlier ones found, so a single pass records one
                // message for each missing field on the row.
                Validateein_amendedafterprint(currentEntity.ein_amendedafterprint);
                Validateein_costcenter(currentEntity.ein_costcenter);
                Validateein_cusfk(currentEntity.ein_cusfk);
                Validateein_evefk(currentEntity.ein_evefk);
                // ein_invoiceno is a plain int, unlike the nullable ein_cusfk, ein_evefk and
                // ein_num, so it reaches its validator as a value that is never null.
                Validateein_invoiceno(currentEntity.ein_invoiceno);
                Validateein_num(currentEntity.ein_num);
                Validateein_status(currentEntity.ein_status);
                Validateinvoice_no(currentEntity.invoice_no);

                // Runs after the eight standard checks for the same row; the override below is
                // empty, so it adds no rules.
                this.CheckExtendedRulesHook<EntityType>(row);
            } // foreach(EntityType row in entityList)

            // The count covers every rule recorded so far across all rows, so one failure on any
            // row makes the whole list invalid; for example, three rows with ein_status missing on
            // one of them give a count of 1 and a result of false.
            if (this.ErrorProviderBrokenRuleCount != 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        } // public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)

        #region Broken Rule Methods

        public string Validateein_amendedafterprint(bool? ein_amendedafterprint)
        {
            // Stays null when the value passes, so a null return means valid to the caller.
            string validate_ein_amendedafterprintResult = null;
 
            // RULE:  ein_amendedafterprint is required
            if (mmType.IsEmpty(ein_amendedafterprint))
            {
                // The display name drops the underscore but the rule key keeps the property name:
                // a missing flag yields RequiredFieldMessagePrefix + "einamendedafterprint" +
                // RequiredFieldMessageSuffix under the key "ein_amendedafterprint".
                EntityPropertyDisplayName = "einamendedafterprint";
                validate_ein_amendedafterprintResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;                              
                this.AddErrorProviderBrokenRule("ein_amendedafterprint", validate_ein_amendedafterprintResult);                
            }

            return validate_ein_amendedafterprintResult;
        } // public string Validateein_amendedafterprint(bool? ein_amendedafterprint)

        public string Validateein_costcenter(string ein_costcenter)
        {
            // The string checks pass true as the second IsEmpty argument, as do ein_status,
            // invoice_no and the int check for ein_invoiceno, while the nullable int and bool
            // checks call IsEmpty with the value alone.
            string validate_ein_costcenterResult = null;

            // RULE:  ein_costcenter is required
            if (mmType.IsEmpty(ein_costcenter, true))
            {
                EntityPropertyDisplayName = "eincostcenter";
                validate_ein_costcenterResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;                               
                this.AddErrorProviderBrokenRule("ein_costcenter", validate_ein_costcenterResult);                
            }

            return validate_ein_costcenterResult;
        } // public string Validateein_costcenter(string ein_costcenter)

        public string Validateein_cusfk(int? ein_cusfk)
        {
            string validate_ein_cusfkResult = null;
            
            // RULE:  ein_cusfk is required
            if (mmType.IsEmpty(ein_cusfk))
            {
                EntityPropertyDisplayName = "eincusfk";
                validate_ein_cusfkResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;                               
                this.AddErrorProviderBrokenRule("ein_cusfk", validate_ein_cusfkResult);                
            }

            return validate_ein_cusfkResult;
        } // public string Validateein_cusfk(int? ein_cusfk)

        public string Validateein_evefk(int? ein_evefk)
        {
            string validate_ein_evefkResult = null;

            // RULE:  ein_evefk is required
            if (mmType.IsEmpty(ein_evefk))
            {
                EntityPropertyDisplayName = "einevefk";
                validate_ein_evefkResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;                              
                this.AddErrorProviderBrokenRule("ein_evefk", validate_ein_evefkResult);               
            }

            return validate_ein_evefkResult;
        } // public string Validateein_evefk(int? ein_evefk)

        public string Validateein_invoiceno(int ein_invoiceno)
        {
            // The int is cast to int? so it fits the nullable IsEmpty call used with true; because
            // the value can never be null, only what IsEmpty treats as empty for an actual number
            // can break this rule.
            string validate_ein_invoicenoResult = null;
            
            // RULE:  ein_invoiceno is required
            if (mmType.IsEmpty((int?)ein_invoiceno, true))
            {
                EntityPropertyDisplayName = "eininvoiceno";
                validate_ein_invoicenoResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;                               
                this.AddErrorProviderBrokenRule("ein_invoiceno", validate_ein_invoicenoResult);               
            }

            return validate_ein_invoicenoResult;
        } // public string Validateein_invoiceno(int ein_invoiceno)

        public string Validateein_num(int? ein_num)
        {
            string validate_ein_numResult = null;

            // RULE:  ein_num is required
            if (mmType.IsEmpty(ein_num))
            {
                EntityPropertyDisplayName = "einnum";
                validate_ein_numResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;                                
                this.AddErrorProviderBrokenRule("ein_num", validate_ein_numResult);                
            }

            return validate_ein_numResult;
        } // public string Validateein_num(int? ein_num)

        public string Validateein_status(string ein_status)
        {
            string validate_ein_statusResult = null;

            // RULE:  ein_status is required
            if (mmType.IsEmpty(ein_status, true))
            {
                EntityPropertyDisplayName = "einstatus";
                validate_ein_statusResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;                               
                this.AddErrorProviderBrokenRule("ein_status", validate_ein_statusResult);                
            }

            return validate_ein_statusResult;
        } // public string Validateein_status(string ein_status)

        public string Validateinvoice_no(string invoice_no)
        {
            string validate_invoice_noResult = null;

            // RULE:  invoice_no is required
            if (mmType.IsEmpty(invoice_no, true))
            {
                EntityPropertyDisplayName = "invoiceno";
                validate_invoice_noResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;                               
                this.AddErrorProviderBrokenRule("invoice_no", validate_invoice_noResult);               
            }

            return validate_invoice_noResult;
        } // public string Validateinvoice_no(string invoice_no)        

        #endregion

        /// <summary>
        /// Per-row extension point that CheckRulesHook calls after the standard checks; as written
        /// it records nothing, so the result depends only on the eight required-field checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        } // public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)


    }
}
