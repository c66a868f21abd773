/*
 * Validates route entities before they are saved. CheckRulesHook runs the required-field checks
 * for Created, Description, IsActive, Route and rts_cuser on each entity, then the extended hook,
 * and succeeds only if no broken rule was recorded. Each Validate method sets the display name and
 * builds the message from the base prefix and suffix. It registers that message as a broken rule
 * against the property and returns it, or returns null when the value passes.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class RouteRules : ABusinessRule
    {
        // CONSTRUCTORS
        public RouteRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType currentEntity in entityList)
            {
                CurrentEntity = currentEntity as mmBusinessEntity;
                // The list must hold RouteEntity items. The as-cast gives null for any other type,
                // and the first property read below would then throw.
                RouteEntity entity = currentEntity as RouteEntity;

                ValidateCreated(entity.Created);
                ValidateDescription(entity.Description);
                ValidateIsActive(entity.IsActive);
                ValidateRoute(entity.Route);
                //PV017
                Validaterts_cuser(entity.rts_cuser);

                CheckExtendedRulesHook(currentEntity);

            }
            // Broken rules added for any entity in the list count against this result, so one
            // invalid route makes the whole call return false.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        #region Validate Methods

        /// <summary>
        /// Each validator returns the message it registered, or null when the value is present. A
        /// caller can therefore also use it to check a single field.
        /// </summary>
        public string ValidateCreated(System.DateTime created)
        {
            string errorMsg = null;

            if (mmType.IsEmpty(created))
            {
                EntityPropertyDisplayName = "Created";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", errorMsg);
            }

            return errorMsg;
        }

        public string ValidateDescription(string description)
        {
            string errorMsg = null;

            if (mmType.IsEmpty(description, true))
            {
                EntityPropertyDisplayName = "Description";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Description", errorMsg);
            }

            return errorMsg;
        }

        public string ValidateIsActive(bool isActive)
        {
            string errorMsg = null;

            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errorMsg);
            }

            return errorMsg;
        }

        public string ValidateRoute(string route)
        {
            string errorMsg = null;

            if (mmType.IsEmpty(route))
            {
                EntityPropertyDisplayName = "Route";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Route", errorMsg);
            }

            return errorMsg;
        }

        //PV017
        public string Validaterts_cuser(string rts_cuser)
        {
            string errorMsg = null;

            // The message uses the display name "rtscuser", while the broken rule is keyed by the
            // property name rts_cuser.
            if (mmType.IsEmpty(rts_cuser, true))
            {
                EntityPropertyDisplayName = "rtscuser";
                errorMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rts_cuser", errorMsg);
            }

            return errorMsg;
        }
        #endregion

        /// <summary>
        /// Adds no checks. It is called once per entity, after the required-field checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {

        }
    }
}
