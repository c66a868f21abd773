/*
 * Carries out retrieval, creation, cancel, delete and save of entities for a generic business
 * object through its Entity Framework ObjectContext and an ImmDataAccessEF data access object.
 * Each operation brackets its work with the business object's Hook pre/post methods and
 * CallStateChange notifications, and a pre-hook returning anything but true skips the operation.
 * Retrieval either fills the business object's EntityList and current Entity or, for a secondary
 * query, only returns results linked to the owner. Delete records entities in DeletedEntityList
 * and marks them deleted in the context; with ImmediateDelete they are saved at once, and a
 * started transaction is committed or rolled back.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.EntityClient;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Transactions;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business.EFExtensions;


namespace MiraLix.MM.Main.Business
{
   public class mmBusinessObjectHelperEF : mmBusinessObjectHelperBase
   {
      /// <summary>
      /// Thrown by the IQueryable retrieval methods when GetDataAccessObject yields nothing that
      /// casts to ImmDataAccessEF.
      /// </summary>
      private static string InvalidDataAccessClass = "Entity Framework object query execution requested, but no Entity Framework data access class has been specified for this business object";

      public mmBusinessObjectHelperEF() : base()
      {
      }

      /// <summary>
      /// Undoes the changes of one entity in the context: a new entity leaves the context and the
      /// list, a deleted one comes back to the list, a modified one gets its original values.
      /// </summary>
      public override void CancelEntity<EntityType>(EntityType entity, mmBusinessObjectGeneric<EntityType> businessObject)
      {
         // A null entity, or a pre-hook that vetoes the cancel, returns before any state-change
         // notification.
         if (entity == null || businessObject.HookPreCancelEntity(entity) != true) return;

         businessObject.CallStateChange(mmBusinessState.Canceling, entity);
         ObjectStateEntry entry;
         // An entity unknown to the ObjectStateManager skips the switch, but it is still removed
         // from DeletedEntityList and still gets the post-hook and the Canceled notification.
         if (businessObject.ObjectContextEF.ObjectStateManager.TryGetObjectStateEntry(entity, out entry))
         {
            switch (entry.State)
            {
               case EntityState.Added:
                  // Detaching a new entity drops it from the context, so a later SaveChanges has
                  // nothing to insert for it; it also leaves the visible list.
                  businessObject.ObjectContextEF.Detach(entity);
                  businessObject.EntityList.Remove(entity);
                  break;
               case EntityState.Deleted:
                  // Setting Unchanged undoes the pending delete; the entity goes back into
                  // EntityList only if it is missing, which avoids a duplicate.
                  entry.ChangeState(EntityState.Unchanged);
                  if (!businessObject.EntityList.Contains(entity)) businessObject.EntityList.Add(entity);
                  break;
               case EntityState.Modified:
                  for (int i = 0; i < entry.OriginalValues.FieldCount; i++)
                  {
                     // Original values are copied back field by field, skipping values that are
                     // themselves a DbDataRecord; AcceptChanges then marks the entry Unchanged.
                     if (!(entry.OriginalValues.GetValue(i) is System.Data.Common.DbDataRecord)) entry.CurrentValues.SetValue(i, entry.OriginalValues.GetValue(i));
                  }
                  entry.AcceptChanges();
                  break;
            }
         }
         // Runs whatever the state was, so a restored entity leaves DeletedEntityList;
         // CancelEntityList depends on this to shrink that list.
         businessObject.DeletedEntityList.Remove(entity);
         businessObject.HookPostCancelEntity(entity);
         businessObject.CallStateChange(mmBusinessState.Canceled, entity);
      }

      public override void CancelEntityList<EntityType>(mmBindingList<EntityType> entityList,
         mmBusinessObjectGeneric<EntityType> businessObject)
      {
         if (businessObject.HookPreCancelEntityList(entityList) == true)
         {
            EntityType entity;
            int entityCount;            // Count of entities in the EntityList
            int x;

            // Cancel any modified or new entities in the EntityList
            if ((entityList != null) && (entityList.Count > 0))
            {
               // The count is captured first because CancelEntity can remove Added entities from
               // EntityList, which may be this same list. The read index i only advances when the
               // entity stays: e.g. [A added, B modified]: x=0 reads A at 0 and A is removed, so i
               // stays 0; x=1 reads B at 0, B stays, and i becomes 1.
               entityCount = entityList.Count;
               int i = 0;
               for (x = 0; x < entityCount; x++)
               {
                  entity = entityList[i];
                  businessObject.CancelEntity(entity);
                  if (entityList.Contains(entity))
                  {
                     i++;
                  }
               }
            }

            // Restore deleted entities
            if ((businessObject.DeletedEntityList != null) && (businessObject.DeletedEntityList.Count > 0))
            {
               // The loop always reads index 0 because each CancelEntity removes that entity from
               // DeletedEntityList; it runs once per entity counted beforehand.
               int deletedEntitiesCount = businessObject.DeletedEntityList.Count;
               for (x = 0; x < deletedEntitiesCount; x++)
               {
                  entity = businessObject.DeletedEntityList[0];
                  businessObject.CancelEntity(entity);
               }
            }

            // Call state change after cancelling the changes
            businessObject.CallStateChange(mmBusinessState.Canceled);

            businessObject.HookPostCancelEntityList(entityList);
         }
      }

      public override bool DeleteEntity<EntityType>(EntityType entity, mmBusinessObjectGeneric<EntityType> businessObject)
      {
         bool deleteSuccessful = false;
         bool transactionStarted = false;
         // Starts as RulesPassed, so when the parent has already checked rules the delete goes
         // ahead without a rule check.
         mmSaveDataResult result = mmSaveDataResult.RulesPassed;

         if (businessObject.HookPreDeleteEntity(entity) == true)
         {
            // RulesCheckedByParent acts once: when it is set, the rule check is skipped and the
            // flag is reset, so the next delete checks rules again.
            if (businessObject.RulesCheckedByParent == false)
            {
               if (businessObject.BusinessRuleObj != null)
               {
                  if (businessObject.BusinessRuleObj.AutoClearRules == true)
                  {
                     businessObject.BusinessRuleObj.ClearAll();
                  }
               }

               // Check any business rules
               mmBindingList<EntityType> tempEntityList = businessObject.CreateEmptyEntityList<EntityType>();
               // CheckRules takes a list, so the single entity is wrapped in a fresh one-element
               // list and checked with the Delete rule type.
               tempEntityList.Add(entity);
               result = businessObject.CheckRules(businessObject, tempEntityList, mmRulesType.Delete);
            }
            else
            {
               businessObject.RulesCheckedByParent = false;
            }

            // Only RulesBroken stops the delete; any other result goes ahead.
            if (result != mmSaveDataResult.RulesBroken)
            {
               businessObject.CallStateChange(mmBusinessState.Deleting, entity);
               ImmDataAccessEF dataAccessMM = businessObject.GetDataAccessObject() as ImmDataAccessEF;

               if (dataAccessMM != null)
               {
                  // Recording the entity in DeletedEntityList lets CancelEntity restore it later.
                  // TrackEntityObject runs before DeleteObject, which needs the entity to be
                  // attached to the context.
                  businessObject.DeletedEntityList.Add(entity);
                  businessObject.ObjectContextEF.TrackEntityObject(entity);

                  businessObject.ObjectContextEF.DeleteObject(entity);

                  // Without ImmediateDelete, the delete stays pending in the context and in
                  // DeletedEntityList until a later save; the entity is still taken out of
                  // EntityList below.
                  if (businessObject.ImmediateDelete == true)
                  {
                     result = dataAccessMM.SaveDeletedEntities(ref transactionStarted, businessObject);

                     // Commit or rollback is decided only when SaveDeletedEntities reports that it
                     // started a transaction; on RulesBroken or Exception the method returns false
                     // before the entity leaves EntityList or the post-hook runs.
                     if (transactionStarted == true)
                     {
                        if ((result == mmSaveDataResult.RulesBroken) || (result == mmSaveDataResult.Exception))
                        {
                           businessObject.TransactionRollback();
                           deleteSuccessful = false;
                           return deleteSuccessful;
                        }

                        else
                        {
                           businessObject.TransactionCommit();
                        }
                     }
                  }

                  // Clears the current Entity when it is the one deleted.
                  if (entity == businessObject.Entity)
                  {
                     businessObject.Entity = null;
                  }
                  if (businessObject.EntityList != null)
                  {
                     if (businessObject.EntityList.Contains(entity))
                     {
                        businessObject.EntityList.Remove(entity);
                     }
                  }

                  // True here means the entity was marked deleted and taken out of the lists; a
                  // vetoing pre-hook, broken rules or a rolled-back immediate save leave it false.
                  deleteSuccessful = true;

                  businessObject.HookPostDeleteEntity();
                  businessObject.CallStateChange(mmBusinessState.Deleted, entity);
               }

               else
               {
                  // Reached only after the rules pass; a vetoing hook or broken rules return false
                  // without checking the data access class.
                  throw new Exception("Entity Framework object query execution requested, but no Entity Framework data access class has been specified for this business object");
               }
            }
         }

         return deleteSuccessful;
      }

      public override void DeleteEntityList<EntityType>(mmBusinessObjectGeneric<EntityType> businessObject)
      {
         if ((businessObject.EntityList != null) && (businessObject.EntityList.Count > 0))
         {
            if (businessObject.HookPreDeleteEntityList(businessObject.EntityList) == true)
            {
               ImmDataAccessEF dataAccessMM = businessObject.GetDataAccessObject() as ImmDataAccessEF;
               bool transactionStarted = false;

               if (dataAccessMM != null)
               {
                  // Delete each individual entity in the list
                  bool currentImmediateDeleteState = businessObject.ImmediateDelete;      // Save current ImmediateDelete state
                  // ImmediateDelete is off during the loop, so each DeleteEntity only marks its
                  // entity and all deletes are saved together in one SaveDeletedEntities call
                  // below; the old value is restored afterwards.
                  businessObject.ImmediateDelete = false;

                  int entityCount = businessObject.EntityList.Count;
                  int i = 0;
                  for (int x = 0; x < entityCount; x++)
                  {
                     // Each successful DeleteEntity removes the entity from EntityList. The read
                     // index only advances when the entity stays in the list.
                     EntityType entity = businessObject.EntityList[i];
                     // E.g. [A, B] where the rules break for A: at x=0 A is not deleted and stays,
                     // so i becomes 1; at x=1 B is read at index 1 and removed.
                     DeleteEntity<EntityType>(entity, businessObject);
                     if (businessObject.EntityList.Contains(entity))
                     {
                        i++;
                     }
                  }

                  // Restored before the check below, so the batch save only runs when
                  // ImmediateDelete was on when the method was called.
                  businessObject.ImmediateDelete = currentImmediateDeleteState;        // Set ImmediateDelete back to its current state

                  mmSaveDataResult result;

                  if (businessObject.ImmediateDelete == true)
                  {
                     result = dataAccessMM.SaveDeletedEntities(ref transactionStarted, businessObject);

                     if (transactionStarted == true)
                     {
                        if ((result == mmSaveDataResult.RulesBroken) || (result == mmSaveDataResult.Exception))
                        {
                           businessObject.TransactionRollback();
                           // On rollback the method returns early, which skips the list reset and
                           // the post-hook.
                           return;
                        }

                        else
                        {
                           businessObject.TransactionCommit();
                        }
                     }
                  }

                  // Clear the EntityList when every entity was deleted
                  if (i == 0)
                  {
                     businessObject.EntityList = businessObject.CreateEmptyEntityList<EntityType>();
                  }

                  businessObject.HookPostDeleteEntityList();
               }
            }
         }
      }

      public override mmBindingList<EntityType> GetAllEntities<EntityType>(mmBusinessObjectGeneric<EntityType> businessObject)
      {
         if (businessObject.HookPreGetEntityList(businessObject.EntityList) == true)
         {
            businessObject.CallStateChange(mmBusinessState.Retrieving, businessObject.Entity);
            Type objectContextType = businessObject.ObjectContextEF.GetType();
            // Finds the context property typed ObjectSet<EntityType> by reflection and loads that
            // whole set; if there is no such property, nothing is loaded and the current
            // EntityList is returned unchanged.
            PropertyInfo[] properties = objectContextType.GetProperties();

            foreach (PropertyInfo property in properties)
            {
               if (property.PropertyType == typeof(ObjectSet<EntityType>))
               {
                  // The merge option decides how the set is first refreshed from the store:
                  // OverwriteChanges uses StoreWins, PreserveChanges uses ClientWins, and any
                  // other option skips the refresh.
                  if (businessObject.DefaultMergeOption == MergeOption.OverwriteChanges)
                  {
                     businessObject.ObjectContextEF.Refresh(RefreshMode.StoreWins, (ObjectSet<EntityType>)mmPropertyComparer<EntityType>.GetPropertyValue(businessObject.ObjectContextEF, property.Name));
                  }
                  else if (businessObject.DefaultMergeOption == MergeOption.PreserveChanges)
                  {
                     businessObject.ObjectContextEF.Refresh(RefreshMode.ClientWins, (ObjectSet<EntityType>)mmPropertyComparer<EntityType>.GetPropertyValue(businessObject.ObjectContextEF, property.Name));
                  }

                  // ToList enumerates the set, which runs the query; the result becomes the
                  // current list, and each entity is then linked back to this business object.
                  mmBindingList<EntityType> entityList = new mmBindingList<EntityType>(((ObjectSet<EntityType>)mmPropertyComparer<EntityType>.GetPropertyValue(businessObject.ObjectContextEF, property.Name)).ToList());

                  businessObject.SetCurrentEntityList(entityList, false);

                  foreach (EntityType entity in businessObject.EntityList)
                  {
                     entity.SetBusinessObject(businessObject);
                  }

                  // Stops at the first matching property, so a context with two sets of the same
                  // entity type uses whichever one GetProperties returns first.
                  break;
               }
            }

            businessObject.HookPostGetEntityList(businessObject.EntityList);
            businessObject.CallStateChange(mmBusinessState.Retrieved, businessObject.Entity);
         }

         // Returned even when the pre-hook vetoes; it is then the list as it was before the call.
         return businessObject.EntityList;
      }

      public override mmBindingList<EntityType> GetEmptyEntityList<EntityType>(string databaseKey, mmBusinessObjectGeneric<EntityType> businessObject)
      {
         mmBindingList<EntityType> entityList = null;

         if (businessObject.HookPreGetEntityList(businessObject.EntityList) == true)
         {
            businessObject.CallStateChange(mmBusinessState.Retrieving, businessObject.Entity);
            // Passes 0 where the other fill methods pass the count of entities already in the
            // list; the method returns null when the pre-hook vetoes.
            entityList = businessObject.CreateEmptyEntityList<EntityType>();
            businessObject.SetCurrentEntityList(entityList, false, 0);
            businessObject.HookPostGetEntityList(businessObject.EntityList);
            businessObject.CallStateChange(mmBusinessState.Retrieved, businessObject.Entity);
         }

         return entityList;
      }

      public static T GetEntity<T, EntityType>(IQueryable<T> objectQuery, MergeOption mergeOption, bool isSecondaryEntity, mmBusinessObjectGeneric<EntityType> businessObject) where T : mmBusinessEntity, new()
                                                                                                                                                                  where EntityType : mmBusinessEntity, new()
      {
         T entity = null;

         ImmDataAccessEF dataAccessMM = businessObject.GetDataAccessObject() as ImmDataAccessEF;

         if (dataAccessMM != null)
         {
            // A secondary query returns the entity without touching EntityList, Entity, hooks or
            // notifications; the primary path below fills the business object.
            if (isSecondaryEntity == true)
            {
               try
               {
                  entity = dataAccessMM.GetEntity(objectQuery, mergeOption);
               }
               catch (Exception e1)
               {
                  // When ExceptionHandled is still false after HandleException, the original
                  // exception is rethrown with its stack; otherwise entity stays null and the
                  // method goes on.
                  businessObject.HandleException(e1);

                  if (businessObject.ExceptionHandled == false)
                  {
                     throw;
                  }
               }
            }

            else
            {
               // initialMoment is the count already in EntityList when the fill will append rather
               // than replace, e.g. ClearOnFillDataSet false with 3 entities gives 3, while
               // replacing or an empty list gives 0; it is passed on to SetCurrentEntityList.
               int initialMoment = 0;
               if (businessObject.ClearOnFillDataSet == false)
               {
                  if ((businessObject.EntityList != null) && (businessObject.EntityList.Count > 0))
                  {
                     initialMoment = businessObject.EntityList.Count;
                  }
               }
               if (businessObject.HookPreGetEntity(businessObject.Entity) == true)
               {
                  businessObject.CallStateChange(mmBusinessState.Retrieving, businessObject.Entity);

                  try
                  {
                     entity = dataAccessMM.GetEntity(objectQuery, mergeOption);
                  }

                  catch (Exception e1)
                  {
                     businessObject.HandleException(e1);

                     if (businessObject.ExceptionHandled == false)
                     {
                        throw;
                     }
                  }

                  // A result of type T that is not an EntityType fails this cast and is handled as
                  // if there were no result.
                  EntityType _entity = entity as EntityType;

                  if (_entity != null)
                  {
                     // Replacing builds a one-entity list and makes it current; appending adds to
                     // the existing list and sets Entity and the owner link directly.
                     if ((businessObject.ClearOnFillDataSet == true) || (businessObject.EntityList == null))
                     {
                        mmBindingList<EntityType> entityList = businessObject.CreateEmptyEntityList<EntityType>();
                        entityList.Add(_entity);
                        businessObject.SetCurrentEntityList(entityList, false, initialMoment);
                     }

                     else
                     {
                        businessObject.EntityList.Add(_entity);
                        businessObject.Entity = _entity;
                        _entity.SetBusinessObject(businessObject);
                     }

                     // TrackEntityObject is called in both branches; SaveEntity later looks up
                     // this entity's state entry in the same context.
                     businessObject.ObjectContextEF.TrackEntityObject(_entity);
                  }
                  else
                  {
                     // No result empties the list only when replacing; when appending, the
                     // existing list and current Entity are left as they were.
                     if (businessObject.ClearOnFillDataSet == true)
                     {
                        businessObject.GetEmptyEntityList();
                     }
                  }

                  businessObject.HookPostGetEntity(businessObject.Entity);
                  businessObject.CallStateChange(mmBusinessState.Retrieved, businessObject.Entity);
               }
            }
         }
         else
         {
            throw new Exception(InvalidDataAccessClass);
         }

         return entity;
      }

      /// <summary>
      /// Same flow as the IQueryable overload, but it reads the first row of an ObjectResult
      /// instead of calling the data access object, so it never checks for an ImmDataAccessEF and
      /// never throws InvalidDataAccessClass.
      /// </summary>
      public static T GetEntity<T, EntityType>(ObjectResult<T> objectResult, MergeOption mergeOption, bool isSecondaryEntity,
         mmBusinessObjectGeneric<EntityType> businessObject) where T : mmBusinessEntity, new()
                                                             where EntityType : mmBusinessEntity, new()
      {
         T entity = null;

         if (isSecondaryEntity == true)
         {
            try
            {
               ObjectResult<T> queryResults = objectResult;

               // ToList enumerates the ObjectResult, which can be read only once; only the first
               // item is kept, or null if there are no rows.
               mmBindingList<T> entityList = new mmBindingList<T>(queryResults.ToList());

               entity = entityList.FirstOrDefault();
            }
            catch (Exception e1)
            {
               businessObject.HandleException(e1);

               if (businessObject.ExceptionHandled == false)
               {
                  throw;
               }
            }
         }

         else
         {
            int initialMoment = 0;
            if (businessObject.ClearOnFillDataSet == false)
            {
               if ((businessObject.EntityList != null) && (businessObject.EntityList.Count > 0))
               {
                  initialMoment = businessObject.EntityList.Count;
               }
            }
            if (businessObject.HookPreGetEntity(businessObject.Entity) == true)
            {
               businessObject.CallStateChange(mmBusinessState.Retrieving, businessObject.Entity);

               try
               {
                  ObjectResult<T> queryResults = objectResult;

                  mmBindingList<T> entityList = new mmBindingList<T>(queryResults.ToList());

                  entity = entityList.FirstOrDefault();
               }

               catch (Exception e1)
               {
                  businessObject.HandleException(e1);

                  if (businessObject.ExceptionHandled == false)
                  {
                     throw;
                  }
               }

               EntityType _entity = entity as EntityType;

               if (_entity != null)
               {
                  if ((businessObject.ClearOnFillDataSet == true) || (businessObject.EntityList == null))
                  {
                     mmBindingList<EntityType> entityList = businessObject.CreateEmptyEntityList<EntityType>();
                     entityList.Add(_entity);
                     businessObject.SetCurrentEntityList(entityList, false, initialMoment);
                  }

                  else
                  {
                     businessObject.EntityList.Add(_entity);
                     businessObject.Entity = _entity;
                     _entity.SetBusinessObject(businessObject);
                  }

                  businessObject.ObjectContextEF.TrackEntityObject(_entity);
               }
               else
               {
                  if (businessObject.ClearOnFillDataSet == true)
                  {
                     businessObject.GetEmptyEntityList();
                  }
               }

               businessObject.HookPostGetEntity(businessObject.Entity);
               businessObject.CallStateChange(mmBusinessState.Retrieved, businessObject.Entity);
            }
         }

         return entity;
      }

      public static mmBindingList<T> GetEntityList<T, EntityType>(IQueryable<T> objectQuery, MergeOption mergeOption, bool isSecondaryList, mmBusinessObjectGeneric<EntityType> businessObject) where T : mmBusinessEntity, new()
                                                                                                                                                                                             where EntityType : mmBusinessEntity, new()
      {
         mmBindingList<T> entityList = null;

         ImmDataAccessEF dataAccessMM = businessObject.GetDataAccessObject() as ImmDataAccessEF;

         if (dataAccessMM != null)
         {
            if (isSecondaryList == true)
            {
               // A secondary list comes straight from the data access object, is cast to
               // mmBindingList<T>, and has every entity linked to this business object; EntityList
               // is not touched.
               entityList = (mmBindingList<T>)dataAccessMM.GetEntityList(objectQuery, mergeOption);
               SetBusinessObject(businessObject, entityList);
            }

            else
            {
               int initialMoment = 0;
               if (businessObject.ClearOnFillDataSet == false)
               {
                  if ((businessObject.EntityList != null) && (businessObject.EntityList.Count > 0))
                  {
                     initialMoment = businessObject.EntityList.Count;
                  }
               }
               if (businessObject.HookPreGetEntityList(businessObject.EntityList) == true)
               {
                  businessObject.CallStateChange(mmBusinessState.Retrieving, businessObject.Entity);

                  entityList = dataAccessMM.GetEntityList(objectQuery, mergeOption);

                  // The cast succeeds only when the list holds EntityType; a list of another
                  // entity type is linked to the owner but not made current.
                  mmBindingList<EntityType> _entityList = entityList as mmBindingList<EntityType>;

                  if (_entityList != null)
                  {
                     // When appending, each fetched entity is added to EntityList and that whole
                     // list is made current, e.g. 3 existing plus 2 fetched gives 5 entities with
                     // initialMoment 3.
                     if ((businessObject.EntityList != null) && (businessObject.ClearOnFillDataSet == false))
                     {
                        foreach (EntityType entity in _entityList)
                        {
                           businessObject.EntityList.Add(entity);
                        }

                        _entityList = (mmBindingList<EntityType>)businessObject.EntityList;
                     }

                     businessObject.SetCurrentEntityList(_entityList, false, initialMoment);
                  }

                  else
                  {
                     SetBusinessObject(businessObject, entityList);
                  }

                  businessObject.HookPostGetEntityList(businessObject.EntityList);
                  businessObject.CallStateChange(mmBusinessState.Retrieved, businessObject.Entity);
               }
            }
         }
         else
         {
            throw new Exception(InvalidDataAccessClass);
         }

         return entityList;
      }

      /// <summary>
      /// Links each entity in the list back to the given business object; an empty list does
      /// nothing.
      /// </summary>
      public static void SetBusinessObject<T, EntityType>(mmBusinessObjectGeneric<EntityType> businessObject, mmBindingList<T> entityList)
                                                       where T : mmBusinessEntity, new()
                                                        where EntityType : mmBusinessEntity, new()
      {
         mmBusinessEntity _entity;
         foreach (T entity in entityList)
         {
            _entity = entity;
            _entity.SetBusinessObject(businessObject);
         }
      }

      /// <summary>
      /// ObjectResult variant of GetEntityList: rows come from enumerating objectResult instead of
      /// the data access object, and no ImmDataAccessEF check is made; the append and make-current
      /// steps are the same.
      /// </summary>
      public static mmBindingList<T> GetEntityList<T, EntityType>(ObjectResult<T> objectResult, MergeOption mergeOption, bool isSecondaryList, mmBusinessObjectGeneric<EntityType> businessObject) where T : mmBusinessEntity, new()
                                                                                                                                                                                                       where EntityType : mmBusinessEntity, new()
      {
         mmBindingList<T> entityList = null;

         if (isSecondaryList == true)
         {
            entityList = new mmBindingList<T>(objectResult.ToList());
            SetBusinessObject(businessObject, entityList);
         }

         else
         {
            int initialMoment = 0;
            if (businessObject.ClearOnFillDataSet == false)
            {
               if ((businessObject.EntityList != null) && (businessObject.EntityList.Count > 0))
               {
                  initialMoment = businessObject.EntityList.Count;
               }
            }
            if (businessObject.HookPreGetEntityList(businessObject.EntityList) == true)
            {
               businessObject.CallStateChange(mmBusinessState.Retrieving, businessObject.Entity);

               entityList = new mmBindingList<T>(objectResult.ToList());

               mmBindingList<EntityType> _entityList = entityList as mmBindingList<EntityType>;

               if (_entityList != null)
               {
                  if ((businessObject.EntityList != null) && (businessObject.ClearOnFillDataSet == false))
                  {
                     foreach (EntityType entity in _entityList)
                     {
                        businessObject.EntityList.Add(entity);
                     }

                     _entityList = (mmBindingList<EntityType>)businessObject.EntityList;
                  }

                  businessObject.SetCurrentEntityList(_entityList, false, initialMoment);
               }

               else
               {
                  SetBusinessObject(businessObject, entityList);
               }

               businessObject.HookPostGetEntityList(businessObject.EntityList);
               businessObject.CallStateChange(mmBusinessState.Retrieved, businessObject.Entity);
            }
         }

         return entityList;
      }

      public override EntityType NewEntity<EntityType>(object defaultValues, bool addToEntityList, mmBusinessObjectGeneric<EntityType> businessObject)
      {
         EntityType entity = null;
         // DefaultValues is stored before the pre-hook, so it stays set even when the hook vetoes
         // and null is returned.
         businessObject.DefaultValues = defaultValues;

         if (businessObject.HookPreNewEntity() == true)
         {
            entity = businessObject.CreateEntityObject();
            // The Adding notification carries the previous current Entity; Added below carries the
            // new one, after Entity is set.
            businessObject.CallStateChange(mmBusinessState.Adding, businessObject.Entity);

            if (addToEntityList == true)
            {
               // A missing EntityList is created on demand; with addToEntityList false, the entity
               // is tracked and made current but not listed.
               if (businessObject.EntityList == null)
               {
                  businessObject.EntityList = businessObject.CreateEmptyEntityList<EntityType>();
               }

               businessObject.EntityList.Add(entity);
            }

            // Defaults are applied and the post-hook runs before the entity is tracked and becomes
            // Entity.
            businessObject.HookSetDefaultValues(entity);
            businessObject.HookPostNewEntity(entity);

            businessObject.ObjectContextEF.TrackEntityObject(entity);

            businessObject.Entity = entity;
            businessObject.CallStateChange(mmBusinessState.Added, businessObject.Entity);
         }

         return entity;
      }

      public static mmSaveDataResult SaveEntity<EntityType>(EntityType entity, ref bool transactionStarted, mmBusinessObjectGeneric<EntityType> businessObject) where EntityType : mmBusinessEntity, new()
      {
         mmSaveDataResult result = mmSaveDataResult.RulesPassed;

         // Saving is signalled before the data access check, so it fires even when the method then
         // throws.
         businessObject.CallStateChange(mmBusinessState.Saving, entity);
         ImmDataAccessEF dataAccessMM = businessObject.GetDataAccessObject(businessObject.DatabaseKey) as ImmDataAccessEF;

         if (dataAccessMM != null)
         {
            // GetObjectStateEntry throws if the context does not track the entity; an Unchanged
            // entity is skipped and RulesPassed is returned without calling the data access
            // object.
            ObjectStateEntry entityObject = businessObject.ObjectContextEF.ObjectStateManager.GetObjectStateEntry(entity);
            EntityState entityState = entityObject.State;

            if (entityState != EntityState.Unchanged)
            {
               try
               {
                  result = dataAccessMM.SaveEntity(entity, ref transactionStarted, businessObject);
               }

               catch (Exception e1)
               {
                  // A failure is reported as Exception. Rollback and rethrow happen only when the
                  // exception is still unhandled and a transaction was started; without a started
                  // transaction, the method returns Exception.
                  businessObject.HandleException(e1);
                  result = mmSaveDataResult.Exception;

                  if (businessObject.ExceptionHandled == false)
                  {
                     if (transactionStarted == true)
                     {
                        businessObject.TransactionRollback();
                        throw;
                     }
                  }
               }
            }
         }

         else
         {
            throw new Exception("Entity Framework execution requested, but no Entity Framework data access class has been specified for this business object");
         }

         return result;
      }

      public static mmSaveDataResult SaveData<EntityType>(mmBindingList<EntityType> entityList, ref bool transactionStarted, mmBusinessObjectGeneric<EntityType> businessObject) where EntityType : mmBusinessEntity, new()
      {
         mmSaveDataResult result = mmSaveDataResult.RulesPassed;

         // The first entity, or null for an empty list, is used only as the argument of the Saving
         // notification.
         EntityType entity = default(EntityType);

         if (entityList.Count > 0)
         {
            entity = entityList[0];
         }

         businessObject.CallStateChange(mmBusinessState.Saving, entity);
         ImmDataAccessEF dataAccessMM = businessObject.GetDataAccessObject(businessObject.DatabaseKey) as ImmDataAccessEF;

         if (dataAccessMM != null)
         {
            // Whether anything is saved depends on the business object's IsChanged, not on the
            // passed list; when it reports false, RulesPassed is returned.
            if (businessObject.IsChanged() == true)
            {
               try
               {
                  result = dataAccessMM.SaveData(entityList, ref transactionStarted, businessObject);
               }

               catch (Exception e1)
               {
                  // Same handling as SaveEntity: rollback and rethrow only for an unhandled
                  // exception inside a started transaction.
                  businessObject.HandleException(e1);
                  result = mmSaveDataResult.Exception;

                  if (businessObject.ExceptionHandled == false)
                  {
                     if (transactionStarted == true)
                     {
                        businessObject.TransactionRollback();
                        throw;
                     }
                  }
               }
            }
         }

         else
         {
            throw new Exception("Entity Framework execution requested, but no Entity Framework data access class has been specified for this business object");
         }

         return result;
      }
   }
}
