using System;
using System.Data;
using System.Threading.Tasks;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System.Reflection;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Generic base business object: stored procedures by default, create/edit stamping before
    /// saves, and rule checks, child saves and transaction handling in SaveEntity.
    /// </summary>
    public class ABusinessObjectGeneric<EntityType> : mmBusinessObjectGeneric<EntityType>, IBusinessObjectGeneric
        where EntityType : mmBusinessEntity, new()
    {
        #region Constructors
        public ABusinessObjectGeneric()
        {
            DatabaseKey = GetDatabaseKey();

            // Commands built by this object run as stored procedures unless a caller sets another
            // command type.
            DefaultCommandType = CommandType.StoredProcedure;

            //Propagate changes to child Business Objects (works only one level deep)
            //Can be set individually or changed for child objects
            AutoSaveOnParentSaved = true;
            AutoCancelOnParentCancel = true;
            AutoDeleteOnParentDeleted = true;
            AutoEmptyOnParentAdded = true;
        }
        #endregion Constructors

        #region Controller Constructor

        protected MissingSchemaAction MissingSchema = MissingSchemaAction.AddWithKey;

        #endregion
        #region Public Properties

        public string SaveErrorMessage
        {
            get
            {
                // A stored exception takes precedence; broken rule text is only reported when no
                // exception was recorded.
                if (Exception != null)
                    return Utility.GetFullExceptionMessage(Exception);

                return BusinessRuleObj.GetAllBrokenRules();
            }
        }

        #endregion

        #region Public Methods

        public async Task<mmSaveDataResult> SaveEntityAsync(EntityType entity)
        {
            return await Task.Run(() => SaveEntity(entity));
        }

        public override mmSaveDataResult SaveEntity(EntityType entity)
        {
            mmSaveDataResult mmSaveDataResult = base.SaveEntity(entity);

            // After a successful save the caller's entity is given the internal entity's row, so
            // it reflects the saved state when it is a different instance.
            if (mmSaveDataResult == mmSaveDataResult.RulesPassed)
                if (!ReferenceEquals(entity, Entity))
                    //Copy datarow from entity to BusinessObject internal entity -need for Save
                    entity.SetDataRow(Entity.GetDataRow());

            return mmSaveDataResult;
        }

        public virtual mmSaveDataResult SaveEntity(EntityType entity, string tableName)
        {
            mmSaveDataResult mmSaveDataResult = mmSaveDataResult.RulesPassed;

            bool bTransactionWasStarted = false;

            // Foreign parent keys are filled before the rules run, so rules and the save see the
            // parent link.
            PopulateForeignParentKeyField();

            //Do any custom pre-save processing
            if (PreSaveEntityProcessing(entity))
            {
                // When a parent already checked the rules, the check is skipped once and the flag
                // is reset, so the next direct save checks again.
                if (!RulesCheckedByParent)
                {
                    //Create a mmBindingList as we can only evaluate rules against this type of collection at the moment
                    var entityList = CreateEmptyEntityList<EntityType>();
                    entityList.Add(entity);
                    mmSaveDataResult = CheckRules(this, entityList);
                }
                else
                    RulesCheckedByParent = false;

                // Only RulesBroken and SaveCanceled block the save; other rule results let it go
                // ahead.
                if (mmSaveDataResult != mmSaveDataResult.RulesBroken && mmSaveDataResult != mmSaveDataResult.SaveCanceled)
                {
                    //only save data if rules check out
                    mmSaveDataResult = SaveData(DataSet, tableName, DatabaseKey, null, ref bTransactionWasStarted);

                    // After an exception the post-save hook, the Saved state change and the child
                    // saves are all skipped.
                    if (mmSaveDataResult != mmSaveDataResult.Exception) //Do not raise internal event if exception
                    {
                        //Do any custom post save processing
                        HookPostSaveEntity(Entity);

                        CallStateChange(mmBusinessState.Saved, TableName);

                        //Now save and child data objects
                        mmSaveDataResult = SaveChildBusinessObjects(mmSaveDataResult);
                    }
                }
            }
            else
                mmSaveDataResult = BusinessRuleObj.ErrorProviderBrokenRuleCount > 0 ? mmSaveDataResult.RulesBroken : mmSaveDataResult.SaveCanceled;

            //Handle transactions
            if (bTransactionWasStarted)
            {
                // Only RulesBroken or Exception roll back; any other result, including SaveCanceled
                // from a child, commits the transaction this save started.
                if (mmSaveDataResult == mmSaveDataResult.RulesBroken || mmSaveDataResult == mmSaveDataResult.Exception)
                    TransactionRollback();
                else
                    TransactionCommit();
            }

            return mmSaveDataResult;
        }

        // Pass in null if parent and child have same Entity Type
        public virtual EntityType NewEntity(string tableName, object defaultValues, bool addToEntityList)
        {
            EntityType newEntity = CreateEntityObject();

            DefaultValues = defaultValues;

            DataTable tbl;

            // With no DataSet yet, an empty table structure is fetched, and a fresh entity list
            // replaces the old one, so the new row has a table to join.
            if (DataSet == null) //No datatable available - get empty structure
            {
                var dataSet = CreateDataSet();

                GetEmptyDataTable(ref dataSet, tableName, GetDataAccessObject());

                SetCurrentDataSet(dataSet, tableName);

                EntityList = new mmBindingList<EntityType>();
            }

            tbl = DataSet.Tables[tableName];

            if (HookPreNewEntity())
            {
                // The Adding state change is raised before the row exists; Added is raised
                // only after the defaults and the post hook have run.
                CallStateChange(mmBusinessState.Adding, tableName);

                // Add to dataset
                DataRow dataRow = NewTableRow(tbl);

                // Position datarow in entit ready for editing
                newEntity.SetDataRow(dataRow);

                // Add to entity list if required
                if (EntityList != null & addToEntityList)
                    EntityList.Add(newEntity);

                // Allow override of default values
                if (EntityCentric) //No use for DataRow - just pass the entity
                    HookSetDefaultValues(newEntity);
                else
                    //Pass the datarow, legacy support
                    HookSetDefaultValues(newEntity.GetDataRow());

                //Do any custom post new row processng;
                HookPostNewEntity(newEntity);

                CallStateChange(mmBusinessState.Added, tableName, newEntity.GetDataRow());
            }

            // Entity becomes the new object even when HookPreNewEntity refuses it, in which case
            // it has no data row.
            Entity = newEntity;

            return newEntity;
        }

        public virtual EntityType NewEntity(string tableName, object defaultValues)
        {
            return NewEntity(tableName, defaultValues, true);
        }

        public virtual EntityType NewEntity(string tableName)
        {
            return NewEntity(tableName, null);
        }

        public override bool IsChanged(DataTable dt)
        {
            var isChanged = false;

            for (int i = 0, iMax = dt.Rows.Count; i < iMax; i++)
            {
                DataRow row = dt.Rows[i];

                // Rows with a pending Proposed version count as candidates even while their
                // RowState is Unchanged.
                if (row.RowState != DataRowState.Unchanged || row.HasVersion(DataRowVersion.Proposed))
                {
                    // Only Modified rows are compared column by column; Added, Deleted or
                    // proposed-only rows count as changed at once.
                    if (row.RowState == DataRowState.Modified && row.HasVersion(DataRowVersion.Original) && row.HasVersion(DataRowVersion.Current))
                    {
                        for (var j = 0; j < row.ItemArray.Length; j++)
                        {
                            //Some additional work required to ensure that string null is not considered equal to empty "" string
                            if (dt.Columns[j].DataType == typeof(string))
                            {
                                // A null and "" compare equal, and trailing spaces are ignored, so
                                // "ab  " equals "ab".
                                var origValue = ((string)mmType.GetNullableDbValue(row[j, DataRowVersion.Original]) ?? string.Empty).TrimEnd(' ');
                                var proposedValue = ((string)mmType.GetNullableDbValue(row[j, DataRowVersion.Current]) ?? string.Empty).TrimEnd(' ');
                                if (origValue.Equals(proposedValue))
                                    continue;
                                isChanged = true;
                                break;
                            }
                            
                            // Boxed Equals compares the values, so a value written back unchanged
                            // does not count as a change.
                            if (row[j, DataRowVersion.Current].Equals(row[j, DataRowVersion.Original]))
                                continue;
                            
                            isChanged = true;
                            break;
                        }
                    }
                    else
                        isChanged = true;

                    // When the DataSet reports no changes, pending edits in the default view are
                    // ended so that proposed values become current.
                    if (!dt.DataSet.HasChanges())
                        foreach (DataRowView drv in dt.DefaultView)
                            drv.EndEdit();
                    if (isChanged)
                        break;
                }
            }

            return isChanged;
        }

        protected override bool DeleteRow(DataRow dr)
        {
            Exception = null;

            var bSuccess = base.DeleteRow(dr);

            // A concurrency exception is kept in Exception but does not make the delete report
            // failure.
            if (Exception != null && !(Exception is DBConcurrencyException)) //suppress but store concurrency exceptions
                bSuccess = false;

            return bSuccess;
        }

        public override void HandleException(Exception e)
        {
            // reset the exception and exception Object
            Exception = e;

            // The exception object is cleared first so it cannot describe an earlier failure.
            ExceptionObject = null;

            // Determine the Exception Type and deal with it appropriately
            if (e is DBConcurrencyException)
                HandleConcurrencyException(e as DBConcurrencyException);

            else
            {
                // Reset the concurrency exception message;
                ConcurrencyExceptionMsg = null;

                // Do a transaction rollback (if transactions were used);
                if(AutoUseTransactions)
                    TransactionRollback();

                // Only the non-concurrency path marks the exception as handled; concurrency
                // exceptions are left to HandleConcurrencyException.
                ExceptionHandled = true;
            }
        }
        #endregion

        #region Protected Methods

        protected override void FillDataSet(DataSet ds, string command, string tableName, string databaseKey, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            var cachedCount = 0;

            if (ds == null)
                ds = mmAppBase.Factory.CreateDataSet();

            //Stores a count of cached rows for quick reference
            if (!ClearOnFillDataSet)
                if (ds != null && (ds.Tables.Contains(tableName) && ds.Tables[tableName].Rows.Count > 0))
                    cachedCount = ds.Tables[tableName].Rows.Count;

            mmDataAccessBase dao = GetDataAccessObject(databaseKey);

            try
            {
                dao.FillDataSet(ds, command, tableName, cmdType, cmdParams, ClearOnFillDataSet);
            }
            catch (ArgumentException argEx)
            {
                // An empty TableName is the likely cause of the ArgumentException, so it is
                // rethrown with a message naming this business object.
                if (TableName == "")
                    throw (new ArgumentException(argEx.Message + ": You must specify a value for the TableName property of the " + mmString.JustExt(ToString()) + " business object."));
                throw;
            }
            catch (ConstraintException)
            {
                throw;
            }

            // Establishes identity increment on the primary key - allows fields with identity selected as increment
            if (AutoIncrementCustom)
                SetAutoIncrement(ds, tableName);

            // Make dataset available to business object - current version
            SetCurrentDataSet(ds, tableName, true, false, cachedCount);
        }

        protected override bool HookPreSaveEntity(EntityType entity)
        {
            SetCreateEdit(entity);
            return base.HookPreSaveEntity(entity);
        }

        protected override bool HookPreSaveEntityList(mmBindingList<EntityType> entityList)
        {
            foreach (var entity in entityList)
                SetCreateEdit(entity);
            return base.HookPreSaveEntityList(entityList);
        }

        private static void SetCreateEdit(EntityType entity)
        {
            // Only entities implementing ICreateEdit are stamped; the field names are taken from
            // the entity and looked up by reflection, and a missing property is skipped.
            if (entity is ICreateEdit icr)
            {
                try
                {
                    DataRowState state = entity.GetDataRow().RowState;

                    if (state == DataRowState.Added)
                    {
                        PropertyInfo createdProp = entity.GetType().GetProperty(icr.CreatedField);

                        // A created date already set is kept; only a null value is stamped.
                        if (createdProp != null && createdProp.GetValue(entity) == null)
                            createdProp.SetValue(entity, Utility.Now, null);


                        createdProp = entity.GetType().GetProperty(icr.CreatedByField);

                        // The cast expects the created-by property to be a string; if the user id
                        // is null, "Unknown" is written instead.
                        if (createdProp != null && ((string)createdProp.GetValue(entity)).IsEmpty())
                            createdProp.SetValue(entity, mmAppBase.UserMgr.GetUserLanId() ?? "Unknown", null);
                    }
                    else if (state != DataRowState.Unchanged || entity.GetDataRow().HasVersion(DataRowVersion.Proposed)) // proposed if used within eEithContext
                    {
                        // The edited date is overwritten on every save of a changed row, while
                        // edited-by is filled only when empty and can be set to null.
                        PropertyInfo editedProp = entity.GetType().GetProperty(icr.EditedField);

                        if (editedProp != null)
                            editedProp.SetValue(entity, Utility.Now, null);

                        editedProp = entity.GetType().GetProperty(icr.EditedByField);

                        if (editedProp != null && ((string)editedProp.GetValue(entity)).IsEmpty())
                        {
                            var userLanId = mmAppBase.UserMgr.GetUserLanId();
                            editedProp.SetValue(entity, userLanId, null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Stamping failures are published and then swallowed, so the save still goes
                    // ahead.
                    ExceptionManager.Publish(ex,
                        ExceptionCommon.AdditionalInfomation("ABusinessObjectGeneric",
                            nameof(SetCreateEdit), "EntityType", entity.GetType().ToString()));
                }
            }
        }

        #endregion
        #region Property methods

        private string GetDatabaseKey()
        {
            //use the database key from the web.config file by default  
            var svDbMgr = mmAppBase.DatabaseMgr as svDatabaseManager;
            if (svDbMgr != null && svDbMgr.DatabaseKey.IsNotEmpty())
                return svDbMgr.DatabaseKey;

            return mmAppBase.AppSettingsMgr.GetSetting("DatabaseConnection", "Synergy");
        }

        #endregion Property methods

        public void RemoveDataTable(DataTable dt)
        {
            if (DataSet.Tables.CanRemove(dt))
                DataSet.Tables.Remove(dt);

            // Do not allow a DataSet with no tables
            if (DataSet.Tables.Count == 0)
                DataSet = null;

        }
    }
}
