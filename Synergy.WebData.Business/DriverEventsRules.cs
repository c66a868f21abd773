/*
 * Validates a list of driver event entities. CheckRulesHook walks the list, points CurrentEntity
 * at each entity and runs the Accept, DeliveryDate and Staid checks, then the extended hook. Each
 * check records a broken rule through the base class when mmType.IsEmpty reports its value empty.
 * The list passes only if the broken-rule count is zero after the loop.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using System;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business rules for the "DriverEvents" entity.
    /// </summary>
    public class DriverEventsRules : ABusinessRule
    {
        #region Constructors

        public DriverEventsRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
            // HookConstructor runs after EntityCentric is set, so any hook code already sees it
            // on.
            HookConstructor();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Validates the specified entity list.
        /// </summary>
        /// <typeparam name="EntityType">The type of the entity type.</typeparam>
        /// <param name="entityList">The entity list.</param>
        /// <returns></returns>
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is reassigned for each entity before its checks and the extended
                // hook run, so they all work on the entity now being checked.
                CurrentEntity = entity as mmBusinessEntity;

                // Cast to get at entity accessors and properties
                DriverEventsEntity accessObject = entity as DriverEventsEntity;

                // The list must hold DriverEventsEntity objects: the as-cast gives null for any
                // other type, and reading Accept then throws a NullReferenceException.
                ValidateAccept(accessObject.Accept);
                ValidateDeliveryDate(accessObject.DeliveryDate);
                ValidateStaid(accessObject.Staid);

                CheckExtendedRulesHook(entity);
            }
            // The count covers rules added for every entity in the loop, so one failing entity
            // fails the whole list. For example, an empty Staid on the first of two entities
            // leaves the count at 1 and the result false. An empty list adds no rules here.
            return ErrorProviderBrokenRuleCount == 0;
        }

        /// <summary>
        /// Validates the Accept property.
        /// </summary>
        /// <param name="accept">The accept.</param>
        /// <returns>string</returns>
        public string ValidateAccept(bool accept)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(accept))
            {
                // The shared EntityPropertyDisplayName is overwritten only on failure, so after a
                // run it holds the name from the last failing check.
                EntityPropertyDisplayName = "Accept";
                // The message is the prefix, the display name and the suffix joined together,
                // while the rule itself is keyed by the property name "Accept". A passing value
                // returns null, so callers can test the result for null.
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Accept", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Validates the DeliveryDate property.
        /// </summary>
        /// <param name="deliveryDate">The DeliveryDate.</param>
        /// <returns>string</returns>
        public string ValidateDeliveryDate(DateTime deliveryDate)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(deliveryDate))
            {
                EntityPropertyDisplayName = "Delivery Date";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DeliveryDate", errorMessage);
            }
            return errorMessage;
        }

        /// <summary>
        /// Validates the Staid property.
        /// </summary>
        /// <param name="staid">The Staid.</param>
        /// <returns>string</returns>
        public string ValidateStaid(int staid)
        {
            string errorMessage = null;

            if (mmType.IsEmpty(staid))
            {
                EntityPropertyDisplayName = "Staid";
                errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Staid", errorMessage);
            }
            return errorMessage;
        }

        #endregion


        #region Extended Methods

        /// <summary>
        /// Runs once per entity after the built-in checks. It is empty here, so it adds no rules,
        /// and it is the place for further per-entity checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
        #endregion
    }
}
