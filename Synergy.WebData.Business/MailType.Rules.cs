using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Contains validation methods for the business rules for MailTypeEntity objects.
    /// </summary>
    public class MailTypeRules : ABusinessRule
    {
        /// <summary>
        /// Parameterized constructor for the MailTypeRules object.
        /// </summary>
        /// <param name="hostObject">Reference to the host MailType object</param>
        public MailTypeRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            //makes the default entity be the current entity
            this.EntityCentric = true;

            // EntityCentric is already set when HookConstructor runs.
            HookConstructor();
        }

        /// <summary>
        /// Calls validation methods for a list of entity objects
        /// </summary>
        /// <param name="entityList">Collection of entities to validate</param>
        /// <returns>True if object is valid or false the of object is invalid</returns>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entityObj in entityList)
            {
                // Broken rules from the checks below are attributed to this entity.
                CurrentEntity = entityObj as mmBusinessEntity;

                // The cast yields null for any other entity type, and the property reads that
                // follow would throw.
                MailTypeEntity entity = entityObj as MailTypeEntity;
					ValidateIsActive(entity.IsActive);
					// mai_create is filled from Utility.Now by the defaults, so this check fails
					// only when the value is cleared or never set.
					Validatemai_create(entity.mai_create);
					// mai_cuser defaults to "", so a new mail type fails this rule until a user is
					// set.
					Validatemai_cuser(entity.mai_cuser);
					// mai_desc also defaults to "", so a description must be entered before the
					// row is valid.
					Validatemai_desc(entity.mai_desc);
					ValidateshowWeb(entity.showWeb);

                    // The extended hook for mail types is empty, so no duplicate check is made for
                    // them.
                    CheckExtendedRulesHook(entityObj);
            }

            //returns true if no rules failed
            return ErrorProviderBrokenRuleCount == 0;
        }

		#region RULE VALIDATIONS

		/// <summary>
        /// Validates the isActive of MailTypeEntity
        /// </summary>
        /// <param name="isActive">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string ValidateIsActive(bool isActive)
        {
            string errMsg = null;
            // The required check on a bool depends entirely on how mmType.IsEmpty treats false.
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// Validates the maicreate of MailTypeEntity
        /// </summary>
        /// <param name="mai_create">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validatemai_create(DateTime mai_create)
        {
            string errMsg = null;
            // Whether the default DateTime counts as empty is decided by mmType.IsEmpty.
            if (mmType.IsEmpty(mai_create))
            {
                EntityPropertyDisplayName = "maicreate";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mai_create", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the maicuser of MailTypeEntity
        /// </summary>
        /// <param name="mai_cuser">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validatemai_cuser(string mai_cuser)
        {
            string errMsg = null;
            // This is the only check here that passes true as the second argument of IsEmpty.
            if (mmType.IsEmpty(mai_cuser, true))
            {
                EntityPropertyDisplayName = "maicuser";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mai_cuser", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the maidesc of MailTypeEntity
        /// </summary>
        /// <param name="mai_desc">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validatemai_desc(string mai_desc)
        {
            string errMsg = null;
            // A char column can arrive padded; the single-argument IsEmpty decides whether that
            // counts as empty.
            if (mmType.IsEmpty(mai_desc))
            {
                EntityPropertyDisplayName = "maidesc";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("mai_desc", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the showWeb of MailTypeEntity
        /// </summary>
        /// <param name="showWeb">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string ValidateshowWeb(bool showWeb)
        {
            string errMsg = null;
            // showWeb defaults to false, so whether a new row passes depends on IsEmpty's handling
            // of false.
            if (mmType.IsEmpty(showWeb))
            {
                EntityPropertyDisplayName = "show Web";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("showWeb", errMsg);
            }

            return errMsg;
        }


        #endregion

        #region UNIQUE INDEX RULE VALIDATION

  		//unique indexes on biz rules obj allows for ValidateUniqueIndex to be extended and or overridden in partial class so we don't overwrite the code in custom extentions
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
 		}
		#endregion
	}
}
