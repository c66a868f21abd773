using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;

using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Validation;
using System.ComponentModel;

using System.Data.SqlClient;

using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business.EFExtensions;

namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// Generic business object.
    /// </summary>
    /// <typeparam name="EntityType">Inherits from mmBusinessEntity.</typeparam>
    [Serializable]
    public class mmBusinessObjectGeneric<EntityType> : mmBusinessObject,
        ImmBusinessObjectGeneric
        where EntityType : mmBusinessEntity, new()
    {

        #region Properties
        #region Entity Framework properties

        /// <summary>
        /// Current entity.
        /// </summary>
        public virtual EntityType Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }
        private EntityType _entity;

        /// <summary>
        /// Entity list.
        /// </summary>
        public virtual mmBindingList<EntityType> EntityList
        {
            get { return _entityList; }
            set { _entityList = value; }
        }
        private mmBindingList<EntityType> _entityList;

        /// <summary>
        /// List of deleted entities for persistance until save.
        /// </summary>
        public mmBindingList<EntityType> DeletedEntityList
        {
            get
            {
                // The getter never returns null. A fresh list is created on first access or after
                // the property is set to null.
                if (_deletedEntityList == null)
                {
                    _deletedEntityList = new mmBindingList<EntityType>();
                }
                return _deletedEntityList;
            }
            set { _deletedEntityList = value; }
        }
        private mmBindingList<EntityType> _deletedEntityList;

        /// <summary>
        /// DbContext for the current instance.
        /// </summary>
        protected internal virtual DbContext DbContextEF
        {
            get
            {
                // The context is created lazily on first use. The base `CreateDbContext` returns
                // null, so a derived class must override it for EF features to work.
                if (dbContextEF == null)
                {
                    dbContextEF = CreateDbContext();
                }

                return dbContextEF;
            }

            set { dbContextEF = value; }
        }
        private DbContext dbContextEF;


        /// <summary>
        /// ObjectContext for the current instance.
        /// </summary>
        protected internal virtual ObjectContext ObjectContextEF
        {
            get
            {
                // The ObjectContext is taken from the DbContext's adapter. It stays null, and is
                // retried on each access, while no DbContext is available.
                if (_objectContextEF == null)
                {
                    _objectContextEF = CreateObjectContext();
                }
                
                return _objectContextEF;
            }

            set { _objectContextEF = value; }
        }

        private ObjectContext _objectContextEF;

        /// <summary>
        /// Entity holding the conflicting data of the last concurrency exception.
        /// </summary>
        protected internal EntityObject ConflictData;

        /// <summary>
        /// Temporary ObjectContext created by an exception handler for saving original values for conflicts.
        /// </summary>
        internal virtual ObjectContext TempObjectContext
        {
            get { return tempObjectContext; }
            set { tempObjectContext = value; }
        }
        private ObjectContext tempObjectContext;

        #endregion
        #region Shared properties
        /// <summary>
        /// Helper object.
        /// </summary>
        protected mmBusinessObjectHelperBase Helper
        {
            get
            {
                if (_helper == null)
                {
                    _helper = CreateHelper();
                }
                return _helper;
            }
            set { _helper = value; }
        }
        private mmBusinessObjectHelperBase _helper;
        
        #endregion
        #region Entity Framework parameter properties
        /// <summary>
        /// Database merge option when retrieving objects or refreshing object states.
        /// </summary>
        public MergeOption DefaultMergeOption
        {
            get { return _defaultMergeOption; }
            set { _defaultMergeOption = value; }
        }
        /// <summary>
        /// OverwriteChanges means queries replace the values of tracked entities with values from
        /// the database.
        /// </summary>
        private MergeOption _defaultMergeOption = MergeOption.OverwriteChanges;

        /// <summary>
        /// RefreshMode when refreshing conflicting values from concurrency exceptions.
        /// </summary>
        protected internal RefreshMode ConcurrencyRefreshMode { get; set; }

        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor for single generic instance. The invariant or universe is set by this object.
        /// </summary>
        public mmBusinessObjectGeneric() : base() { }

        #endregion
        #region Event handling

        /// <summary>
        /// Call BusinessStateChanged event in EF context.
        /// </summary>
        /// <param name="bizState">Business state.</param>
        /// <param name="entity">Entity instance related to the state called.</param>
        public virtual void CallStateChange(mmBusinessState bizState, EntityType entity)
        {
            object primaryKeyValue      = GetPrimaryKeyValue(entity);
            object[] primaryKeyValues   = GetPrimaryKeyValues(entity);

            OnStateChange(bizState, TableName, primaryKeyValue, primaryKeyValues);
        }
        #endregion
        #region CancelEntity
        /// <summary>
        /// Restores the data in the entity to the values of the last accepted change.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void CancelEntity(EntityType entity)
        {
            Helper.CancelEntity<EntityType>(entity, this);
        }
        /// <summary>
        /// Restores the data in the entity to the values of the last accepted change.
        /// </summary>
        /// <param name="entity"></param>
        public override void CancelEntity(mmBusinessEntity entity)
        {
            // Entities of another type are ignored without an error.
            if (entity as EntityType != null) CancelEntity((EntityType)entity);
        }
        /// <summary>
        /// Restores the data in the current entity to the values of the last accepted change.
        /// </summary>
        
        public virtual void CancelEntity()
        {
            CancelEntity(Entity);
        }
        /// <summary>
        /// Restores the entities in the entity list to the values of the last accepted changes.  Clears the business rule objec if the 
        /// BusinessRuleObj.AutoClearRules is set to true.
        /// </summary>
        /// <param name="entityList"></param>
        public virtual void CancelEntityList(mmBindingList<EntityType> entityList)
        {
            // Rule messages are cleared before cancelling only when the rule object is set to
            // clear automatically.
            if (BusinessRuleObj.AutoClearRules)
            {
                BusinessRuleObj.ClearAll();
            }
            Helper.CancelEntityList<EntityType>(entityList, this);
        }
        /// <summary>
        /// Restores all the entities in the entity list to the values of the last accepted changes.  Clears the business rule objec if the 
        /// BusinessRuleObj.AutoClearRules is set to true.
        /// </summary>
        public override void CancelEntityList()
        {
            CancelEntityList(EntityList);
         }
        #endregion
        #region Check Rules Methods (EF)
        /// <summary>
        /// Check current entity, corresponding entity list, and all referenced entities for data rule violations
        /// using the mmBusinessRuleObject object.
        /// </summary>
        /// <returns>mmSaveDataResult enum.</returns>
        public override mmSaveDataResult CheckRules(mmRulesType rulesType)
        {
            return CheckRules(this, EntityList, rulesType);
        }

        /// <summary>
        /// Check current entity, corresponding entity list, and all referenced entities for data rule violations
        /// using the mmBusinessRuleObject object.
        /// </summary>
        /// <returns>mmSaveDataResult enum.</returns>
        public override mmSaveDataResult CheckRules()
        {
            return CheckRules(mmRulesType.Save);
        }

        /// <summary>
        /// Check current entity and entity list and all referenced bizObjs for data rule violations
        /// using the mmBusinessRuleObject object.
        /// </summary>
        /// <param name="businessObject">The underlying business object.</param>
        /// <param name="entityList">The entity list to be checked.</param>
        /// <param name="rulesType">Save or Delete rules?</param>
        /// <returns>mmSaveDataResult enum.</returns>
        public virtual mmSaveDataResult CheckRules(mmBusinessObjectGeneric<EntityType> businessObject, mmBindingList<EntityType> entityList, mmRulesType rulesType)
        {
            mmSaveDataResult result = mmSaveDataResult.RulesPassed;

            if (entityList != null)
            {
                // An entity-centric rule object validates the entity list directly. Otherwise the
                // rules run against the DataSet behind the first entity's DataRow.
                if (businessObject.GetBusinessRuleObject().EntityCentric)
                {
                    if (businessObject.AutoCheckRules)
                    {
                        if (businessObject.BusinessRuleObj != null)
                        {
                            // The rule object is given the current row position and DataRow before
                            // checking, so rules that read them see the current record.
                            businessObject.BusinessRuleObj.CurrentRow = businessObject.RowNum;
                            businessObject.BusinessRuleObj.DataRow = businessObject.DataRow;
                            result = businessObject.BusinessRuleObj.CheckRules<EntityType>(entityList, rulesType);
                        }

                        // Each referenced business object that saves or deletes with this one is
                        // checked too. Results combine as follows: RulesBroken from any child
                        // wins, and RuleWarnings replaces only RulesPassed.
                        foreach (mmBusinessObject bo in businessObject.RefBizObj)
                        {
                            switch (rulesType)
                            {
                                case mmRulesType.Save:
                                    if (bo.AutoSaveOnParentSaved)
                                    {
                                        if ((EntityFramework && EntityList != null) || (!EntityFramework && GetCurrentDataSet() != null))
                                        {
                                            // The child's pre-save processing runs before its
                                            // rules are checked. If it returns false, the overall
                                            // result becomes SaveCanceled, though a later child's
                                            // RulesBroken can still replace it.
                                            if (bo.PreSaveProcessing())
                                            {
                                                mmSaveDataResult refBizObjResult = bo.CheckRules();
                                                // Marking the child as checked lets its own save
                                                // skip a second rule pass. The flag is cleared again
                                                // when the child's rules were broken, so its next
                                                // save re-validates.
                                                bo.RulesCheckedByParent = true;

                                                if (refBizObjResult == mmSaveDataResult.RulesBroken)
                                                {
                                                    // Rule was broken
                                                    bo.RulesCheckedByParent = false;
                                                    result = refBizObjResult;
                                                }
                                                else if (refBizObjResult == mmSaveDataResult.RuleWarnings && result == mmSaveDataResult.RulesPassed)
                                                {
                                                    result = refBizObjResult;
                                                }
                                            }
                                            else
                                            {
                                                result = mmSaveDataResult.SaveCanceled;
                                            }
                                        }
                                        else
                                        {
                                            // There is no data to check.
                                        }
                                    }
                                    else
                                    {
                                        // This object is not auto save.
                                    }
                                    break;
                                case mmRulesType.Delete:
                                    if (bo.AutoDeleteOnParentDeleted)
                                    {
                                        if ((EntityFramework && EntityList != null) || (!EntityFramework && GetCurrentDataSet() != null))
                                        {
                                            mmSaveDataResult refBizObjResult = bo.CheckRules(mmRulesType.Delete);
                                            bo.RulesCheckedByParent = true;

                                            if (refBizObjResult == mmSaveDataResult.RulesBroken)
                                            {
                                                // Rule was broken
                                                bo.RulesCheckedByParent = false;
                                                result = refBizObjResult;
                                            }
                                            else if (refBizObjResult == mmSaveDataResult.RuleWarnings && result == mmSaveDataResult.RulesPassed)
                                            {
                                                result = refBizObjResult;
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // On this path an empty list yields RulesPassed without checking anything. So
                    // does a first entity that has no DataRow.
                    if (entityList.Count > 0)
                    {
                        EntityType rootEntity = entityList[0];
                        DataRow dataRow = rootEntity.GetDataRow();
                        if (dataRow != null)
                        {
                            result = base.CheckRules(businessObject, dataRow.Table.DataSet, dataRow.Table.TableName);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Check current entity and entity list and all referenced bizObjs for data rule violations
        /// using the mmBusinessRuleObject object.
        /// </summary>
        /// <param name="businessObject">The underlying business object.</param>
        /// <param name="entityList">The entity list to be checked.</param>
        /// <returns>mmSaveDataResult enum.</returns>
        protected virtual mmSaveDataResult CheckRules(mmBusinessObjectGeneric<EntityType> businessObject, mmBindingList<EntityType> entityList)
        {
            return CheckRules(businessObject, entityList, mmRulesType.Save);
        }

        /// <summary>
        /// Checks a row for data rule violations using the mmBusinessRuleObject object.
        /// </summary>
        /// <param name="businessObject">The underlying business object.</param>
        /// <param name="ds">The dataset containing the row to be checked.</param>
        /// <param name="tableName">Name of the table containing the row to be checked.</param>
        /// <returns>mmSaveDataResult enum.</returns>
        protected override mmSaveDataResult CheckRules(mmBusinessObject businessObject, DataSet ds, string tableName)
        {
            // An entity-centric rule object ignores the DataSet and table arguments and checks the
            // business object's entity list instead.
            if (businessObject.GetBusinessRuleObject().EntityCentric)
            {
                return businessObject.CheckRules();
            }
            else
            {
                return base.CheckRules(businessObject, ds, tableName);
            }
        }
        #endregion
        #region Exceptions handling methods (EF)
        /// <summary>
        /// Build the exception message for optimistic concurrency errors for the builtin UI.
        /// </summary>
        /// <param name="e">OptimisticConcurrencyException object.</param>
        /// <returns>mmConcurrencyExceptionMessage object containing the UI message.</returns>
        protected virtual mmConcurrencyExceptionMessage BuildConcurrencyExceptionMsg(OptimisticConcurrencyException e)
        {
            // Optimistic concurrency errors
            mmConcurrencyExceptionMessage msg               = mmAppBase.Factory.CreateConcurrencyExceptionMsg();
            msg.PrefaceMessage                              = msg.PrefaceMessage + (mmAppBase.Localize ? mmAppBase.MessageMgr.GetMessage("Data").ToLower() : "data") + "\n\n";

            // Get state information for the modified entity
            // Update: order of state entries is not necessarily original change order.
            ObjectStateEntry state                          = e.StateEntries.FirstOrDefault();
            // The key is captured before `state` is reassigned below. It is later used to find
            // this entity's saved original entry in the data access object.
            var origKey                                     = state.EntityKey;

            // Handle delete conflict
            if (state.State == EntityState.Deleted)
            {
                // Get original values
                state                                       = ObjectContextEF.MoveEntityToContext(TempObjectContext, (EntityObject)state.Entity);
                ObjectContextEF.Refresh(RefreshMode.StoreWins, state.Entity);

                // Check to see if the entity still exists in the store
                if (state.State != EntityState.Detached)
                {
                    msg.ExceptionType                       = mmConcurrencyExceptionType.DeleteOnUpdateConflict;
                    msg.CompleteMessage                     = "The original record was modified.  \nAre you sure you want to delete the current data?";
                    ConflictData                            = (EntityObject)state.Entity;
                    return msg;
                }
                else
                {
                    // Remove the saved original state entry of the conflicting entity.
                    var dataAccess =  GetDataAccessObject() as ImmDataAccessEF;
                    if (dataAccess != null)
                    {
                        var originList = dataAccess.TransactionOriginalObjectStateEntries;
                        
                        // Only the first matching entry is removed. When there is no match,
                        // nothing is changed.
                        if (originList.Count(x => x.EntityKey == origKey) > 0)
                        {
                            dataAccess.TransactionOriginalObjectStateEntries.Remove(
                                dataAccess.TransactionOriginalObjectStateEntries.Where(x => x.EntityKey == origKey)
                                .FirstOrDefault());
                        }
                    }

                    msg.ExceptionType                       = mmConcurrencyExceptionType.DeleteOnDeleteConflict;
                    msg.CompleteMessage                     = "The original record has already been deleted.";
                    // A delete-on-delete conflict leaves nothing to resolve, so `ConflictData` is
                    // cleared.
                    ConflictData                            = null;
                    return msg;
                }
            }


            // The update path also moves the entity into the temporary context first.
            // `ConflictData` then refers to the moved entity, and later resolution uses that
            // entity.
            state                                           = ObjectContextEF.MoveEntityToContext(TempObjectContext, (EntityObject)state.Entity);
            ConflictData                                    = (EntityObject)state.Entity;

            try
            {
                // A ClientWins refresh keeps the current values and loads the store values as the
                // original values. It throws InvalidOperationException when the row has been
                // deleted in the store, which is handled as an update-on-delete conflict.
                ObjectContextEF.Refresh(RefreshMode.ClientWins, state.Entity);
            }
            catch (InvalidOperationException)
            {
                msg.ExceptionType                           = mmConcurrencyExceptionType.UpdateOnDeleteConflict;
                msg.CompleteMessage                         = "The original record was deleted. Do you want to save the current data?";
                return msg;
            }

            bool isValueDifferent                           = false;
            
            // After the refresh, a Deleted state means the user was deleting a record that someone
            // else updated. Only the non-deleted path builds a field-by-field comparison.
            if (state.State != EntityState.Deleted)
            {
                msg.ExceptionType                           = mmConcurrencyExceptionType.MultipleUpdateConflict;
                msg.CurrentDataInDbcMessage                 = msg.CurrentDataInDbcMessage + "\n";
                msg.ProposedDataMessage                     = msg.ProposedDataMessage + "\n";
                
                string orig, curr;
                DbDataRecord origRec = null;

                // Each field's original value (now the store value) is compared with the current
                // value (the user's proposed value) as strings. For example, store Name = "A" and
                // proposed Name = "B" appends "Name: A" to the database section and "Name: B" to
                // the proposed section.
                for (int i = 0; i < state.OriginalValues.FieldCount; ++i)
                {
                    // Some properties are records
                    origRec                                 = state.OriginalValues.GetValue(i) as DbDataRecord;

                    if (origRec == null)
                    {
                        // Not a record
                        orig                                = state.OriginalValues.GetValue(i).ToString();
                        curr                                = ((DbDataRecord)state.CurrentValues).GetValue(i).ToString();
                    }
                    else
                    {
                        // Record
                        orig                                = origRec.GetValue(0).ToString();
                        curr                                = ((DbDataRecord)((DbDataRecord)state.CurrentValues)[i]).GetValue(0).ToString();
                    }

                    if (orig != curr)
                    {
                        msg.CurrentDataInDbcMessage         = msg.CurrentDataInDbcMessage + state.OriginalValues.GetName(i) + ": " + orig + "\n";
                        msg.ProposedDataMessage             = msg.ProposedDataMessage + state.OriginalValues.GetName(i) + ": " + curr + "\n";
                        isValueDifferent                    = true;
                    }
                }

                // A message with both columns is built only when at least one field differs as
                // text. Otherwise the conflict is reported with a generic continue prompt and
                // reclassified as DeleteOnUpdateConflict.
                if (isValueDifferent)
                {
                    msg.CompleteMessage                     =     msg.PrefaceMessage + "\n" + 
                                                                  msg.CurrentDataInDbcMessage + "\n" +
                                                                  msg.ProposedDataMessage + "\n" +
                                                                  msg.PromptMessage; 
                }
                else
                {
                    msg.ExceptionType                                = mmConcurrencyExceptionType.DeleteOnUpdateConflict;
                    msg.CompleteMessage                              = "The original record was updated.  \nDo you want to continue with the current action?";
                }
            }
            else
            {
                msg.ExceptionType                           = mmConcurrencyExceptionType.DeleteOnUpdateConflict;
                msg.CompleteMessage                         = "The original record was updated.  Do you want to delete the current record?";
                return msg;
            }

            return msg;
        }

        #endregion
        #region CreateEntityObject and CreateDbContext
        /// <summary>
        /// Calls CreateEntityObject in EntityType.
        /// </summary>
        /// <returns></returns>
        public virtual EntityType CreateEntityObject()
        {
            EntityType entity               = new EntityType();
            // New entities are bound to this business object, so the entity can reach its owner.
            entity.SetBusinessObject(this);
            return entity;
        }

        /// <summary>
        /// Creates data access object.  Called by GetDataAccessObject after the data
        /// access object is is initialized.
        /// </summary>
        /// <param name="dataAccessClassName">Fully qualified type of the object to be created.</param>
        /// <returns>New mmDataAccessBase-derived object.</returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            mmDataAccessBase da = base.CreateDataAccessObject(dataAccessClassName);

            if (da != null)
            {
                mmDataAccessSqlEF efda = da as mmDataAccessSqlEF;
                if (efda != null)
                {
                    // An EF data access object is given this object's ObjectContext, so both work
                    // on the same tracked entities.
                    efda.ObjectContext = ObjectContextEF;
                }
            }

            return da;
        }

        /// <summary>
        /// Creates the helper object.
        /// </summary>
        /// <returns>mmBusinessObjectHelperBase</returns>
        public virtual mmBusinessObjectHelperBase CreateHelper()
        {
            if (EntityFramework)
            {
                return new mmBusinessObjectHelperEF();
            }
            else
            {
                return new mmBusinessObjectHelperDS();
            }
        }

        /// <summary>
        /// Create an entity list for the current business object.
        /// </summary>
        /// <returns>mmBindingList object with entity type preset if mmMetaBiz.EntityFramework == true.</returns>
        public virtual mmBindingList<EntityType> CreateEntityList(int itemNumber)
        {
            EntityList = this.CreateEntityList<EntityType>();
            // An index at or past the end leaves `Entity` null rather than throwing. For example,
            // a list of 3 with index 3 gives null.
            Entity = EntityList.Count <= itemNumber ? default(EntityType) : EntityList[itemNumber];

            return EntityList;
        }

        /// <summary>
        /// Create an entity list for the current business object.
        /// </summary>
        /// <returns>mmBindingList object with entity type preset if mmMetaBiz.EntityFramework == true.</returns>
        public virtual mmBindingList<EntityType> CreateEntityList()
        {
            return CreateEntityList(0);
        }

        /// <summary>
        /// Create EF ImmObjectContextEF object using connection string from application.
        /// </summary>
        /// <returns>New ObjectContext object.</returns>
        protected internal virtual ObjectContext CreateObjectContext()
        {
            ObjectContext objectContext     = null;

            if (DbContextEF != null)
            {
                objectContext               = ((IObjectContextAdapter)DbContextEF).ObjectContext;
            }

            return objectContext;
        }

        /// <summary>
        /// Create EF ImmObjectContextEF object using supplied EntityConnection connection.
        /// </summary>
        /// <param name="conn">EntityConnection connection.</param>
        /// <returns>New ObjectContext object.</returns>
        public virtual ObjectContext CreateObjectContext(EntityConnection conn) 
        {
            ObjectContext objectContext     = null;
            DbContext dbcEF                 = CreateDbContext(conn);

            if (dbcEF != null)
            {
                objectContext               = ((IObjectContextAdapter)dbcEF).ObjectContext;
            }

            return objectContext;
        }

        /// <summary>
        /// Replacement for CreateObjectContext()
        /// </summary>
        /// <returns></returns>
        protected internal virtual DbContext CreateDbContext()
        {
            return null;
        }

        /// <summary>
        /// Replacement for CreateObjectContext()
        /// </summary>
        /// <returns></returns>
        public virtual DbContext CreateDbContext(EntityConnection conn)
        {
            return null;
        }


        #region CreateStateChangeEventArgs
        /// <summary>
        /// Creates mmBusinessStateChangeEventArgs object from arguments.
        /// </summary>
        protected override mmBusinessStateChangeEventArgs CreateStateChangeEventArgs(mmBusinessState bizState, string tableName, object primaryKeyValue, object[] primaryKeyValues)
        {
            mmBusinessStateChangeEventArgs bscea    = base.CreateStateChangeEventArgs(bizState, tableName, primaryKeyValue, primaryKeyValues);
            bscea.Entity                            = Entity;
            bscea.EntityList                        = EntityList;

            return bscea;
        }
        #endregion

        #endregion
        #region DeleteEntity Methods
        /// <summary>
        /// Deletes an entity from the list.  Does not actual delete until Save is called.  Deletes child entities if cascade
        /// deletes is specified in the model.
        /// </summary>
        /// <param name="entityList"></param>
        /// <param name="entity"></param>
        public virtual bool DeleteEntity(mmBindingList<EntityType> entityList, EntityType entity)
        {
            SetCurrentEntityList(entityList, false);

            return DeleteEntity(entity);
        }

        /// <summary>
        /// Deletes an entity from the list.  Does not actual delete until Save is called.  Deletes child entities if cascade
        /// deletes is specified in the model.
        /// </summary>
        /// <param name="entity"></param>
        public virtual bool DeleteEntity(EntityType entity)
        {
            bool deleted                        = false;
            mmSaveDataResult result             = mmSaveDataResult.RulesPassed;

            if (EntityFramework)
            {
                deleted                         = Helper.DeleteEntity<EntityType>(entity, this);
            }
            else
            {
                if (HookPreDeleteEntity(entity))
                {
                    DataRow dr = entity.GetDataRow();
                    if (dr != null)
                    {
                        CallStateChange(mmBusinessState.Deleting, dr.Table.TableName, dr);
                    }

                    // A parent that already checked delete rules has set `RulesCheckedByParent`.
                    // Consuming it here skips a second check only once.
                    if (!RulesCheckedByParent)
                    {
                        // If Rule objects auto clear, clear them.
                        if (BusinessRuleObj != null && BusinessRuleObj.AutoClearRules)
                        {
                            BusinessRuleObj.ClearAll();
                        }

                        mmBindingList<EntityType> entityList        = CreateEmptyEntityList<EntityType>();
                        entityList.Add(entity);

                        result                  = CheckRules(this, entityList, mmRulesType.Delete);
                    }
                    else
                    {
                        RulesCheckedByParent    = false;
                    }

                    // Warnings do not block the delete; only broken rules do.
                    if (result != mmSaveDataResult.RulesBroken)
                    {
                        deleted                 = DeleteRow(dr);

                        if (deleted)
                        {
                            HookPostDeleteEntity();
                            // The Deleted event and the post-delete hook fire only when the row
                            // was actually deleted.
                            CallStateChange(mmBusinessState.Deleted, dr.Table.TableName);
                        }
                    }
                }
            }

            return deleted;
        }

        /// <summary>
        /// Deletes an entity from the list.  Does not actual delete until Save is called.  Deletes child entities if cascade
        /// deletes is specified in the model.
        /// </summary>
        /// <param name="entity"></param>
        public override bool DeleteEntity(mmBusinessEntity entity)
        {
            bool deleted            = false;

            if (entity as EntityType != null) deleted = DeleteEntity((EntityType)entity);

            return deleted;
        }

        /// <summary>
        /// Deletes all entities in the current dataset.
        /// </summary>
        public override void DeleteAll()
        {
            DeleteEntityList();
        }


        /// <summary>
        /// Deletes the current entity from the list.  Does not actual delete until Save is called.  Deletes child entities if cascade
        /// deletes is specified in the model.
        /// </summary>
        public virtual bool DeleteEntity()
        {
            return DeleteEntity(Entity);
        }

        /// <summary>
        /// Deletes the current entity list.  Does not actual delete until Save is called.  Deletes child entities if cascade
        /// deletes is specified in the model.
        /// </summary>
        public virtual void DeleteEntityList()
        {
            Helper.DeleteEntityList<EntityType>(this);
        }
        /// <summary>
        /// Deletes the current row.  The row is not actually deleted until Save is called.  Also, deletes child rows
        /// is cascade deletes is specified in the model.
        /// </summary>
        /// <param name="dr">Current DataRow.</param>
        protected internal override bool DeleteRow(DataRow dr)
        {
            bool deleted            = false;

            // The current entity is dropped first when it wraps the row being deleted, so `Entity`
            // never refers to a deleted row.
            if (Entity.GetDataRow() == dr) { Entity = default(EntityType); }

            deleted                 = base.DeleteRow(dr);
            // The entity list is rebuilt from the table after the delete. The current entity
            // becomes the first remaining one, or null when the table is empty.
            CreateEntityList();
            
            return deleted;
        }
        #endregion

        protected virtual void EndEdit(mmBindingList<EntityType> entityList)
        {
            if (AutoEndEdit)
            {
                foreach (EntityType entity in entityList)
                {
                    EndEdit(entity);
                }
            }
        }
        protected virtual void EndEdit(EntityType entity)
        {
            if (AutoEndEdit)
            {
                DataRow dr =  entity.GetDataRow();
                if (dr != null)
                {
                    // EndEdit is called only on rows that are in an edit with a Proposed version.
                    // Calling it on new rows would leave odd row-state combinations.
                    if (dr.HasVersion(DataRowVersion.Proposed))
                    {
                        dr.EndEdit();
                    }
                }
            }
        }

        #region GetEntity Methods

        /// <summary>
        /// Returns the current entity as an mmBusinessEntity.
        /// </summary>
        /// <returns></returns>
        public virtual mmBusinessEntity GetCurrentEntity()
        {
            return Entity as mmBusinessEntity;
        }

        /// <summary>
        /// Returns the entity list as an IBindingList.
        /// </summary>
        /// <returns></returns>
        public virtual IBindingList GetCurrentEntityList()
        {
            return EntityList;
        }

        /// <summary>
        /// Retrieves all entities from the database table.
        /// </summary>
        /// <returns></returns>
        public virtual mmBindingList<EntityType> GetAllEntities()
        {
            return Helper.GetAllEntities<EntityType>(this);
        }

        #region GetEntity<T> methods

        /// <summary>
        /// Handles the state change and begin transactions for stored procedures pass an
        /// ObjectResult(T).
        /// </summary>
        /// <param name="objectResult">ObjectResult(T) from stored procedure.</param>
        /// <param name="mergeOption">EF MergeOption enum.</param>
        /// <param name="isSecondaryEntity">Is this a second or greater business object instance?</param>
        /// <returns>Entity object.</returns>
        protected virtual T GetEntity<T>(ObjectResult<T> objectResult, MergeOption mergeOption, bool isSecondaryEntity)
            where T : mmBusinessEntity, new()
        {
            return mmBusinessObjectHelperEF.GetEntity<T, EntityType>(objectResult, mergeOption, isSecondaryEntity, this);
        }

        /// <summary>
        /// Handles the state change and begin transactions for stored procedures pass an
        /// ObjectResult(T).
        /// </summary>
        /// <param name="objectResult">ObjectResult(T) from stored procedure.</param>
        /// <param name="mergeOption">EF MergeOption enum.</param>
        /// <returns>Entity object.</returns>
        protected virtual T GetEntity<T>(ObjectResult<T> objectResult, MergeOption mergeOption)
            where T : mmBusinessEntity, new()
        {
            return GetEntity<T>(objectResult, mergeOption, false);
        }

        /// <summary>
        /// Handles the state change and begin transactions for stored procedures pass an
        /// ObjectResult(T).
        /// </summary>
        /// <param name="objectResult">ObjectResult(T) from stored procedure.</param>
        /// <returns>Entity object.</returns>
        protected virtual T GetEntity<T>(ObjectResult<T> objectResult)
            where T : mmBusinessEntity, new()
        {
            return GetEntity<T>(objectResult, DefaultMergeOption);
        }

        /// <summary>
        /// Handles the state change and begin transactions for stored procedures pass an
        /// ObjectResult(T).
        /// </summary>
        /// <param name="objectResult">ObjectResult(T) from stored procedure.</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(ObjectResult<EntityType> objectResult)
        {
            return GetEntity<EntityType>(objectResult);
        }

        /// <summary>
        /// Converts an enumerable list into an mmBindingList and returns the first record.
        /// </summary>
        /// <param name="enumerableList">IEnumerable(T) object.</param>
        /// <returns>Entity object.</returns>
        protected virtual T GetEntity<T>(IEnumerable<T> enumerableList)
        {
            // The whole sequence is materialized, even though only the first item is returned.
            // Only that first item is bound to this business object.
            mmBindingList<T> destBindingList     = new mmBindingList<T>(enumerableList.ToList());

            T bizEntity = destBindingList.FirstOrDefault();
            mmBusinessEntity businessEntity = bizEntity as mmBusinessEntity;
            if (businessEntity != null)
            {
                businessEntity.SetBusinessObject(this);
            }

            return destBindingList.FirstOrDefault();

        }

        /// <summary>
        /// Converts an enumerable list into an mmBindingList and returns the first record.
        /// </summary>
        /// <param name="enumerableList">IEnumerable(T) object.</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(IEnumerable<EntityType> enumerableList)
        {
            return GetEntity<EntityType>(enumerableList);
        }

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList and returns the first record.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <param name="mergeOption">EF MergeOption enum.</param>
        /// <param name="isSecondaryEntity">Is this a second or greater business object instance?</param>
        /// <returns>Entity object.</returns>
        protected virtual T GetEntity<T>(IQueryable<T> objectQuery, MergeOption mergeOption, bool isSecondaryEntity)
            where T : mmBusinessEntity, new()
        {
            return mmBusinessObjectHelperEF.GetEntity<T, EntityType>(objectQuery, mergeOption, isSecondaryEntity, this);
        }

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList and returns the first record.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <param name="mergeOption">EF MergeOption enum.</param>
        /// <returns>Entity object.</returns>
        protected virtual T GetEntity<T>(IQueryable<T> objectQuery, MergeOption mergeOption) 
            where T : mmBusinessEntity, new()
        {
            return GetEntity<T>(objectQuery, mergeOption, false);
        }

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList and returns the first record.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <returns>Entity object.</returns>
        protected virtual T GetEntity<T>(IQueryable<T> objectQuery) 
            where T : mmBusinessEntity, new()
        {
            return GetEntity<T>(objectQuery, DefaultMergeOption);
        }

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList and returns the first record.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <param name="isSecondaryEntity">Is this a second or greater business object instance?</param>
        /// <returns>Entity object.</returns>
        protected virtual T GetEntity<T>(IQueryable<T> objectQuery, bool isSecondaryEntity) 
            where T : mmBusinessEntity, new()
        {
            return GetEntity<T>(objectQuery, DefaultMergeOption, isSecondaryEntity);
        }

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList and returns the first record.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(IQueryable<EntityType> objectQuery) 
        {
            return GetEntity<EntityType>(objectQuery);
        }
        #endregion

        #region GetEntityList<T> methods

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <param name="mergeOption">EF MergeOption enum.</param>
        /// <param name="isSecondaryList">Is this a second or greater business object instance?</param>
        /// <returns>Entity list.</returns>
        protected virtual mmBindingList<T> GetEntityList<T>(IQueryable<T> objectQuery, MergeOption mergeOption, bool isSecondaryList)
            where T : mmBusinessEntity, new()
        {
            return mmBusinessObjectHelperEF.GetEntityList<T, EntityType>(objectQuery, mergeOption, isSecondaryList, this);
        }

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <param name="mergeOption">EF MergeOption enum.</param>
        /// <returns>Entity list.</returns>
        protected virtual mmBindingList<T> GetEntityList<T>(IQueryable<T> objectQuery, MergeOption mergeOption) 
            where T : mmBusinessEntity, new()
        {
            return GetEntityList<T>(objectQuery, mergeOption, false);
        }

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <returns>Entity list.</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(IQueryable<EntityType> objectQuery) 
        {
            return GetEntityList<EntityType>(objectQuery, DefaultMergeOption);
        }

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <param name="isSecondaryList">Is this a second or greater business object instance?</param>
        /// <returns>Entity list.</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(IQueryable<EntityType> objectQuery, bool isSecondaryList)
        {
            return GetEntityList<EntityType>(objectQuery, DefaultMergeOption, isSecondaryList);
        }

        /// <summary>
        /// Handles the state change and begin transactions for stored procedures pass an
        /// ObjectResult(T).
        /// </summary>
        /// <param name="objectResult">ObjectResult(T) from stored procedure.</param>
        /// <param name="mergeOption">EF MergeOption enum.</param>
        /// <param name="isSecondaryList">Is this a second or greater business object instance?</param>
        /// <returns>Entity list.</returns>
        protected virtual mmBindingList<T> GetEntityList<T>(ObjectResult<T> objectResult, MergeOption mergeOption, bool isSecondaryList)
            where T : mmBusinessEntity, new()
        {
            return mmBusinessObjectHelperEF.GetEntityList<T, EntityType>(objectResult, mergeOption, isSecondaryList, this);
        }

        /// <summary>
        /// Handles the state change and begin transactions for stored procedures pass an
        /// ObjectResult(T).
        /// </summary>
        /// <param name="objectResult">ObjectResult(T) from stored procedure.</param>
        /// <param name="mergeOption">EF MergeOption enum.</param>
        /// <returns>Entity list.</returns>
        protected virtual mmBindingList<T> GetEntityList<T>(ObjectResult<T> objectResult, MergeOption mergeOption) 
            where T : mmBusinessEntity, new()
        {
            return GetEntityList<T>(objectResult, mergeOption, false);
        }

        /// <summary>
        /// Executes an IQueryable (LINQ) query into an mmBindingList using the default merge option.
        /// </summary>
        /// <param name="objectQuery">IQueryable(T) object.</param>
        /// <returns>Entity list.</returns>
        protected virtual mmBindingList<T> GetEntityList<T>(IQueryable<T> objectQuery) 
            where T : mmBusinessEntity, new()
        {
            return GetEntityList<T>(objectQuery, DefaultMergeOption);
        }

        /// <summary>
        /// Handles the state change and begin transactions for stored procedures pass an
        /// ObjectResult(T).
        /// </summary>
        /// <param name="objectResult">ObjectResult(T) from stored procedure.</param>
        /// <returns>Entity list.</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(ObjectResult<EntityType> objectResult)
        {
            return GetEntityList<EntityType>(objectResult, DefaultMergeOption);
        }



        #endregion

        #region GetEntity

        /// <summary>
        /// Gets a single entity from the database.
        /// </summary>
        /// <param name="command">Stored procedure used to retrieve data.</param>
        /// <param name="databaseKey">Database key in the application configuration file.</param>
        /// <param name="cmdType">Type of command passed (text, sp, etc.).</param>
        /// <param name="cmdParams">IDbDataParameter list.</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(string command, string databaseKey, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            Entity                  = CreateEntityObject();

            if (HookPreGetEntity(Entity))
            {
                CallStateChange(mmBusinessState.Retrieving, CurrentTableName);
                
                // An existing DataSet is reused, so the fill adds to or replaces data in it rather
                // than starting from an empty set.
                DataSet ds          = (DataSet == null) ? CreateDataSet() : DataSet;
                FillDataTable(ds, command, TableName, databaseKey, cmdType, cmdParams);

                HookPostGetEntity(Entity);
                CallStateChange(mmBusinessState.Retrieved, TableName);
            }
            return Entity;
        }

        /// <summary>
        /// Gets a single entity from the database using the DatabaseKey value.
        /// </summary>
        /// <param name="command">Stored procedure used.</param>
        /// <param name="cmdType">Type of command passed (text, sp, etc.)</param>
        /// <param name="cmdParams">IDbDataParameter list.</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(string command, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            return GetEntity(command, DatabaseKey, cmdType, cmdParams);
        }


        /// <summary>
        /// Gets a single entity using the default command type.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="databaseKey"></param>
        /// <param name="cmdParams"></param>
        /// <returns></returns>
        protected virtual EntityType GetEntity(string command, string databaseKey, params IDbDataParameter[] cmdParams)
        {
            return GetEntity(command, databaseKey, DefaultCommandType, cmdParams);
        }

        /// <summary>
        /// Gets a single entity from the database using the DatabaseKey and DfeaultCommandType.
        /// </summary>
        /// <param name="command">Stored procedure.</param>
        /// <param name="cmdParams">IDbDataParameter list.</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(string command, params IDbDataParameter[] cmdParams)
        {
            return GetEntity(command, DatabaseKey, cmdParams);
        }


        /// <summary>
        /// Gets a single entity from the database using the DbcKey value.
        /// </summary>
        /// <param name="command">Stored procedure used.</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(string command, string databaseKey)
        {
            return GetEntity(command, databaseKey, null);
        }

        /// <summary>
        /// Gets a single entity from the database using the DatabaseKey value.
        /// </summary>
        /// <param name="command">Stored procedure used.</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(string command)
        {
            return GetEntity(command, DatabaseKey);
        }


        /// <summary>
        /// Gets a single entity from the database using the DatabaseKey value.
        /// </summary>
        /// <param name="command">Stored procedure used.</param>
        /// <param name="cmdType">Type of command passed (text, sp, etc.)</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(string command, string databaseKey, CommandType cmdType)
        {
            return GetEntity(command, databaseKey, cmdType, null);
        }

        /// <summary>
        /// Gets a single entity from the database using the DatabaseKey value.
        /// </summary>
        /// <param name="command">Stored procedure used.</param>
        /// <param name="cmdType">Type of command passed (text, sp, etc.)</param>
        /// <returns>Entity object.</returns>
        protected virtual EntityType GetEntity(string command, CommandType cmdType)
        {
            return GetEntity(command, DatabaseKey, cmdType);
        }
        #endregion
        #region GetEmptyEntityList

        /// <summary>
        /// Retrieves an empty entity list..
        /// </summary>
        /// <returns></returns>
        public virtual mmBindingList<EntityType> GetEmptyEntityList(string databaseKey)
        {
            return (Helper.GetEmptyEntityList<EntityType>(databaseKey, this));
        }

        /// <summary>
        /// Retrieves an empty entity list using the existing context.
        /// </summary>
        /// <returns></returns>
        public virtual mmBindingList<EntityType> GetEmptyEntityList()
        {
            return GetEmptyEntityList(DatabaseKey);
        }

        #endregion
        #region GetEntityList
        /// <summary>
        /// Gets an entity list from the database.
        /// </summary>
        /// <param name="command">Stored procedure name or command text</param>
        /// <param name="databaseKey">Database key from the configuration file.</param>
        /// <param name="cmdType">Type of command passed (text, sp, etc.)</param>
        /// <param name="cmdParams">IDbDataParameter list.</param>
        /// <returns>mmBindingList(EntityType).</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(string command, string databaseKey, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            // The list is cleared before the fill. The pre-get hook therefore always receives
            // null, and the list is rebuilt by the fill.
            EntityList                   = null;

            if (HookPreGetEntityList(EntityList))
            {
                CallStateChange(mmBusinessState.Retrieving, CurrentTableName);

                DataSet ds               = (DataSet == null) ? CreateDataSet() : DataSet;
                FillDataTable(ds, command, TableName, databaseKey, cmdType, cmdParams);

                HookPostGetEntityList(EntityList);
                CallStateChange(mmBusinessState.Retrieved, TableName);

            }
            return EntityList;
        }

        /// <summary>
        /// Gets an entity list using the object's model parameters.
        /// </summary>
        /// <param name="command">Stored procedure or command text.</param>
        /// <param name="cmdType">Type of command passed (text, sp, etc.)</param>
        /// <param name="cmdParams">IDbDataParameter list.</param>
        /// <returns>mmBindingList(EntityType).</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(string command, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            return GetEntityList(command, DatabaseKey, cmdType, cmdParams);
        }

        /// <summary>
        /// Gets an entity list with command type and parameters specified.
        /// </summary>
        /// <param name="command">Stored procedure or command text.</param>
        /// <param name="cmdParams">IDbDataParameter list.</param>
        /// <returns>mmBindingList(EntityType).</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(string command, string databaseKey, params IDbDataParameter[] cmdParams)
        {
            return GetEntityList(command, databaseKey, DefaultCommandType, cmdParams);
        }

        /// <summary>
        /// Get an entity list based on the specified parameters.
        /// </summary>
        /// <param name="command">Stored procedure or command text.</param>
        /// <param name="cmdParams">IDbDataParameter list.</param>
        /// <returns>mmBindingList(EntityType).</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(string command, params IDbDataParameter[] cmdParams)
        {
            return GetEntityList(command, DatabaseKey, cmdParams);
        }

        /// <summary>
        /// Get an entity list using the mmMetaBiz.BizObject.DatabaseKey.
        /// </summary>
        /// <param name="command">Stored procedure or command text.</param>
        /// <returns>mmBindingList(EntityType).</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(string command, string databaseKey)
        {
            return GetEntityList(command, databaseKey, null);
        }
        /// <summary>
        /// Get an entity list using the mmMetaBiz.BizObject.DatabaseKey.
        /// </summary>
        /// <param name="command">Stored procedure or command text.</param>
        /// <returns>mmBindingList(EntityType).</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(string command)
        {
            return GetEntityList(command, DatabaseKey);
        }


        /// <summary>
        /// Gets an entity list from the database using the DatabaseKey value.
        /// </summary>
        /// <param name="command">Stored procedure used.</param>
        /// <param name="cmdType">Type of command passed (text, sp, etc.)</param>
        /// <returns>Entity object.</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(string command, string databaseKey, CommandType cmdType)
        {
            return GetEntityList(command, databaseKey, cmdType, null);
        }

        /// <summary>
        /// Gets an entity list from the database using the DatabaseKey value.
        /// </summary>
        /// <param name="command">Stored procedure used.</param>
        /// <param name="cmdType">Type of command passed (text, sp, etc.)</param>
        /// <returns>Entity object.</returns>
        protected virtual mmBindingList<EntityType> GetEntityList(string command, CommandType cmdType)
        {
            return GetEntityList(command, DatabaseKey, cmdType);
        }
        #endregion
        #endregion
        #region GetPrimaryKeyFields
        /// <summary>
        /// Get key fields from generic type.
        /// </summary>
        /// <returns></returns>
        public string[] GetPrimaryKeyFields<T>()
        {
            string[] cols = null;

            if (EntityFramework)
            {
                // EF key fields are the properties whose EdmScalarPropertyAttribute has
                // EntityKeyProperty set, listed in the order reflection returns them.
                cols = typeof(T).GetProperties()
                    .Where(p => p.GetCustomAttributes(false)
                        .Where(a => (a is EdmScalarPropertyAttribute && ((EdmScalarPropertyAttribute)a).EntityKeyProperty)).FirstOrDefault() != null)
                    .Select(p => p.Name).ToArray();
            }
            else
            {
                // A single `PrimaryKey` takes precedence over `PrimaryKeys`. With neither set, the
                // result is null.
                if (!mmString.Empty(PrimaryKey))
                {
                    cols = new string[] { PrimaryKey };
                }
                else if (PrimaryKeys != null && PrimaryKeys.Length > 0)
                {
                    cols = PrimaryKeys;
                }
            }

            return cols;
        }
        /// <summary>
        /// Get key fields from model.
        /// </summary>
        /// <returns></returns>
        public string[] GetPrimaryKeyFields()
        {
            return GetPrimaryKeyFields<EntityType>();
        }

        /// <summary>
        /// Returns the key field values for the specified entity in the proper order.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public virtual object GetPrimaryKeyValue(EntityType entity)
        {
            object primaryKeyValue                  = null;

            if (entity != null)
            {
                // The result is null when the entity is null or no single key name is set.
                // Composite keys are returned by `GetPrimaryKeyValues`.
                if (!string.IsNullOrEmpty(PrimaryKey))
                {
                    primaryKeyValue = mmPropertyComparer<EntityType>.GetPropertyValue(entity, PrimaryKey);
                }
            }
            return primaryKeyValue;
        }

        /// <summary>
        /// Returns the key field index values for the specified entity in the proper order.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public virtual object[] GetPrimaryKeyValues(EntityType entity)
        {
            object[] primaryKeyValues = null;

            if (entity != null)
            {
                if (PrimaryKeys != null && PrimaryKeys.Length > 0)
                {
                    // Values follow the order of `PrimaryKeys`. For example, keys {"A","B"} give
                    // {entity.A, entity.B}. The result is null when no composite key is defined.
                    primaryKeyValues = new object[PrimaryKeys.Length];

                    for (int i = 0; i < PrimaryKeys.Length; i++)
                    {
                        primaryKeyValues[i] = mmPropertyComparer<EntityType>.GetPropertyValue(entity, PrimaryKeys[i]);
                    }
                }
            }

            return primaryKeyValues;
        }
        #endregion
        #region HandleException

        /// <summary>
        /// Handle an exception.
        /// </summary>
        /// <param name="e">Exception object.</param>
        public override void HandleException(Exception e)
        {
            // The exception state is reset on every call, so a message left over from an earlier
            // concurrency error does not survive a new exception.
            if (EntityFramework)
            {
                ExceptionHandled            = false;
                Exception                   = e;
                ExceptionObject             = null;

                var ex                      = e as OptimisticConcurrencyException;
                if (ex != null)
                {
                    HandleConcurrencyException(ex);

                }
                else
                {
                    ConcurrencyExceptionMsg = null;

                    // Other EF exceptions roll back at once when transactions are automatic. A
                    // concurrency exception leaves the transaction open so the user can resolve
                    // the conflict.
                    if (AutoUseTransactions)
                    {
                        TransactionRollback();
                    }
                }
            }
            else
            {
                base.HandleException(e);
            }
        }

        /// <summary>
        /// Handle concurrency error conditions for EF exceptions.
        /// </summary>
        /// <param name="e">OptimisticConcurrencyException object.</param>
        protected virtual void HandleConcurrencyException(OptimisticConcurrencyException e)
        {
             ConcurrencyExceptionMsg     = BuildConcurrencyExceptionMsg(e);
             // Setting `ExceptionHandled` tells callers a conflict message is ready for the UI
             // instead of the exception propagating as unhandled.
             ExceptionHandled            = true;
        }


        #endregion
        protected virtual void AttacheDeletedEntities()
        {
            // Only entities that are not already tracked are re-attached, so attaching the same
            // entity twice is avoided.
            foreach (EntityType entity in DeletedEntityList)
            {
                if (!ObjectContextEF.IsEntityTracked(entity))
                {
                    ObjectContextEF.TrackEntityObject(entity);
                }
            }
        }

        #region InsertEntity
        /// <summary>
        /// Updates the EntityState so the it is tracked for change and added to the DbContext.
        /// </summary>
        /// <param name="entity">Entity to be inserted.</param>
        public virtual void InsertEntity(mmBusinessEntity entity)
        {
            // An entity that is already attached is switched to Added. A detached one is attached
            // through tracking instead.
            if (entity.EntityState != EntityState.Detached)
            {
                ObjectContextEF.ObjectStateManager.ChangeObjectState(entity, EntityState.Added);
            }
            else
            {
                ObjectContextEF.TrackEntityObject(entity);
            }
        }
        #endregion

        #region IsChanged
        /// <summary>
        /// Determines if anything has changed in the current dataset.
        /// </summary>
        /// <returns></returns>
        public override bool IsChanged()
        {
            if (EntityFramework)
            {
                // `HasChanges` short-circuits the check. Otherwise any added, modified or deleted
                // entry in the context counts, and only then are children asked, stopping at the
                // first changed one.
                if (HasChanges)
                {
                    return true;
                }
                else
                {
                    bool changed                = false;
                    var entries                 = ObjectContextEF.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted);
                    changed                     = entries.Count() > 0;

                    if (!changed)
                    {
                        foreach (mmBusinessObject child in RefBizObj)
                        {
                            changed             = child.IsChanged();
                            if (changed)
                            {
                                break;
                            }
                        }
                    }

                    return changed;
                }
            }
            else
            {
                return base.IsChanged();
            }
        }

        public virtual bool IsEntityChanged(mmBusinessEntity entity)
        {
            bool changed              = false;

            if (EntityFramework)
            {
                EntityState entityState = entity.EntityState;

                if (entityState != EntityState.Detached)
                {
                    ObjectStateEntry ose = ObjectContextEF.ObjectStateManager.GetObjectStateEntry(entity);
                    if (ose.State == EntityState.Added || ose.State == EntityState.Modified) changed = true;
                    else
                    {
                        // An Unchanged entity still counts as changed when an added or deleted
                        // relationship refers to it. Fields 0 and 1 of a relationship entry hold
                        // the EntityKeys of its two ends.
                        var list = ObjectContextEF.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Deleted)
                            .Where(rel => rel.IsRelationship);

                        foreach (var rel in list)
                        {
                            if (entity.EntityKey == (EntityKey)((DbDataRecord)rel.CurrentValues)[0]
                            || entity.EntityKey == (EntityKey)((DbDataRecord)rel.CurrentValues)[1])
                            {
                                changed = true;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                DataRow dr = entity.GetDataRow();
                if (dr != null)
                {
                    // In DataSet mode a Detached row, or an entity with no row, counts as
                    // unchanged.
                    changed = dr.RowState == DataRowState.Added
                        || dr.RowState == DataRowState.Deleted
                        || dr.RowState == DataRowState.Modified;
                }
            }

            return changed;
        }
        #endregion
        #region NavigateData

        /// <summary>
        /// Called when mmBindingController sends notifications that the data in an entity is about to change (i.e. start of Binding Manager's PullData command).
        /// </summary>
        /// <param name="entity"></param>
        public override void NavigatingData(mmBusinessEntity entity)
        {
            if (entity as EntityType != null)
            {
                CallStateChange(mmBusinessState.Navigating, (EntityType)entity);
            }
            else
            {
                OnStateChange(mmBusinessState.Navigating, null, null, null);
            }
        }

        /// <summary>
        /// Called when mmBindingController sends notifications that the data in an entity has moved (i.e. end of Binding Manager's PullData command).
        /// </summary>
        /// <param name="entity"></param>
        public override void NavigatedData(mmBusinessEntity entity)
        {
            if (entity as EntityType != null)
            {
                Entity = (EntityType)entity;
                CallStateChange(mmBusinessState.Navigated, (EntityType)entity);
            }
            else
            {
                OnStateChange(mmBusinessState.Navigated, null, null, null);
            }
        }

        #endregion
        #region NewEntity Methods

        /// <summary>
        /// Creates a new entity and adds it the entity list.  Sets DataRow table values with property
        /// values from the defaultValues using mmDataRowMapper.SetProperties.
        /// </summary>
        /// <param name="entityList">Entity list to add the new entity.</param>
        /// <param name="defaultValues">Dictionary of PropertyName-PropertyValue.</param>
        public virtual EntityType NewEntity(mmBindingList<EntityType> entityList, object defaultValues)
        {
            SetCurrentEntityList(entityList, false);

            return NewEntity(defaultValues, true);
        }


        /// <summary>
        /// Creates a new entity. Sets DataRow table values with property values
        /// from the defaultValues using mmDataRowMapper.SetProperties.
        /// </summary>
        /// <param name="defaultValues">Dictionary of PropertyName-PropertyValue.</param>
        /// <param name="addToEntityList">Indicates if the new entity should be added to the entity list.</param>
        public virtual EntityType NewEntity(object defaultValues, bool addToEntityList)
        {
            return Helper.NewEntity<EntityType>(defaultValues, addToEntityList, this);
        }
        /// <summary>
        /// Creates a new entity. Sets DataRow table values with property values
        /// from the defaultValues using mmDataRowMapper.SetProperties.
        /// </summary>
        /// <param name="defaultValues">Dictionary of PropertyName-PropertyValue.</param>
        public virtual EntityType NewEntity(object defaultValues)
        {
            return NewEntity(defaultValues, true);
        }

        /// <summary>
        /// Creates a new instance of the mmBusinessEntity-derived entity type.
        /// </summary>
        /// <param name="defaultValues">Dictionary of PropertyName-PropertyValue.</param>
        /// <returns></returns>
        public override mmBusinessEntity NewBusinessEntity(object defaultValues)
        {
            // The defaults are stored on the object first, because the parameterless `NewEntity`
            // reads `DefaultValues`.
            DefaultValues   = defaultValues;
            return NewEntity() as mmBusinessEntity;
        }

        /// <summary>
        /// Creates a new entity using the DefaultValues property.
        /// </summary>
        public virtual EntityType NewEntity()
        {
            return NewEntity(DefaultValues);
        }
        #endregion

        #region NewRow
        /// <summary>
        /// Creates a new row in the dataset.
        /// </summary>
        /// <param name="ds">Current dataset.</param>
        /// <param name="tableName">Current table.</param>
        /// <param name="defaultValues">Key-value pair object deominating table column names and default values (i.e new {NaICSCode = "999999", NaICSName = "Not Defined"}).</param>
        /// <returns>Newly created row.</returns>
        public override DataRow NewRow(DataSet ds, string tableName, object defaultValues)
        {
            // The comparison is case-insensitive. Only rows of this object's own table are wrapped
            // in an entity and added to the list.
            if (tableName.ToLower() == TableName.ToLower())
            {
                // `Entity` is cleared while the row is created, so handlers raised during the base
                // `NewRow` do not see the previous entity as current.
                Entity                      = default(EntityType);

                DataRow dr                  = base.NewRow(ds, tableName, defaultValues);

                EntityType entity           = CreateEntityObject();
                entity.SetDataRow(dr);

                HookSetDefaultValues(entity);

                // Without a list yet, the list is rebuilt from the DataSet, which already holds
                // the new row, instead of adding the entity to a null list.
                if (EntityList == null)
                {
                    EntityList              = CreateEntityList(0);
                }
                else
                {
                    EntityList.Add(entity);
                }

                Entity                      = entity;

                return dr;
            }
            else
            {
                return base.NewRow(ds, tableName, defaultValues);
            }
        }
        #endregion

        /// <summary>
        /// Registers a child business object and, for Entity Framework objects, initializes its transaction state
        /// with the current connection.
        /// </summary>
        public override void RegisterChildBizObj(mmBusinessObject childObject)
        {
            base.RegisterChildBizObj(childObject);
            if (EntityFramework)
            {
                // A newly registered child immediately receives an Init carrying this object's
                // connection, so its context shares the parent's connection from the start.
                childObject.TransactionStateChangeHandler(this, new mmTransactionStateChangeEventArgs(mmTransactionState.Init, DatabaseKey, ObjectContextEF.Connection, null));
            }
        }

        #region PopulateKeyField
        /// <summary>
        /// Sets the key/identity field value.  Used when saves and subsequent retrieve, so that they
        /// are not used again in the next save.  Also handles setting parent/child keys.  Updates
        /// the dataset and the original table in the dataset.
        /// </summary>
        /// <param name="keyField">Name of the current key/identity field.</param>
        /// <param name="keyValue">New identity value.</param>
        /// <param name="tableName">Name of the current table.</param>
        protected override void PopulateKeyField(string keyField, object keyValue, string  tableName)
        {
            if (!EntityFramework)
            {
                base.PopulateKeyField(keyField, keyValue, tableName);
            }
            else
            {
                // In EF mode the new key is written to every entity in the list that has a state
                // entry in this context, except deleted ones. The property is looked up on the
                // first entity's runtime type, and an empty list or an unknown property name
                // leaves everything unchanged.
                if (EntityList.Count > 0)
                {
                    EntityType rootEntity       = EntityList[0];
                    Type rootEntityType         = rootEntity.GetType();

                    PropertyInfo pi             = rootEntityType.GetProperty(keyField);

                    if (pi != null)
                    {
                        foreach (EntityType entity in EntityList)
                        {
                            ObjectStateEntry ose;

                            if (ObjectContextEF.ObjectStateManager.TryGetObjectStateEntry(entity, out ose)
                                    && ose.State != EntityState.Deleted)
                            {
                                pi.SetValue(entity, keyValue, null);
                            }
                        }
                    }
                }
            }
        }

        #endregion


        /// <summary>
        /// Refreshes an entity list using a List(T) collection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="refreshList"></param>
        /// <returns></returns>
        public virtual mmBindingList<T> RefreshEntityList<T>(mmBindingList<T> refreshList)
        {
            // StoreWins discards local changes for the listed entities and reloads them from the
            // database.
            ObjectContextEF.Refresh(RefreshMode.StoreWins, refreshList);

            return refreshList;
        }

        /// <summary>
        /// Refreshes an entity list using the default values.
        /// </summary>
        /// <returns></returns>
        public virtual mmBindingList<EntityType> RefreshEntityList()
        {
            RefreshEntityList<EntityType>(EntityList);

            return EntityList;
        }

        #region ResolveConcurrency
        /// <summary>
        /// Resolves optimistic concurrency errors.  If ExceptionObject is not null, the optimistic concurrency is resolved in the
        /// business object that contains the conflict.  Called only from UI after concurrency errors.
        /// </summary>
        /// <param name="preserveChanges">If true, stores original values.  If false, called NewRow or NewRow+Fill to restore changes.</param>
        public override void ResolveConcurrency(bool preserveChanges)
        {
            // When another business object raised the exception, resolution is forwarded to that
            // object, because it holds the conflict state.
            if (ExceptionObject != null)
            {
                ExceptionObject.ResolveConcurrency(preserveChanges);
            }
            else
            {
                if (EntityFramework && Exception is OptimisticConcurrencyException)
                {
                    // Only `ConcurrencyRefreshMode` is set here. For MultipleUpdateConflict and
                    // DeleteOnUpdateConflict, the refresh and retry that use it happen in the code
                    // that performs the save.
                    if (ConcurrencyExceptionMsg.ExceptionType == mmConcurrencyExceptionType.MultipleUpdateConflict
                            || ConcurrencyExceptionMsg.ExceptionType == mmConcurrencyExceptionType.DeleteOnUpdateConflict)
                    {
                        if (preserveChanges)
                        {
                            ConcurrencyRefreshMode = RefreshMode.ClientWins;
                        }
                        else
                        {
                            ConcurrencyRefreshMode = RefreshMode.StoreWins;
                        }
                    }
                    else if (ConcurrencyExceptionMsg.ExceptionType == mmConcurrencyExceptionType.UpdateOnDeleteConflict)
                    {
                        // For an update-on-delete conflict, keeping the changes marks the entity
                        // Modified so it is written again. Discarding them marks it Deleted and
                        // takes it out of `EntityList`.
                        if (preserveChanges)
                        {
                            ObjectContextEF.ObjectStateManager.ChangeObjectState(ConflictData, EntityState.Modified);
                        }
                        else
                        {
                            ObjectContextEF.ObjectStateManager.ChangeObjectState(ConflictData, EntityState.Deleted);
                            if (EntityList.Contains(ConflictData)) { EntityList.Remove((EntityType)ConflictData); }
                        }
                    }
                    else
                    {
                        // Use store values;
                        ConcurrencyRefreshMode = RefreshMode.StoreWins;
                    }
                }
                else
                {
                    base.ResolveConcurrency(preserveChanges);
                }
            }
        }
        #endregion

        #region Save

        #region SaveEntity Methods
        /// <summary>
        /// Saves an entity list with business processing, exception handling, and transactions, as specified by the data model. The entities will be added/updated
        /// in persistent storage and the DbContext marked for changed detection.
        /// </summary>
        /// <param name="entityList">Entity list to save.</param>
        /// <returns>mmSaveDataResult enum.</returns>
        public virtual mmSaveDataResult SaveEntityList(mmBindingList<EntityType> entityList)
        {
            mmSaveDataResult result                 = mmSaveDataResult.RulesPassed;
            mmSaveDataResult saveResult             = mmSaveDataResult.RulesPassed;

            if (entityList != null)
            {
                // This is a reference comparison. A different list instance becomes the current
                // list, which also tracks its entities in the context in EF mode, before rules and
                // save run.
                if (EntityList != entityList)
                {
                    SetCurrentEntityList(entityList, false);
                }

                bool transactionTaken               = false;
                // Parent key values are filled in before the pre-save hooks and rule checks, so
                // rules see the final foreign keys.
                PopulateForeignParentKeyField();

                if (PreSaveEntityListProcessing(entityList))
                {
                    // `RulesCheckedByParent` is a one-shot flag. A parent that already checked
                    // this object's rules sets it, and it is cleared here so the next standalone
                    // save checks rules again.
                    if (!RulesCheckedByParent)
                    {
                        result                      = CheckRules(this, entityList);
                    }
                    else
                    {
                        RulesCheckedByParent        = false;
                    }

                    // Warnings do not stop the save. Only broken rules or a cancel from a child's
                    // pre-save processing do.
                    if (result != mmSaveDataResult.RulesBroken && result != mmSaveDataResult.SaveCanceled)
                    {
                        if (EntityFramework)
                        {
                            saveResult              = mmBusinessObjectHelperEF.SaveData<EntityType>(entityList, ref transactionTaken, this);
                        }
                        else
                        {
                            saveResult              = SaveData(DataSet, TableName, DatabaseKey, null, ref transactionTaken);
                        }

                        // Child business objects are saved only when this object's own save did
                        // not raise an exception. Their result replaces `saveResult`.
                        if (saveResult != mmSaveDataResult.Exception)
                        {
                            // Call post save event handler.
                            HookPostSaveEntityList(entityList);

                            if (EntityFramework)
                            {
                                CallStateChange(mmBusinessState.Saved, Entity);
                            }
                            else
                            {
                                CallStateChange(mmBusinessState.Saved, TableName);
                            }

                            saveResult              = SaveChildBusinessObjects(saveResult);
                        }
                    }
                }
                else
                {
                    // Pre-save processing returned false. This is reported as RulesBroken when the
                    // error providers hold broken rules, and as SaveCanceled otherwise.
                    saveResult                      = BusinessRuleObj.ErrorProviderBrokenRuleCount > 0 ? mmSaveDataResult.RulesBroken : mmSaveDataResult.SaveCanceled;
                }

                // Determine completion and whether or not transaction is still active.  This is necessary for the transactions that are started for
                // fill operations that are not closed.  The fill commands for these begin transactions, and the readers used for the fill may remain
                // open above the level the UI is able to close.  As a result, the transaction is never closed.  Thus, we need an explicit call to
                // commit or roll back the transaction.
                if (transactionTaken)
                {
                    // Only RulesBroken and Exception roll back. SaveCanceled and warnings commit
                    // whatever this call's transaction has done.
                    if (saveResult == mmSaveDataResult.RulesBroken || saveResult == mmSaveDataResult.Exception)
                    {
                        TransactionRollback();
                    }
                    else
                    {
                        // Commit the transaction when all inserts, updates, and deletes are complete.
                        // Use this when the transaction is handled by the business object rather than
                        // the application code.
                        TransactionCommit();
                    }
                }
            }

            // The RulesPassed default causes problems with bizObjs that contain errorProvider controls with invalid 
            // state.  We saved data and tested data, so RulesPassed is probably correct, but overridding UI controls
            // (dups, missing required) may not be, so pass back the last result if it was not rulesPassed.
            if (saveResult == mmSaveDataResult.RulesPassed && result != mmSaveDataResult.RulesPassed)
            {
                return result;
            }

            return saveResult;
        }

        /// <summary>
        /// Saves the entity list in use by the business object.
        /// </summary>
        /// <returns>mmSaveDataResult enum.</returns>
        public override mmSaveDataResult SaveEntityList()
        {
            return SaveEntityList(EntityList);
        }

        /// <summary>
        /// Saves an entity with business processing, exception handling, and transactions, as specified by the data model. The entities will be added/updated
        /// in persistent storage and the DbContext marked for changed detection.
        /// </summary>
        /// <param name="entity">Entity to be saved.</param>
        /// <returns>mmSaveDataResult enum.</returns>
        public virtual mmSaveDataResult SaveEntity(EntityType entity)
        {
            mmSaveDataResult result                 = mmSaveDataResult.RulesPassed;
            mmSaveDataResult saveResult             = mmSaveDataResult.RulesPassed;
            mmBindingList<EntityType> entityList    = null;
            bool transactionTaken                   = false;

             // The current entity is set before tracking and rule checks, so hooks and
             // state-change events that read `Entity` see the entity being saved.
             Entity                              = entity;

            if (EntityFramework)
            {
                // In EF mode the entity is attached to this object's context before saving, so an
                // entity created or loaded elsewhere is included in the save.
                ObjectContextEF.TrackEntityObject(entity);
            }

            PopulateForeignParentKeyField();

            if (PreSaveEntityProcessing(entity))
            {
                if (!RulesCheckedByParent)
                {
                    // Rules are checked on a one-item list, so only this entity (and the
                    // referenced business objects) are validated, not the whole `EntityList`.
                    entityList                  = CreateEmptyEntityList<EntityType>();
                    entityList.Add(entity);
                    
                    result                      = CheckRules(this, entityList);
                }
                else
                {
                    RulesCheckedByParent        = false;
                }

                if (result != mmSaveDataResult.RulesBroken && result != mmSaveDataResult.SaveCanceled)
                {
                    if (EntityFramework)
                    {
                        saveResult              = mmBusinessObjectHelperEF.SaveEntity<EntityType>(entity, ref transactionTaken, this);
                    }
                    else
                    {
                        saveResult              = SaveData(DataSet, TableName, DatabaseKey, null, ref transactionTaken);
                    }

                    if (saveResult != mmSaveDataResult.Exception)
                    {
                        // Call post save event handler.
                        HookPostSaveEntity(entity);

                        if (EntityFramework)
                        {
                            CallStateChange(mmBusinessState.Saved, entity);
                        }
                        else
                        {
                            CallStateChange(mmBusinessState.Saved, TableName, entity.GetDataRow());
                        }

                        saveResult              = SaveChildBusinessObjects(saveResult);
                    }
                }
            }
            else
            {
                // Pre-save processing returned false. This is reported as RulesBroken when the
                // error providers hold broken rules, and as SaveCanceled otherwise.
                saveResult                      = BusinessRuleObj.ErrorProviderBrokenRuleCount > 0 ? mmSaveDataResult.RulesBroken : mmSaveDataResult.SaveCanceled;
            }

            // Determine completion and whether or not transaction is still active.  This is necessary for the transactions that are started for
            // fill operations that are not closed.  The fill commands for these begin transactions, and the readers used for the fill may remain
            // open above the level the UI is able to close.  As a result, the transaction is never closed.  Thus, we need an explicit call to
            // commit or roll back the transaction.
            if (transactionTaken)
            {
                // Only RulesBroken and Exception roll back. SaveCanceled and warnings commit
                // whatever this call's transaction has done.
                if (saveResult == mmSaveDataResult.RulesBroken || saveResult == mmSaveDataResult.Exception)
                {
                    TransactionRollback();
                }
                else
                {
                    // Commit the transaction when all inserts, updates, and deletes are complete.
                    // Use this when the transaction is handled by the business object rather than
                    // the application code.
                    TransactionCommit();
                }
            }

            // The RulesPassed default causes problems with bizObjs that contain errorProvider controls with invalid 
            // state.  We saved data and tested data, so RulesPassed is probably correct, but overridding UI controls
            // (dups, missing required) may not be, so pass back the last result if it was not rulesPassed.
            if (saveResult == mmSaveDataResult.RulesPassed && result != mmSaveDataResult.RulesPassed)
            {
                // When the save itself passed but rule checking produced warnings, the rule result
                // is returned, so a caller still sees RuleWarnings.
                return result;
            }

            return saveResult;
        }

        /// <summary>
        /// Saves the entity with business processing, exception handling, and transactions, as specified by the data model. The entities will be added/updated
        /// in persistent storage and the DbContext marked for changed detection.
        /// </summary>
        /// <param name="entity">Entity to be saved.</param>
        /// <returns>mmSaveDataResult enum.</returns>
        public override mmSaveDataResult SaveEntity(mmBusinessEntity entity)
        {
            return SaveEntity((EntityType)entity);
        }
        /// <summary>
        /// Saves the current entity with business processing, exception handling, and transactions, as specified by the data model. The entities will be added/updated
        /// in persistent storage and the DbContext marked for changed detection.
        /// </summary>
        /// <returns>mmSaveDataResult enum.</returns>
        public virtual mmSaveDataResult SaveEntity()
        {
            return SaveEntity(Entity);
        }

        #endregion
        #region HookPreSave Methods
        /// <summary>
        /// Called before Save to perform activities needed before Save (i.e. End Edit).
        ///
        /// Also, utilize hook methods for larger scale operations that need to clear or avoid
        /// business rules for AutoSaveOnParentSaved cases.
        /// </summary>
        public virtual bool PreSaveEntityListProcessing(mmBindingList<EntityType> entityList)
        {
            bool result                 = true;

            if (!RulesCheckedByParent && entityList != null && entityList.Count > 0)
            {
                if (!EntityFramework)
                {
                    // Need to End Edit only if the row is in edit mode.  When the record is new, things are
                    // a bit funny, and Dataset rowState = null, normally value = Added.  End Edit will put
                    // rowState in weird combinations of Detached and Modifed.  State will be Detached and
                    // CurrentValue will contain data if field was entered on NewRow.
                    EntityType firstEntity  = entityList[0];
                    DataRow dr              = firstEntity.GetDataRow();
                    if (dr != null)
                    {
                        EndEdit(entityList);
                    }
                    else
                    {
                        // In DataSet mode, a list whose first entity has no DataRow returns true
                        // at once. The rule clearing, the PreSaving event and the pre-save hook
                        // below are all skipped.
                        return result;
                    }
                }
            }

            // Has clear flag been set to automatically clear rule objects?
            if (!RulesCheckedByParent && BusinessRuleObj != null && BusinessRuleObj.AutoClearRules)
            {
                BusinessRuleObj.ClearAll();
            }

            CallStateChange(mmBusinessState.PreSaving, Entity);
            result                 = HookPreSaveEntityList(entityList);

            // Broken rules recorded by a hook or an error provider force a false result even when
            // the hook returned true, which stops the save.
            if (BusinessRuleObj != null && BusinessRuleObj.ErrorProviderBrokenRuleCount + BusinessRuleObj.BrokenRuleCount > 0)
            {
                result          = false;
            }
            
            return result;
        }

        /// <summary>
        /// Calls state change handler.
        /// 
        /// Also, utilize hook methods for larger scale operations that need to clear or avoid
        /// business rules for AutoSaveOnParentSaved cases.
        /// </summary>
        public virtual bool PreSaveEntityProcessing(EntityType entity)
        {
            bool result                 = true;

            if (!RulesCheckedByParent && entity.HasValues)
            {
                if (!EntityFramework)
                {
                    // Need to End Edit only if the row is in edit mode.  When the record is new, things are
                    // a bit funny, and Dataset rowState = null, normally value = Added.  End Edit will put
                    // rowState in weird combinations of Detached and Modifed.  State will be Detached and
                    // CurrentValue will contain data if field was entered on NewRow.
                    DataRow dr    = entity.GetDataRow();
                    if (dr != null)
                    {
                        EndEdit(entity);
                    }
                    else
                    {
                        // In DataSet mode, an entity with no DataRow returns true at once. The
                        // hooks below are skipped.
                        return result;
                    }
                }
            }

            // Has clear flag been set to automatically clear rule objects?
            if (!RulesCheckedByParent && BusinessRuleObj != null && BusinessRuleObj.AutoClearRules)
            {
                BusinessRuleObj.ClearAll();
            }

            CallStateChange(mmBusinessState.PreSaving, entity);
            result      = HookPreSaveEntity(entity);

            // Broken rules recorded by a hook or an error provider force a false result even when
            // the hook returned true, which stops the save.
            if (BusinessRuleObj != null && BusinessRuleObj.ErrorProviderBrokenRuleCount + BusinessRuleObj.BrokenRuleCount > 0)
            {
                result                 = false;
            }
            
            return result;
        }

        #endregion
        #endregion
        #region SetCurrentDataSet and SetCurrentEntityList
        /// <summary>
        /// Sets the dataset the data currency for mmBindingController.
        /// </summary>
        /// <param name="ds">Current dataset.</param>
        /// <param name="tableName">Current table.</param>
        /// <param name="setRequiredFields">Indicates if new rows (i.e. Input and Data bizObj properties) should have default field values set from the default tableSchemaData.</param>
        /// <param name="raiseEvents">Raise business object state change event.</param>
        /// <param name="rowNumber">Row number in table to set the InputObj and DataObj variables to.</param>
        public override void SetCurrentDataSet(DataSet ds, string tableName, bool setRequiredFields, bool raiseEvents, int rowNumber)
        {
            base.SetCurrentDataSet(ds, tableName, setRequiredFields, raiseEvents, rowNumber);

            if (tableName.ToLower() == TableName.ToLower())
            {
                // The comparison is case-insensitive. Only this object's own table rebuilds the
                // entity list and selects the entity at `rowNumber`.
                EntityList = CreateEntityList(rowNumber);
            }
        }

        /// <summary>
        /// Sets the current entity list.
        /// </summary>
        /// <param name="entityList">Entity list to be used to generate the Current variable.</param>
        /// <param name="raiseEvents">Raise business object state change event.</param>
        /// <param name="itemNumber">Index of the entity to be selected.</param>
        public virtual void SetCurrentEntityList(mmBindingList<EntityType> entityList, bool raiseEvents, int itemNumber)
        {
            if (raiseEvents)
            {
                CallStateChange(mmBusinessState.Retrieving, Entity);
            }
            EntityList = entityList;

            SetCurrentEntity(entityList, itemNumber);
            if (EntityFramework)
            {
                // In EF mode every entity is attached to this context and bound to this business
                // object, so later saves and state queries find them.
                foreach (EntityType entity in entityList)
                {
                    ObjectContextEF.TrackEntityObject(entity);
                    entity.SetBusinessObject(this);
                }
                
                // Pending deletes are discarded only when the object clears data on fill, so
                // deletes can survive a reload otherwise.
                if (ClearOnFillDataSet) { DeletedEntityList.Clear(); }
            }

            if (raiseEvents)
            {
                HookPostGetEntityList(EntityList);
                CallStateChange(mmBusinessState.Retrieved, Entity);
            }
        }



        /// <summary>
        /// Sets the current entity list.  Uses the first entity as the currently selected entity.
        /// </summary>
        /// <param name="entityList">Entity list to be used to generate the Current variable.</param>
        /// <param name="raiseEvents">Raise business object state change event.</param>
        public virtual void SetCurrentEntityList(mmBindingList<EntityType> entityList, bool raiseEvents)
        {
            SetCurrentEntityList(entityList, raiseEvents, 0);
        }

        /// <summary>
        /// Sets the current etnity using the specified index.
        /// </summary>
        /// <param name="entityList"></param>
        /// <param name="itemNumber"></param>
        /// <returns></returns>
        public virtual bool SetCurrentEntity(mmBindingList<EntityType> entityList, int itemNumber)
        {
            bool result           = false;

            // An index at or past the end sets `Entity` to null and returns false, so callers can
            // detect an empty or short list.
            if (entityList.Count > itemNumber)
            {
                Entity            = entityList[itemNumber];
                result            = true;
            }
            else
            {
                Entity            = default(EntityType);
            }

            return result;
        }
        #endregion

        #region StateChangeHander
        /// <summary>
        /// Overriden to handle interactions with parent bizObjs: Added, Canceled, Deleting states and to set the state and primary key values.
        /// </summary>
        /// <param name="bizObj"></param>
        /// <param name="e"></param>
        public override void StateChangeHandler(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            mmBusinessObject bo     = bizObj as mmBusinessObject;
            if (bo != null)
            {
                bool callBase       = true;

                // Added, Canceled and Deleting are handled here and never passed to the base
                // handler. Added does not record the parent key, while Canceled and Deleting do.
                switch (e.State)
                {
                    case mmBusinessState.Added:
                        if (AutoNewOnParentAdded)
                        {   
                            NewEntity();
                        }
                        else if (AutoEmptyOnParentAdded)
                        {   
                            GetEmptyEntityList();
                        }

                        HookParentAdded(bo, e);
                        callBase                = false;
                        break;
                    case mmBusinessState.Canceled:
                        if (AutoCancelOnParentCancel)
                        {   
                            CancelEntityList();
                        }
                        HookParentCanceled(bo, e);
                        callBase                = false;
                        ParentKeyValue          = e.PrimaryKeyValue;
                        ParentKeyValues         = e.PrimaryKeyValues;
                        ParentState             = e.State;
                        break;
                    case mmBusinessState.Deleting:
                        // The hook runs before the automatic delete, so it can still see the child
                        // data.
                        HookParentDeleting(bo, e);

                        if (AutoDeleteOnParentDeleted)
                        {
                            DeleteAll();
                        }
                        callBase                = false;
                        ParentKeyValue          = e.PrimaryKeyValue;
                        ParentKeyValues         = e.PrimaryKeyValues;
                        ParentState             = e.State;
                        break;
                    // Warnings are ignored entirely. The parent key and state are not updated, and
                    // the base handler is not called.
                    case mmBusinessState.BrokenRulesWarnings:
                        break;
                    default:
                        ParentKeyValue          = e.PrimaryKeyValue;
                        ParentKeyValues         = e.PrimaryKeyValues;
                        ParentState             = e.State;
                        break;
                }


                if (callBase)
                {
                    base.StateChangeHandler(bizObj, e);
                }
            }
        }

        #endregion

        /// <summary>
        /// Places the entity in the current ObjectContext.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void TrackEntityObject(mmBusinessEntity entity)
        {
            ObjectContextEF.TrackEntityObject(entity);
        }

        #region Transactions
        #region TransactionBegin
        /// <summary>
        /// Starts a database transaction at all participating database server or casces and keeps track of the overall transaction depth.
        /// </summary>
        /// <param name="databaseKey"></param>
        /// <returns></returns>
        public override IDbTransaction TransactionBegin(string databaseKey)
        {
            IDbConnection               conn                        = null;
            IDbTransaction              tran                        = null;
            bool                        transactionTaken            = false;

            mmDataAccessBase da         = GetDataAccessObject(databaseKey);

            if (EntityFramework)
            {
                ImmDataAccessEF daEF    = da as ImmDataAccessEF;
                // In EF mode the transaction lives in the EF data access object, and no
                // IDbTransaction is returned, so the result is null.
                transactionTaken        = daEF.TransactionBegin();

                OnTransactionStateChange(mmTransactionState.Begin, databaseKey,
                    (IDbConnection)(EntityConnection)ObjectContextEF.Connection, null);
            }
            else
            {
                da.TransactionBegin(out conn, out tran, out transactionTaken);
                OnTransactionStateChange(mmTransactionState.Begin, databaseKey, conn, tran);
            }

            return tran;
        }
        #endregion
        #region TransactionStateChangeHandler

        /// <summary>
        /// Assigns some transaction state change events to specialized EF operations.
        /// </summary>
        /// <param name="bizObj"></param>
        /// <param name="e"></param>
        public override void TransactionStateChangeHandler(mmBusinessObject bizObj, mmTransactionStateChangeEventArgs e)
        {
            base.TransactionStateChangeHandler(bizObj, e);

            if (EntityFramework)
            {
                ImmDataAccessEF dataAccess  = null;

                switch (e.State)
                {
                    case mmTransactionState.Init:
                        // Init replaces this object's context with one built on the parent's
                        // EntityConnection. Parent and children then share a connection and can
                        // take part in one transaction.
                        ObjectContextEF     = CreateObjectContext((EntityConnection)e.Connection);
                        break;

                    case mmTransactionState.Begin:
                        dataAccess          = GetDataAccessObject() as ImmDataAccessEF;
                        dataAccess.TransactionInProgress = true;
                        // The object state entries are saved at transaction start so that Rollback
                        // can restore the context to this point.
                        dataAccess.SaveObjectStateEntries(ObjectContextEF);
                        break;

                    case mmTransactionState.PreCommit:
                        // Concurrency issues are logged when using a single ObjectContext object, so
                        // the TranOriginalEntityStates object does not hold the original values.
                        // Need to replace with values stored in the original bizObj properties,
                        // the originalStateEntries in ImmDataAccessEF.  We, however, cannot
                        // immediately discard the changes, as other items in the transaction may
                        // cause the transaction to fail, so we hold the values until after the
                        // transaction is commited.

                        if (e.TransactionOriginalObjectStateEntries != null)
                        {
                            dataAccess = GetDataAccessObject() as ImmDataAccessEF;
                            dataAccess.UpdateOriginalObjectStateEntries(e.TransactionOriginalObjectStateEntries);
                        }

                        DeletesHandledByParent          = false;
                        break;

                    case mmTransactionState.Commit:
                        dataAccess                      = GetDataAccessObject() as ImmDataAccessEF;
                        dataAccess.TransactionInProgress= false;

                        // A child saved with its parent forgets its pending deletes once the
                        // shared transaction commits.
                        if (AutoSaveOnParentSaved)
                        {
                            DeletedEntityList.Clear();
                        }

                        DeletesHandledByParent          = false;
                        break;

                    case mmTransactionState.Rollback:
                        dataAccess                      = GetDataAccessObject() as ImmDataAccessEF;
                        dataAccess.TransactionInProgress= false;

                        // Deleted entities detached for the parent's save are re-attached before
                        // the state is restored. Otherwise a rollback would leave them out of the
                        // context.
                        if (DeletesHandledByParent)
                        {
                            AttacheDeletedEntities();
                            DeletesHandledByParent      = false;
                        }
                        dataAccess.RestoreObjectStateEntries(ObjectContextEF);
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Called from a data access object that has rolledback a transaction.  Raises the transaction state change
        /// with the current connection and transaction of the data access object.
        /// </summary>
        /// <param name="state">mmTransactionState enum.</param>
        /// <param name="stateEntries">mmOBjectStateEntries to be processed.</param>
        public virtual void CallTransactionStateChange(mmTransactionState state, IList<mmOriginalObjectState> stateEntries)
        {
            if (EntityFramework)
            {
                ImmDataAccessEF dataAccess      = GetDataAccessObject() as ImmDataAccessEF;
                // In EF mode the saved state entries travel with the event, so listeners can
                // update or restore their originals.
                OnTransactionStateChange(state, DatabaseKey, dataAccess.Connection, dataAccess.Transaction, stateEntries);
            }
            else
            {
                mmDataAccessBase dataAccess     = GetDataAccessObject();
                OnTransactionStateChange(state, DatabaseKey, dataAccess.GetConnection(), dataAccess.GetTransaction());
            }
        }
        #endregion
        #region Override virtual methods
        #region PreSaveProcessing

        /// <summary>
        /// Called before Save to perform activities needed before Save (i.e. End Edit).
        /// 
        /// Also, utilize hook methods for larger scale operations that need to clear or avoid
        /// business rules for AutoSaveOnParentSaved cases.
        /// </summary>
        public override bool PreSaveProcessing()
        {
            return PreSaveEntityListProcessing(EntityList);
        }

        #endregion
        #endregion
        #region HookMethods
        /// <summary>
        /// Called from  ProcessTransactionState(mmTransactionStateChangeEventArgs) in response to mmTransactionState enum State = Begin event messages.
        /// Deprecated.  Models fully implemented Begin/Commit/Rollback transaction semantics.  Clear all primary keys of child entities in the transaction scope.
        /// </summary>
        protected override void HookParentTransactionBegin(mmBusinessObject bizObj, mmTransactionStateChangeEventArgs e)
        {
            // In EF mode this hook deliberately does nothing; EF transactions are handled in
            // `TransactionStateChangeHandler`.
            if (EntityFramework)
            {

            }
            else
            {
                base.HookParentTransactionBegin(bizObj, e);
            }
        }


        #region Cancel
        /// <summary>
        /// Restores the entity to last saved state.
        /// </summary>
        /// <param name="entity">Entity to be canceled.</param>
        /// <returns></returns>
        protected internal virtual bool HookPreCancelEntity(EntityType entity) { return true; }


        /// <summary>
        /// Restores the entities in the entity list to the last saved state.
        /// </summary>
        /// <param name="entityList">Entity list to be canceled.</param>
        /// <returns></returns>
        protected internal virtual bool HookPreCancelEntityList(mmBindingList<EntityType> entityList) { return true; }
        #endregion
        #region Delete
        /// <summary>
        /// Hook method called before a data row is deleted.  Non current tables or current rows cannot
        /// be deleted.  Stops the delete operation.  Feedback should be provided to user
        /// indicating the cause.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        protected internal virtual bool HookPreDeleteEntity(EntityType entity) { return true; }

        /// <summary>
        /// Hook method called before a data row is deleted.  Non current tables or current rows cannot
        /// be deleted.  Stops the delete operation.  Feedback should be provided to user
        /// indicating the cause.
        /// </summary>
        /// <param name="entityList"></param>
        /// <returns></returns>
        protected internal virtual bool HookPreDeleteEntityList(mmBindingList<EntityType> entityList) { return true; }
        #endregion
        #region Get
        /// <summary>
        /// Operation to be completed before a call to GetEntity.
        /// </summary>
        protected internal virtual bool HookPreGetEntity(EntityType entity) { return true; }

        /// <summary>
        /// Operation to be completed before a call to GetEntityList.
        /// </summary>
        protected internal virtual bool HookPreGetEntityList(mmBindingList<EntityType> entityList) { return true; }
        #endregion
        #region New
        /// <summary>
        /// Called before a new Entity is initialized and added to the entity list.
        /// </summary>
        /// <returns></returns>
        protected internal virtual bool HookPreNewEntity() { return true; }
        #endregion
        #region PreSave
        /// <summary>
        /// Called after the Save methods has called CheckRules on the current row and referenced tables.
        /// Perform any processing prior to the save.
        /// </summary>
        protected virtual bool HookPreSaveEntity(EntityType entity) { return true; }

        /// <summary>
        /// Called after the Save methods has called CheckRules on the current row and referenced tables.
        /// Perform any processing prior to the save.
        /// </summary>
        protected virtual bool HookPreSaveEntityList(mmBindingList<EntityType> entityList) { return true; }
        #endregion
        #region HookPost Methods

        /// <summary>
        /// Post cancel operations.
        /// </summary>
        /// <param name="entity">Entity.</param>
        protected internal virtual void HookPostCancelEntity(EntityType entity) { }

        /// <summary>
        /// Post cancel operations.
        /// </summary>
        /// <param name="entityList">Entity list.</param>
        protected internal virtual void HookPostCancelEntityList(mmBindingList<EntityType> entityList) { }

        /// <summary>
        /// Hook method called after a data row is deleted.
        /// </summary>
        protected internal virtual void HookPostDeleteEntity() { }

        /// <summary>
        /// Hook method called after a data row is deleted.
        /// </summary>
        protected internal virtual void HookPostDeleteEntityList() { }

        /// <summary>
        /// Method executed after iniitializing Entity and generating an entity list. Used for protected fields that cannot be changed and for complex multiple field calculation.
        /// </summary>
        protected internal virtual void HookPostGetEntity(EntityType entity) { }

        /// <summary>
        /// Method executed after iniitializing the dataset, returning new entity, and adding entity to the entity list. Used for protected fields that cannot be changed.
        /// </summary>
        protected internal virtual void HookPostGetEntityList(mmBindingList<EntityType> entityList) { }

        /// <summary>
        /// Called from NewRow after the DataSet event handler has been attached. This allows the hook to modify the DataSet default values (i.e. status machine default).
        /// </summary>
        protected internal virtual void HookPostNewEntity(EntityType entity) { }

        /// <summary>
        /// Called after a an entity has been saved.
        /// </summary>
        protected virtual void HookPostSaveEntity(EntityType entity) { }
        /// <summary>
        /// Called after a an entity list has been saved.
        /// </summary>
        protected virtual void HookPostSaveEntityList(mmBindingList<EntityType> entity) { }

        #endregion
        #region HookSetDefaultValues

        protected internal virtual void HookSetDefaultValues(EntityType entity) { }

        #endregion
        #region HookPreSaveDeletedEntityList
        /// <summary>
        /// Called prior to the save of the deleted entity list.
        /// </summary>
        /// <param name="entityList"></param>
        protected internal virtual void HookPreSaveDeletedEntityList(mmBindingList<EntityType> entityList) { }

        #endregion

        #endregion

        #region Properties
        public bool DeletesHandledByParent { get; set; }
        #endregion
        #region HookParentTransactionRollback

        /// <summary>
        /// Called from  ProcessTransactionState(mmTransactionStateChangeEventArgs).
        /// Called by OnTransactionStateChange() in all managed objects for transaction state = Rollback.
        /// </summary>
        protected override void HookParentTransactionRollback(mmBusinessObject bizObj, mmTransactionStateChangeEventArgs e)
        {
            if (EntityFramework)
            {
                // In EF mode a parent rollback is raised again to this object's own listeners,
                // which run the EF rollback handling (state restore and re-attach).
                OnTransactionStateChange(mmTransactionState.Rollback, e.DatabaseKey, null, null);
            }
            else
            {
                base.HookParentTransactionRollback(bizObj, e);
            }
        }
        #endregion

        #region Transactions

        #region TransactionRollback
        /// <summary>
        /// Rolls back the overall transaction.
        /// </summary>
        /// <param name="databaseKey">Connection string key in the applications configuration file.</param>
        public override void TransactionRollback(string databaseKey)
        {
            base.TransactionRollback(databaseKey);

            if (EntityFramework)
            {
                // In EF mode the data access object's transaction state is also cleared after the
                // base rollback.
                mmDataAccessBase da         = GetDataAccessObject(databaseKey);
                da.TransactionClear();
            }
        }
        #endregion
        #region TransactionCommit

        /// <summary>
        /// Commits the overall transaction.
        /// </summary>
        public override void TransactionCommit()
        {
            base.TransactionCommit();
            if (EntityFramework)
            {
                // Pending deletes are considered applied after a commit, so the list and the
                // parent-handled flag are cleared.
                DeletedEntityList.Clear();
                DeletesHandledByParent              = false;
            }
        }
        #endregion
        #endregion

        #region GetDeletedEntities
        public mmBindingList<mmBusinessEntity> GetDeletedEntities()
        {
            var entityList              = new mmBindingList<mmBusinessEntity>();

            // Deleted entities still tracked here are detached and handed over, so the parent's
            // context can process the deletes. Untracked ones are left out.
            foreach (EntityType entity in DeletedEntityList)
            {
                if (ObjectContextEF.IsEntityTracked(entity))
                {
                    ObjectContextEF.Detach(entity);
                    entityList.Add(entity);
                }
            }

            return entityList;
        }
        public mmBindingList<mmBusinessEntity> GetChildDeletedEntities()
        {
            var entityList              = new mmBindingList<mmBusinessEntity>();

            foreach (ImmBusinessObjectGeneric bo in RefBizObj)
            {
                entityList.AddRange(bo.GetDeletedEntities());
                // Each child is flagged so that a rollback re-attaches the entities taken from it
                // and its commit clears the pending deletes.
                bo.DeletesHandledByParent       = true;
            }

            return entityList;
        }
        #endregion
    }
}
