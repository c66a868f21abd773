using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{

    /// <summary>
    /// Contains application specific business logic for the CatalogItem entity.
    /// </summary>
    public class CatalogItemRules : ABusinessRule
    {

        /// <summary>
        /// Initializes a new instance of the CatalogItemRules class.
        /// </summary>
        /// <param name="hostObject">The business entity tied to this business rules object.</param>
        public CatalogItemRules(ImmBusinessRuleHost hostObject): base(hostObject)
        {
            // Set before HookConstructor so that the hook runs with the rules object already in
            // entity-centric mode, where CheckRulesHook receives a list of entities rather than a
            // DataSet.
            EntityCentric = true;
            // Gives derived code a point to add setup after the base constructor and the
            // entity-centric flag have both run.
            HookConstructor();
        }

        /// <summary>
        /// Performs final validation of all data loaded into the entity.  
        /// Use this method to enforce business rules like "CreatedBy is a required field".
        /// </summary>
        /// <typeparam name="EntityType">Entity type of the objects contained in entityList.</typeparam>
        /// <param name="entityList">List of business entities to check.</param>
        /// <returns>True if the all the entities in entityList 
        /// pass business rule validation, false otherwise.</returns>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {

            // Every entity in the list is visited, and broken rules from all of them build up in
            // the same error provider, so one call can report failures from several rows.
            foreach (EntityType ent in entityList)
            {
                // CurrentEntity has to point at the entity being checked before any Validate call,
                // since AddErrorProviderBrokenRule records each broken rule against the current
                // entity.
                CurrentEntity = ent as mmBusinessEntity;
                // Only rows that are new or edited are checked. Unchanged and deleted rows are
                // skipped, so stored data that already breaks a rule does not block a save unless
                // that row was touched.
                if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added ||
                    CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                {
                    // The cast assumes every entity in the list is a CatalogItemEntity. Any other
                    // type gives null here, and the next line then throws.
                    CatalogItemEntity catalogItemEntity = ent as CatalogItemEntity;
                    // Every Validate call runs, even after an earlier one fails, so the user sees
                    // all missing fields at once instead of one per save attempt.
                    ValidateCreated(catalogItemEntity.Created);
                    ValidateCreatedBy(catalogItemEntity.CreatedBy);
                    ValidateIsActive(catalogItemEntity.IsActive);
                    ValidatePrintInCatalog(catalogItemEntity.PrintInCatalog);
                    ValidateTitle(catalogItemEntity.Title);
                    // Runs after the built-in checks for each changed row, so extra rules can add
                    // to the same broken-rule count before the result is worked out below.
                    CheckExtendedRulesHook<EntityType>(ent);
                }
            }
            // The result is true only when no broken rule was recorded during this pass. An empty
            // list or a list of unchanged rows records none and returns true.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        /// <summary>
        /// Fires when the Created property is set.
        /// </summary>
        /// <param name="created">The new Created value.</param>
        /// <returns>A CreatedValidationBroken string.</returns>
        public string ValidateCreated(DateTime created)
        {
            // A null return means the value passed. Callers that check a single field can treat
            // any non-null string as the message to show.
            string CreatedValidationBroken = null;
            // The test for "empty" comes from mmType.IsEmpty. Whatever that method counts as empty
            // for a DateTime is what gets rejected here.
            if (mmType.IsEmpty(created))
            {
                // EntityPropertyDisplayName is shared state on the rules object and is overwritten
                // by each failing check. It only holds this label until the next failure.
                EntityPropertyDisplayName = "Created";
                // For example, with the display name "Created", the message is
                // RequiredFieldMessagePrefix + "Created" + RequiredFieldMessageSuffix.
                CreatedValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument must match the entity property name so the error can be tied
                // to the control bound to that property. The message uses the friendlier display
                // name instead.
                AddErrorProviderBrokenRule("Created", CreatedValidationBroken);
            }
            return CreatedValidationBroken;
        }

        /// <summary>
        /// Fires when the CreatedBy property is set.
        /// </summary>
        /// <param name="createdBy">The new CreatedBy value.</param>
        /// <returns>A CreatedByValidationBroken string.</returns>
        public string ValidateCreatedBy(string createdBy)
        {
            string CreatedByValidationBroken = null;
            // The emptiness test comes from mmType.IsEmpty, so whatever it treats as empty for a
            // string fails this rule.
            if (mmType.IsEmpty(createdBy))
            {
                // The display name has a space, while the property key passed below has none.
                EntityPropertyDisplayName = "Created By";
                CreatedByValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", CreatedByValidationBroken);
            }
            return CreatedByValidationBroken;
        }

        /// <summary>
        /// Fires when the Description property is set.
        /// </summary>
        /// <param name="description">The new Description value.</param>
        /// <returns>A DescriptionValidationBroken string.</returns>
        public string ValidateDescription(string description)
        {
            string DescriptionValidationBroken = null;
            // Not called from CheckRulesHook, so Description is required only where a caller
            // invokes this method directly.
            if (mmType.IsEmpty(description))
            {
                EntityPropertyDisplayName = "Description";
                DescriptionValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Description", DescriptionValidationBroken);
            }
            return DescriptionValidationBroken;
        }

        /// <summary>
        /// Fires when the IsActive property is set.
        /// </summary>
        /// <param name="isActive">The new IsActive value.</param>
        /// <returns>A IsActiveValidationBroken string.</returns>
        public string ValidateIsActive(bool isActive)
        {
            string IsActiveValidationBroken = null;
            // Whether a false value counts as empty depends on mmType.IsEmpty for bool. If it
            // does, every inactive item fails this rule when it is saved.
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                IsActiveValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", IsActiveValidationBroken);
            }
            return IsActiveValidationBroken;
        }

        /// <summary>
        /// Fires when the PrintInCatalog property is set.
        /// </summary>
        /// <param name="printInCatalog">The new PrintInCatalog value.</param>
        /// <returns>A PrintInCatalogValidationBroken string.</returns>
        public string ValidatePrintInCatalog(bool printInCatalog)
        {
            string PrintInCatalogValidationBroken = null;
            // Called on every save of a changed row. Whether false fails depends on how
            // mmType.IsEmpty treats a bool.
            if (mmType.IsEmpty(printInCatalog))
            {
                EntityPropertyDisplayName = "Print In Catalog";
                PrintInCatalogValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("PrintInCatalog", PrintInCatalogValidationBroken);
            }
            return PrintInCatalogValidationBroken;
        }

        /// <summary>
        /// Fires when the Title property is set.
        /// </summary>
        /// <param name="title">The new Title value.</param>
        /// <returns>A TitleValidationBroken string.</returns>
        public string ValidateTitle(string title)
        {
            string TitleValidationBroken = null;
            // Title is required on every added or modified catalog item through CheckRulesHook.
            if (mmType.IsEmpty(title))
            {
                EntityPropertyDisplayName = "Title";
                TitleValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Title", TitleValidationBroken);
            }
            return TitleValidationBroken;
        }

        /// <summary>
        /// Fires when the EventTypeText property is set.
        /// </summary>
        /// <param name="EventTypeText">The new EventTypeText value.</param>
        /// <returns>A EventTypeTextValidationBroken string.</returns>
        public string ValidateEventTypeText(string EventTypeText)
        {
            string EventTypeTextValidationBroken = null;
            // Not called from CheckRulesHook, so this rule applies only when a caller invokes it.
            if (mmType.IsEmpty(EventTypeText))
            {
                EntityPropertyDisplayName = "EventTypeText";
                EventTypeTextValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventTypeText", EventTypeTextValidationBroken);
            }
            return EventTypeTextValidationBroken;
        }

        /// <summary>
        /// Fires when the Location property is set.
        /// </summary>
        /// <param name="location">The new Location value.</param>
        /// <returns>A LocationValidationBroken string.</returns>
        public string ValidateLocation(int location)
        {
            string LocationValidationBroken = null;
            // Not called from CheckRulesHook. Whether zero counts as a missing Location depends on
            // mmType.IsEmpty for int.
            if (mmType.IsEmpty(location))
            {
                EntityPropertyDisplayName = "Location";
                LocationValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Location", LocationValidationBroken);
            }
            return LocationValidationBroken;
        }

        /// <summary>
        /// Fires when the LocationDescription property is set.
        /// </summary>
        /// <param name="LocationDescription">The new LocationDescription value.</param>
        /// <returns>A LocationDescriptionValidationBroken string.</returns>
        public string ValidateLocationDescription(string LocationDescription)
        {
            string LocationDescriptionValidationBroken = null;
            // Not called from CheckRulesHook, so this rule applies only when a caller invokes it.
            if (mmType.IsEmpty(LocationDescription))
            {
                EntityPropertyDisplayName = "LocationDescription";
                LocationDescriptionValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("LocationDescription", LocationDescriptionValidationBroken);
            }
            return LocationDescriptionValidationBroken;
        }

        /// <summary>
        /// Fires when the ProductNotes property is set.
        /// </summary>
        /// <param name="ProductNotes">The new ProductNotes value.</param>
        /// <returns>A ProductNotesValidationBroken string.</returns>
        public string ValidateProductNotes(string ProductNotes)
        {
            string ProductNotesValidationBroken = null;
            // Not called from CheckRulesHook, so this rule applies only when a caller invokes it.
            if (mmType.IsEmpty(ProductNotes))
            {
                EntityPropertyDisplayName = "ProductNotes";
                ProductNotesValidationBroken = RequiredFieldMessagePrefix +
                    EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ProductNotes", ProductNotesValidationBroken);
            }
            return ProductNotesValidationBroken;
        }

        /// <summary>
        /// Allows you to implement additional logic before 
        /// or after business rule validation.
        /// </summary>
        /// <typeparam name="EntityType">Entity type of the objects contained in entityList.</typeparam>
        /// <param name="currentEntity">List of entities being checked.</param>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }


    }

}
