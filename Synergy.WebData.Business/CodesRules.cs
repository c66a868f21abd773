/*
 * Checks each Codes entity for required values, records a broken rule for each empty field, and
 * reports overall success from the host's broken-rule count. CheckRulesHook runs the per-field
 * validators in a fixed order and then the extended hook, which is empty here. Each validator can
 * also be called alone and returns its own message.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class CodesRules : ABusinessRule
	{
		/// <summary>
		/// Initializes a new instance of the CodesRules class.
		/// </summary>
		public CodesRules(ImmBusinessRuleHost hostObject)
      : base(hostObject)
		{
			// EntityCentric is set before HookConstructor runs, so any hook code already sees it
			// true.
			EntityCentric = true;
			HookConstructor();
		}

        #region Rules

        #region CheckRulesHook

        /// <summary>
        /// For each item, the entity is made current before its checks, and then all seven fields
        /// are validated in turn, so one item can add several broken rules. The result is true only
        /// when the broken-rule count is zero after every item has been checked. An empty list
        /// checks nothing, and the result then depends only on the count as it already stood.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType item in entityList)
            {
                // Set first so that the validators and CheckExtendedRulesHook run with this item
                // as the current entity.
                CurrentEntity = item as mmBusinessEntity;

                CodesEntity entity = item as CodesEntity;
                Validatecds_create(entity.cds_create);
                Validatecds_cuser(entity.cds_cuser);
                ValidateCode(entity.Code);
                ValidateCodeType(entity.CodeType);
                ValidateIsActive(entity.IsActive);
                ValidateIsDesktop(entity.IsDesktop);
                ValidateIsWeb(entity.IsWeb);
               CheckExtendedRulesHook<EntityType>(item);
            }
            return ErrorProviderBrokenRuleCount == 0;
        }

        #endregion


        /// <summary>
        /// Returns null when the value passes. Otherwise it builds the message as prefix +
        /// "cdscreate" + suffix and records it under the property name "cds_create".
        /// </summary>
        public string Validatecds_create(DateTime cds_create)
        {
            string ruleBrokenMessage = null;

            if (mmType.IsEmpty(cds_create))
            {
                // EntityPropertyDisplayName is shared state that each failing validator
                // overwrites, so after a check it holds the label of the last field that failed.
                EntityPropertyDisplayName = "cdscreate";
                ruleBrokenMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cds_create", ruleBrokenMessage);
            }

            return ruleBrokenMessage;
        }

        public string Validatecds_cuser(string cds_cuser)
        {
            string ruleBrokenMessage = null;

            // Unlike the other string checks, this one passes true as the second argument to
            // IsEmpty.
            if (mmType.IsEmpty(cds_cuser, true))
            {
                EntityPropertyDisplayName = "cdscuser";
                ruleBrokenMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cds_cuser", ruleBrokenMessage);
            }

            return ruleBrokenMessage;
        }

        public string ValidateCode(string code)
        {
            string ruleBrokenMessage = null;

            if (mmType.IsEmpty(code))
            {
                EntityPropertyDisplayName = "Code";
                ruleBrokenMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Code", ruleBrokenMessage);
            }

            return ruleBrokenMessage;
        }

        public string ValidateCodeType(string codeType)
        {
            string ruleBrokenMessage = null;

            if (mmType.IsEmpty(codeType))
            {
                // The label shown in the message ("Code Type") differs from the key "CodeType"
                // under which the broken rule is recorded.
                EntityPropertyDisplayName = "Code Type";
                ruleBrokenMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CodeType", ruleBrokenMessage);
            }

            return ruleBrokenMessage;
        }

        public string ValidateIsActive(bool isActive)
        {
            string ruleBrokenMessage = null;

            // The boolean checks use the same IsEmpty test as the others; that helper decides
            // whether a false value counts as empty.
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                ruleBrokenMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", ruleBrokenMessage);
            }

            return ruleBrokenMessage;
        }

        public string ValidateIsDesktop(bool isDesktop)
        {
            string ruleBrokenMessage = null;

            if (mmType.IsEmpty(isDesktop))
            {
                EntityPropertyDisplayName = "Is Desktop";
                ruleBrokenMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsDesktop", ruleBrokenMessage);
            }

            return ruleBrokenMessage;
        }

        public string ValidateIsWeb(bool isWeb)
        {
            string ruleBrokenMessage = null;

            if (mmType.IsEmpty(isWeb))
            {
                EntityPropertyDisplayName = "Is Web";
                ruleBrokenMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsWeb", ruleBrokenMessage);
            }

            return ruleBrokenMessage;
        }


        #endregion

        #region CheckExtendedRules Region

        /// <summary>
        /// Runs once per item, after that item's field checks; it is empty here, so it adds no
        /// rules.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

        #endregion
	}


} 
