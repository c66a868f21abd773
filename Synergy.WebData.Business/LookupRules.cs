/*
 * Validation rules for Lookup entities. CheckRulesHook walks the list and validates only rows in
 * the Added or Modified state. It runs one Validate method per field, and each one records a
 * broken rule under the column name when the value is empty. It then calls the extended-rules
 * hook. The result is true only when no broken rule has been recorded.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rules for the Lookup object.
    /// </summary>
    public class LookupRules : ABusinessRule
    {
        public LookupRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// CurrentEntity is set for each entity before its validators run; Unchanged and Deleted
        /// rows are skipped. The final count covers every entity in the list, so a single bad row
        /// makes the whole call return false.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                CurrentEntity = entity as mmBusinessEntity;

                if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added
                    || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                {
                    LookupEntity currentObject = entity as LookupEntity;

                    Validatelup_code(currentObject.lup_code);
                    Validatelup_description(currentObject.lup_description);
                    Validatelup_ltpfk(currentObject.lup_ltpfk);
                    Validatelup_notes(currentObject.lup_notes);


                    CheckExtendedRulesHook(entity);
                }
            }

            return (ErrorProviderBrokenRuleCount == 0);
        }

        /// <summary>
        /// Returns null when the value is valid; otherwise it returns the message built from
        /// prefix, display name and suffix, for example prefix + "lupcode" + suffix, after
        /// recording it under "lup_code".
        /// </summary>
        public string Validatelup_code(string lup_code)
        {
            string returnValue = null;
            if (mmType.IsEmpty(lup_code))
            {
                EntityPropertyDisplayName = "lupcode";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("lup_code", returnValue);
            }

            return returnValue;
        }

        public string Validatelup_description(string lup_description)
        {
            string returnValue = null;
            if (mmType.IsEmpty(lup_description))
            {
                EntityPropertyDisplayName = "lupdescription";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("lup_description", returnValue);
            }

            return returnValue;
        }

        /// <summary>
        /// Same pattern for the nullable type key; a null value reaches mmType.IsEmpty.
        /// </summary>
        public string Validatelup_ltpfk(int? lup_ltpfk)
        {
            string returnValue = null;
            if (mmType.IsEmpty(lup_ltpfk))
            {
                EntityPropertyDisplayName = "lupltpfk";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("lup_ltpfk", returnValue);
            }

            return returnValue;
        }

        public string Validatelup_notes(string lup_notes)
        {
            string returnValue = null;
            // Same pattern, but it calls the IsEmpty overload with an extra true argument.
            if (mmType.IsEmpty(lup_notes, true))
            {
                EntityPropertyDisplayName = "lupnotes";
                returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("lup_notes", returnValue);
            }

            return returnValue;
        }

        /// <summary>
        /// Called once per Added or Modified entity, after its field validators; the place for
        /// rules that span several fields.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            //Do not remove this method!
        }
    }
}
