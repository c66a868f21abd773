/*
 * Validates related-equipment entities before they are saved. CheckRulesHook walks the entity list
 * and makes each item the CurrentEntity. It then runs one required-field check per validated
 * column, followed by the extended hook, and reports success only if no broken rules were
 * recorded. Each Validate method builds its message from the inherited prefix and suffix around a
 * display name and records it under the column name. eqp_edit, eqp_euser and eqp_pk are not
 * checked.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class RelatedEquipmentRules : ABusinessRule
    {
        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so an override of that hook already
        /// sees it as true.
        /// </summary>
        public RelatedEquipmentRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        #region Properties
        #endregion


        #region Methods

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (var currentEntity in entityList)
            {
                // CurrentEntity is updated before each item's checks, so it names the item being
                // validated while its broken rules are added.
                CurrentEntity = currentEntity as mmBusinessEntity;
                // Items must be RelatedEquipmentEntity: any other type gives null here, and the
                // first property read then throws NullReferenceException.
                var entity = currentEntity as RelatedEquipmentEntity;

                Validateeqp_create(entity.eqp_create);
                Validateeqp_cuser(entity.eqp_cuser);
                Validateeqp_equdesc(entity.eqp_equdesc);
                Validateeqp_equid(entity.eqp_equid);
                Validateeqp_equpk(entity.eqp_equpk);
                Validateeqp_qty(entity.eqp_qty);
                ValidateIsActive(entity.IsActive);
                ValidateIsRequired(entity.IsRequired);

                // Extended rules run after the built-in field checks for the same item.
                CheckExtendedRulesHook(currentEntity);
            }

            // The broken-rule count covers the whole list, so one failing item makes the result
            // false for all of them. An empty list skips the loop and returns true only if the
            // count is already 0.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        public string Validateeqp_create(System.DateTime eqp_create)
        {
            string message = null;

            // When the value is empty, the message is the prefix + "eqpcreate" + the suffix, and
            // it is both recorded and returned; a valid value returns null.
            if (mmType.IsEmpty(eqp_create))
            {
                EntityPropertyDisplayName = "eqpcreate";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("eqp_create", message);
            }

            return message;
        }
    
        public string Validateeqp_cuser(string eqp_cuser)
        {
            string message = null;

            // eqp_cuser, eqp_equdesc, eqp_equpk and eqp_qty pass true as the second IsEmpty
            // argument, while eqp_create, eqp_equid and the two flags use the one-argument form.
            if (mmType.IsEmpty(eqp_cuser, true))
            {
                EntityPropertyDisplayName = "eqpcuser";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("eqp_cuser", message);
            }

            return message;
        }
    
        public string Validateeqp_equdesc(string eqp_equdesc)
        {
            string message = null;

            if (mmType.IsEmpty(eqp_equdesc, true))
            {
                EntityPropertyDisplayName = "eqpequdesc";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("eqp_equdesc", message);
            }

            return message;
        }
    
        public string Validateeqp_equid(int? eqp_equid)
        {
            string message = null;

            if (mmType.IsEmpty(eqp_equid))
            {
                EntityPropertyDisplayName = "eqpequid";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("eqp_equid", message);
            }

            return message;
        }
    
        public string Validateeqp_equpk(int? eqp_equpk)
        {
            string message = null;

            if (mmType.IsEmpty(eqp_equpk, true))
            {
                EntityPropertyDisplayName = "eqpequpk";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("eqp_equpk", message);
            }

            return message;
        }
    
        public string Validateeqp_qty(int? eqp_qty)
        {
            string message = null;

            if (mmType.IsEmpty(eqp_qty, true))
            {
                EntityPropertyDisplayName = "eqpqty";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("eqp_qty", message);
            }

            return message;
        }
    
        public string ValidateIsActive(bool isActive)
        {
            string message = null;

            if (mmType.IsEmpty(isActive))
            {
                // The display name here is spaced as "Is Active", unlike the column-derived names
                // above, while the rule itself is still recorded under "IsActive".
                EntityPropertyDisplayName = "Is Active";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("IsActive", message);
            }

            return message;
        }
    
        public string ValidateIsRequired(bool isRequired)
        {
            string message = null;

            if (mmType.IsEmpty(isRequired))
            {
                EntityPropertyDisplayName = "Is Required";
                message = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("IsRequired", message);
            }

            return message;
        }

        /// <summary>
        /// Empty, so no rules beyond the required-field checks apply to any item.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

        #endregion
    }
}
