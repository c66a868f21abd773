namespace Synergy.WebData.Business 
{
   using System;
   using System.Data;
   using MiraLix.MM.Main;
   using MiraLix.MM.Main.Business;
   using MiraLix.MM.Main.Collections;

   /// <summary>
   /// Required-field checks for EventImage entities.
   /// </summary>
   public class EventImageRules : ABusinessRule 
   {

      public EventImageRules(ImmBusinessRuleHost hostObject) : base(hostObject)
      {
         this.EntityCentric = true;
         this.HookConstructor();
      }
      /// <summary>
      /// Check all business rules for each entity in the entityList
      /// </summary>
      /// <param name="entityList">List of entities to check business rules</param>
      /// <returns>True if no broken rules found</returns>
      public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
      {
         // A null list counts as no broken rules, so the method returns true as long as the count
         // from earlier checks is zero.
         if (entityList != null)
         {  
            foreach (EntityType entity in entityList)
            {
               // CurrentEntity must be set before the checks run so broken rules are recorded
               // against this entity.
               this.CurrentEntity = entity as mmBusinessEntity;
               // Only new or changed rows are checked; unchanged and deleted rows are skipped.
               if (this.CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
                  this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
               {
                  EventImageEntity typedEntity =  entity as EventImageEntity;
                  // Only Created and CreatedBy are checked here; the two foreign key checks are
                  // not called in this loop.
                  ValidateCreated(typedEntity.Created);
                  ValidateCreatedBy(typedEntity.CreatedBy);
                  CheckExtendedRulesHook(entity);
               }
            }
         }
         // The result reflects the total broken-rule count, including rules recorded before this
         // call.
         return this.ErrorProviderBrokenRuleCount == 0;
      }
      /// <summary>
      /// Check rules for Created. Generated for Required field.
      /// </summary>
      public string ValidateCreated (DateTime created)
      {
         string msg = null;
         // Created is a non-nullable DateTime, so only a value mmType treats as empty, such as the
         // default, fails this check.
         if ( mmType.IsEmpty(created) )
         {
            this.EntityPropertyDisplayName = "Created";
            msg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("Created", msg);
         }
         return msg;
      }
      /// <summary>
      /// Check rules for Created By. Generated for Required field.
      /// </summary>
      public string ValidateCreatedBy (string createdBy)
      {
         string msg = null;
         if ( mmType.IsEmpty(createdBy) )
         {
            this.EntityPropertyDisplayName = "Created By";
            msg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("CreatedBy", msg);
         }
         return msg;
      }
      /// <summary>
      /// Check rules for EventFk. Generated for Required field.
      /// </summary>
      public string ValidateEventFk (Int32 EventFk)
      {
         string msg = null;
         // Because of the 0 default set for new records, this check fails when called on an entity
         // whose key was never set.
         if ( mmType.IsEmpty(EventFk) )
         {
            this.EntityPropertyDisplayName = "EventFk";
            msg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("EventFk", msg);
         }
         return msg;
      }
      /// <summary>
      /// Check rules for StoredFilesFk. Generated for Required field.
      /// </summary>
      public string ValidateStoredFilesFk (Int32 StoredFilesFk)
      {
         string msg = null;
         if ( mmType.IsEmpty(StoredFilesFk) )
         {
            this.EntityPropertyDisplayName = "StoredFilesFk";
            msg = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("StoredFilesFk", msg);
         }
         return msg;
      }
      
      /// <summary>
      /// Extension point called for each added or modified entity; it is empty, so no extra rules
      /// apply.
      /// </summary>
      public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
      {
      }
   }
}
