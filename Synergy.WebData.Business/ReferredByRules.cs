using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System;
using System.Data.SqlTypes;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Checks ReferredByEntity items for required fields that are empty and records a broken rule
    /// for each one found.
    /// </summary>
    public class ReferredByRules : ABusinessRule
    {
        #region constructor
        /// <summary>
        /// EntityCentric is set to true before HookConstructor runs, so the flag is already in
        /// place when that hook executes.
        /// </summary>
        public ReferredByRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }
        #endregion constructor

        #region business rule methods

        /// <summary>
        /// Every entity in the list is checked, and all five field validators run even after one
        /// fails, so several broken rules can be recorded in one pass. The result is true only if
        /// ErrorProviderBrokenRuleCount is zero afterwards. An empty list runs no validators, so
        /// the result then rests on whatever count already exists.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                CurrentEntity = entity as mmBusinessEntity;

                // Each element must be a ReferredByEntity; otherwise the cast yields null and the
                // property reads below throw.
                ReferredByEntity thisEntity = entity as ReferredByEntity;
                ValidateIsActive(thisEntity.IsActive);
                Validaterfd_create(thisEntity.rfd_create);
                Validaterfd_cuser(thisEntity.rfd_cuser);
                Validaterfr_by(thisEntity.rfr_by);
                ValidateshowWeb(thisEntity.showWeb);                
                // Runs after the field checks for the same entity. The override below is empty, so
                // it currently adds nothing.
                CheckExtendedRulesHook(entity);
            }

            return ErrorProviderBrokenRuleCount == 0;
        }
        /// <summary>
        /// Each validator returns null when the value passes, or else the message built from the
        /// prefix, display name and suffix. A failing validator also overwrites the shared
        /// EntityPropertyDisplayName, so that field holds the name from the last failure.
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            string rule = null;
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName
                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", rule);
            }
            return rule;
        }
        public string Validaterfd_create(DateTime rfd_create)
        {
            string rule = null;
            if (mmType.IsEmpty(rfd_create))
            {
                EntityPropertyDisplayName = "rfdcreate";
                rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName
                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rfd_create", rule);
            }
            return rule;
        }
        public string Validaterfd_cuser(string rfd_cuser)
        {
            string rule = null;
            // Unlike the rfr_by check, this call passes true as a second argument to IsEmpty.
            if (mmType.IsEmpty(rfd_cuser, true))
            {
                EntityPropertyDisplayName = "rfdcuser";
                rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName
                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rfd_cuser", rule);
            }
            return rule;
        }
        public string Validaterfr_by(string rfr_by)
        {
            string rule = null;
            if (mmType.IsEmpty(rfr_by))
            {
                EntityPropertyDisplayName = "rfrby";
                rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName
                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rfr_by", rule);
            }
            return rule;
        }
        public string ValidateshowWeb(bool showWeb)
        {
            string rule = null;
            if (mmType.IsEmpty(showWeb))
            {
                EntityPropertyDisplayName = "show Web";
                rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName
                    + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("showWeb", rule);
            }
            return rule;
        }

        /// <summary>
        /// This per-entity hook for extra rules is called from CheckRulesHook and is left empty
        /// here.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {

        }


        #endregion business rule methods

    }
}
