/*
 * Wraps one table of a DataSet as a business object that fills, navigates, adds, deletes, cancels
 * and saves its rows, sending every database call through a data access object that
 * GetDataAccessObject builds per database key. Fills pass through FillDataSet into
 * SetCurrentDataSet, which sets DataSet, CurrentTableName, RowNum and DataRow; most other members
 * read those four as shared state, so a save, delete or event acts on whatever was made current
 * last. Saving runs CheckRules, then SaveData, then the children, optionally inside a transaction
 * that TransactionBegin announces on TransactionStateChange so registered children on the same
 * database key join it. Adding, saving, deleting, cancelling and navigating raise StateChange, and
 * children registered with RegisterChildBizObj react in StateChangeHandler according to their
 * Auto*OnParent* flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Transactions;

using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Exceptions;

namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// DataSet-based business object. It holds the DataSet and current DataRow of its table and
    /// hands every read, save and command on to the data access object of its database key.
    /// Rules are checked through BusinessRuleObj before saving. Child business objects
    /// registered with RegisterChildBizObj follow this object's state changes and transactions.
    /// </summary>
    public class mmBusinessObject : mmAbstractBusinessObject, ImmBusinessRuleHost
    {
        #region Properties
        /// <summary>
        /// Starts as an empty string, and PhysicalDbcObjectName and CurrentTableName fall back to
        /// it, so a derived class must set it before any fill or save names a table.
        /// </summary>
        protected string _tableName = "";
        public virtual string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        private string _physicalDbcObjectName;
        /// <summary>Name of the table in the database; the TableName when not set.</summary>
        public virtual string PhysicalDbcObjectName
        {
            // The fallback is applied on every read, so changing TableName later also changes this
            // name unless an explicit one was set.
            get { return mmString.Empty(_physicalDbcObjectName) ? TableName : _physicalDbcObjectName; }
            set { _physicalDbcObjectName = value; }
        }

        private string _currentTableName;
        /// <summary>Table last filled or navigated; the TableName when not set.</summary>
        public virtual string CurrentTableName
        {
            // SetCurrentDataSet and NewRow write it; CallStateChange without a table name sends
            // it.
            get { return mmString.Empty(_currentTableName) ? TableName : _currentTableName; }
            set { _currentTableName = value; }
        }

        /// <summary>
        /// GetDataAccessObject stores null under the same cache entry as this empty string, so the
        /// two keys share one data access object.
        /// </summary>
        public string DatabaseKey { get; set; } = "";
        /// <summary>
        /// Only read by PrepDataTableForBubble, which passes it to the data service in the copied
        /// table's extended properties.
        /// </summary>
        public string RemoteDataAccessClass { get; set; }
        /// <summary>
        /// PopulateForeignParentKeyField writes ParentKeyValue into this column of every row before
        /// a save.
        /// </summary>
        public string ForeignParentKeyField { get; set; }
        /// <summary>
        /// Copied to the data access object before each save and into the table's extended
        /// properties for a remote save.
        /// </summary>
        public string UpdateSelectStatement { get; set; } = "";

        /// <summary>
        /// DataSet, DataRow and RowNum form the current position that fills, new rows and
        /// navigation move and that events and saves read.
        /// </summary>
        public DataSet DataSet { get; set; }
        public DataRow DataRow { get; set; }
        public int RowNum { get; set; }
        /// <summary>
        /// An object whose public properties are matched by name to columns; NewTableRow copies
        /// their values into each new row.
        /// </summary>
        public object DefaultValues { get; set; }
        /// <summary>
        /// Used by the overloads that take no command type.
        /// </summary>
        public CommandType DefaultCommandType { get; set; } = CommandType.Text;

        public bool EntityCentric { get; set; }
        /// <summary>
        /// When set, this object never joins or clears a parent's data access transaction; the
        /// parent-transaction hooks still run.
        /// </summary>
        public bool EntityFramework { get; set; }
        /// <summary>
        /// Set by the parent's CheckRules when this child's rules did not break; the next
        /// SaveDataSet then skips its own check once and resets the flag.
        /// </summary>
        public bool RulesCheckedByParent { get; set; }
        /// <summary>
        /// Marks a child whose rules the parent checks and which the parent saves right after its
        /// own table.
        /// </summary>
        public bool AutoSaveOnParentSaved { get; set; }
        public bool AutoDeleteOnParentDeleted { get; set; }
        public bool AutoCancelOnParentCancel { get; set; }
        /// <summary>
        /// AutoNewOnParentAdded wins when both it and AutoEmptyOnParentAdded are set.
        /// </summary>
        public bool AutoEmptyOnParentAdded { get; set; }
        public bool AutoNewOnParentAdded { get; set; }
        /// <summary>
        /// SaveData begins a transaction only when this is set and the data access object has none
        /// in progress; HandleException rolls it back for any non-concurrency exception.
        /// </summary>
        public bool AutoUseTransactions { get; set; }
        /// <summary>
        /// When set, every fill numbers the key column of new rows -1, -2 and so on.
        /// </summary>
        public bool AutoIncrementCustom { get; set; }
        public bool AutoEndEdit { get; set; } = true;
        public bool RetrieveAutoIncrementPK { get; set; }
        /// <summary>
        /// When false, nothing is cached and every GetDataAccessObject call creates and configures
        /// a new object.
        /// </summary>
        public bool CacheDataAccessObjects { get; set; } = true;
        /// <summary>
        /// Passed to the data access object's fill, which decides whether the table's existing rows
        /// are cleared first.
        /// </summary>
        public bool ClearOnFillDataSet { get; set; } = true;
        /// <summary>Deleted rows are saved at once rather than with the next save.</summary>
        public bool ImmediateDelete { get; set; } = true;
        /// <summary>
        /// Reset by each HandleException call; SaveData rethrows the exception while this stays
        /// false.
        /// </summary>
        public bool ExceptionHandled { get; set; }
        /// <summary>
        /// Makes IsChanged true whatever the tables hold; a successful SaveData clears it.
        /// </summary>
        public bool HasChanges { get; set; }
        public bool SetRequiredFieldsFromDataSet { get; set; } = true;
        /// <summary>
        /// The count the data access object returned for the last save that had changes; a save
        /// skipped for lack of changes leaves it unchanged.
        /// </summary>
        public int RowsUpdatedOnSave { get; set; }

        /// <summary>
        /// Filled by HandleConcurrencyException and cleared by any other exception and by
        /// ResolveConcurrency.
        /// </summary>
        public mmConcurrencyExceptionMessage ConcurrencyExceptionMsg { get; set; }

        /// <summary>
        /// Set by the parent's RegisterChildBizObj; PrepDataTableForBubble needs it and its
        /// DataSet.
        /// </summary>
        public mmBusinessObject ParentBizObj { get; set; }
        /// <summary>
        /// Key of the row that the parent's last state change carried, whatever the state, so a
        /// Deleted or Canceled event can set it to null.
        /// </summary>
        public object ParentKeyValue { get; set; }
        public object[] ParentKeyValues { get; set; }
        public mmBusinessState ParentState { get; set; }

        /// <summary>Child business objects registered with RegisterChildBizObj.</summary>
        public mmReferenceCollection RefBizObj { get; } = new mmReferenceCollection();

        private mmBusinessRule _businessRuleObj;
        /// <summary>
        /// Created on first read through CreateBusinessRuleObject; assigning null makes the next
        /// read create a new one.
        /// </summary>
        public mmBusinessRule BusinessRuleObj
        {
            get
            {
                if (_businessRuleObj == null) _businessRuleObj = CreateBusinessRuleObject();
                return _businessRuleObj;
            }
            set { _businessRuleObj = value; }
        }

        public event mmBusinessStateChangeDelegate StateChange;
        public event mmTransactionStateChangeDelegate TransactionStateChange;

        /// <summary>
        /// Cache of data access objects by database key, with a null key stored under the empty
        /// string.
        /// </summary>
        private Dictionary<string, mmDataAccessBase> _dataAccessObjects = new Dictionary<string, mmDataAccessBase>();
        #endregion

        public mmBusinessObject() : base()
        {
        }

        /// <summary>Called by derived constructors for their own set-up.</summary>
        protected virtual void HookConstructor()
        {
        }

        #region Rules
        /// <summary>
        /// The factory builds the rule object for this business object; a derived class can return
        /// its own rule class instead.
        /// </summary>
        protected virtual mmBusinessRule CreateBusinessRuleObject()
        {
            return mmAppBase.Factory.CreateBusinessRule(this);
        }

        /// <summary>
        /// Returns the same object as BusinessRuleObj, creating it on first use.
        /// </summary>
        public mmBusinessRule GetBusinessRuleObject()
        {
            return BusinessRuleObj;
        }

        public virtual mmSaveDataResult CheckRules()
        {
            // Without a rules type the save rules are checked.
            return CheckRules(mmRulesType.Save);
        }

        /// <summary>The DataSet rules only know save rules.</summary>
        public virtual mmSaveDataResult CheckRules(mmRulesType rulesType)
        {
            // For any other rules type nothing is run and RulesPassed comes back.
            return rulesType == mmRulesType.Save ? CheckRules(this, DataSet, TableName) : mmSaveDataResult.RulesPassed;
        }

        /// <summary>
        /// Checks the rows of the table, then the rules of each child saved with this object. A
        /// child's broken rules win over warnings, and warnings over passed rules.
        /// </summary>
        protected virtual mmSaveDataResult CheckRules(mmBusinessObject businessObject, DataSet ds, string tableName)
        {
            mmSaveDataResult result = mmSaveDataResult.RulesPassed;
            mmBusinessRule rules = businessObject.BusinessRuleObj;
            // AutoCheckRules can switch off the row rules while the children below are still
            // checked.
            if (businessObject.AutoCheckRules && rules != null)
            {
                // The rule object receives the current row and its number before checking, so
                // row-level rules see the row that is being saved.
                rules.CurrentRow = businessObject.RowNum;
                rules.DataRow = businessObject.DataRow;
                result = rules.CheckRules(ds, tableName);
            }
            // Only children saved together with this object are checked; the loop goes on after a
            // broken child, so every such child gets its rules checked.
            foreach (mmBusinessObject child in businessObject.RefBizObj)
            {
                if (!child.AutoSaveOnParentSaved) continue;
                // Rules left from an earlier check are cleared first when the child's rule object
                // asks for it, so old messages do not count again.
                if (child.BusinessRuleObj.AutoClearRules) child.BusinessRuleObj.ClearAll();
                mmSaveDataResult childResult = child.CheckRules();
                // A child with passed rules or only warnings is marked so its own save, started by
                // SaveChildBusinessObjects, does not check the same rules a second time.
                child.RulesCheckedByParent = childResult != mmSaveDataResult.RulesBroken;
                // For example, parent Passed and child Warnings give Warnings; parent Broken and
                // child Warnings stay Broken; parent Warnings and child Broken give Broken.
                if (childResult == mmSaveDataResult.RulesBroken || (childResult == mmSaveDataResult.RuleWarnings && result == mmSaveDataResult.RulesPassed))
                {
                    result = childResult;
                }
            }
            return result;
        }

        /// <summary>
        /// Empty here; a derived class overrides these to react when rules or warnings are added or
        /// cleared.
        /// </summary>
        public virtual void OnBrokenRuleAdd(string brokenRule) { }
        public virtual void OnBrokenRuleClear(string brokenRule) { }
        public virtual void OnWarningAdd(string warning) { }
        public virtual void OnWarningClear(string warning) { }
        public virtual void OnErrorProviderBrokenRuleAdd(mmErrorProviderArgs arg) { }
        public virtual void OnErrorProviderWarningAdd(mmErrorProviderArgs arg) { }
        #endregion

        #region Data access object
        public mmDataAccessBase GetDataAccessObject()
        {
            // Uses this object's DatabaseKey.
            return GetDataAccessObject(DatabaseKey);
        }

        /// <summary>
        /// Returns the data access object of the database key, created by CreateDataAccessObject
        /// with the class the database manager maps to the key, and kept while
        /// CacheDataAccessObjects is set.
        /// </summary>
        public virtual mmDataAccessBase GetDataAccessObject(string databaseKey)
        {
            mmDataAccessBase da;
            // A cached object is returned as it is, so its CurrentTableName stays the TableName it
            // had when first created.
            if (_dataAccessObjects.TryGetValue(databaseKey ?? "", out da)) return da;

            // The database manager maps the key to a data access class name, and the factory
            // creates an instance of it.
            da = CreateDataAccessObject(mmAppBase.DatabaseMgr.GetDataAccessClassName(databaseKey));
            da.BusinessObject = this;
            da.DatabaseKey = databaseKey;
            da.DatabaseSetKey = mmAppBase.DatabaseMgr.DatabaseSetKey;
            da.CurrentTableName = TableName;
            // While mmAppBase.IsRunning is false the object is left without a connection string.
            if (mmAppBase.IsRunning) da.ConnectionString = da.GetConnectionString(databaseKey);
            if (CacheDataAccessObjects) _dataAccessObjects[databaseKey ?? ""] = da;
            return da;
        }

        protected virtual mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
        }

        public virtual IDbDataParameter CreateParameter(string name, object value)
        {
            // The parameter always comes from the data access object of DatabaseKey, even if the
            // command later runs against another key.
            return GetDataAccessObject().CreateParameter(name, value);
        }

        public virtual IDbDataParameter CreateParameter(string name, object value, DbType dbType, ParameterDirection direction)
        {
            // Type and direction are set after creation, so an Output direction lets a stored
            // procedure value be read back from the command ExecSproc returns.
            IDbDataParameter param = CreateParameter(name, value);
            param.DbType = dbType;
            param.Direction = direction;
            return param;
        }
        #endregion

        #region Commands
        /// <summary>Runs the command with the DefaultCommandType.</summary>
        public virtual int ExecNonQuery(string command, params IDbDataParameter[] cmdParams)
        {
            // Runs on DatabaseKey.
            return ExecNonQuery(command, DefaultCommandType, DatabaseKey, cmdParams);
        }

        public virtual int ExecNonQuery(string command, CommandType cmdType, string databaseKey, params IDbDataParameter[] cmdParams)
        {
            return GetDataAccessObject(databaseKey).ExecNonQuery(command, cmdType, cmdParams);
        }

        public virtual object ExecScalar(string command, params IDbDataParameter[] cmdParams)
        {
            // Passes no command type, unlike ExecNonQuery; the data access object of DatabaseKey
            // decides how the text is run.
            return GetDataAccessObject().ExecScalar(command, cmdParams);
        }

        /// <summary>Runs a stored procedure; the command returned holds the output parameters.</summary>
        public virtual IDbCommand ExecSproc(string sprocName, params IDbDataParameter[] cmdParams)
        {
            return GetDataAccessObject().ExecSproc(sprocName, cmdParams);
        }

        public virtual object ExecSprocScalar(string sprocName, params IDbDataParameter[] cmdParams)
        {
            return GetDataAccessObject().ExecSprocScalar(sprocName, cmdParams);
        }

        public virtual object ExecSprocScalar(string sprocName, out IDbCommand cmd, params IDbDataParameter[] cmdParams)
        {
            // The command comes back through cmd so output parameters can be read alongside the
            // scalar.
            return GetDataAccessObject().ExecSprocScalar(sprocName, out cmd, cmdParams);
        }

        public virtual IDataReader ExecSprocReader(string sprocName, params IDbDataParameter[] cmdParams)
        {
            return GetDataAccessObject().ExecSprocReader(sprocName, cmdParams);
        }
        #endregion

        #region Getting data
        public virtual DataSet CreateDataSet()
        {
            // The factory decides the DataSet type, so a derived class or factory can supply a
            // typed DataSet.
            return mmAppBase.Factory.CreateDataSet();
        }

        /// <summary>The current DataSet, created when there is none.</summary>
        public virtual DataSet GetCurrentDataSet()
        {
            // Later fills into GetCurrentDataSet add to this same DataSet rather than replacing
            // it.
            if (DataSet == null) DataSet = CreateDataSet();
            return DataSet;
        }

        /// <summary>
        /// These overloads fill in TableName, DatabaseKey or DefaultCommandType for any argument
        /// left out.
        /// </summary>
        public DataSet GetDataSet(string command, params IDbDataParameter[] cmdParams)
        {
            return GetDataSet(command, TableName, DatabaseKey, DefaultCommandType, cmdParams);
        }

        public DataSet GetDataSet(string command, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            return GetDataSet(command, TableName, DatabaseKey, cmdType, cmdParams);
        }

        public DataSet GetDataSet(string command, string tableName, params IDbDataParameter[] cmdParams)
        {
            return GetDataSet(command, tableName, DatabaseKey, DefaultCommandType, cmdParams);
        }

        public DataSet GetDataSet(string command, string tableName, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            return GetDataSet(command, tableName, DatabaseKey, cmdType, cmdParams);
        }

        public DataSet GetDataSet(string command, string tableName, string databaseKey, params IDbDataParameter[] cmdParams)
        {
            return GetDataSet(command, tableName, databaseKey, DefaultCommandType, cmdParams);
        }

        /// <summary>
        /// Fills a new DataSet, which becomes the current one with its first row as DataRow.
        /// </summary>
        public virtual DataSet GetDataSet(string command, string tableName, string databaseKey, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            // A fresh DataSet is used each time, so ClearOnFillDataSet finds nothing to clear and
            // the previous DataSet stops being current.
            DataSet ds = CreateDataSet();
            FillDataSet(ds, command, tableName, databaseKey, cmdType, cmdParams);
            return ds;
        }

        /// <summary>Fills the table with the rows the data access object's select command returns.</summary>
        public virtual DataSet GetAllData()
        {
            mmDataAccessBase da = GetDataAccessObject();
            // When the data access object offers a select command only its text and command type
            // are used; any parameters on it are not passed.
            IDbCommand cmd = da.CreateSelectCommand();
            if (cmd != null)
            {
                return GetDataSet(cmd.CommandText, TableName, DatabaseKey, cmd.CommandType);
            }
            // Otherwise all columns of the physical table are read, with the table name delimited
            // by the data access object.
            return GetDataSet("SELECT * FROM " + da.DeriveDelimitedDbcObjectName(PhysicalDbcObjectName), TableName, DatabaseKey, CommandType.Text);
        }

        protected mmBindingList<T> GetEntityList<T>(string command, params IDbDataParameter[] cmdParams) where T : mmBusinessEntity, new()
        {
            return GetEntityList<T>(command, TableName, cmdParams);
        }

        /// <summary>
        /// Fills the table of the current DataSet and returns its rows as entities; other tables
        /// of the DataSet keep their rows.
        /// </summary>
        protected virtual mmBindingList<T> GetEntityList<T>(string command, string tableName, params IDbDataParameter[] cmdParams) where T : mmBusinessEntity, new()
        {
            // Fills into the current DataSet, creating one when there is none, so other tables
            // survive; rows of this table survive only if ClearOnFillDataSet is false.
            FillDataSet(GetCurrentDataSet(), command, tableName, DatabaseKey, DefaultCommandType, cmdParams);
            // Entities are built after the fill has made the table current, skipping deleted and
            // detached rows.
            return CreateEntityList<T>(tableName);
        }

        protected void FillDataSet(DataSet ds, string command, params IDbDataParameter[] cmdParams)
        {
            FillDataSet(ds, command, TableName, DatabaseKey, DefaultCommandType, cmdParams);
        }

        protected void FillDataSet(DataSet ds, string command, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            FillDataSet(ds, command, TableName, DatabaseKey, cmdType, cmdParams);
        }

        protected void FillDataSet(DataSet ds, string command, string tableName, params IDbDataParameter[] cmdParams)
        {
            FillDataSet(ds, command, tableName, DatabaseKey, DefaultCommandType, cmdParams);
        }

        protected void FillDataSet(DataSet ds, string command, string tableName, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            FillDataSet(ds, command, tableName, DatabaseKey, cmdType, cmdParams);
        }

        /// <summary>
        /// Fills the table through the data access object (cleared first when ClearOnFillDataSet)
        /// and makes the DataSet current.
        /// </summary>
        protected virtual void FillDataSet(DataSet ds, string command, string tableName, string databaseKey, CommandType cmdType, params IDbDataParameter[] cmdParams)
        {
            // A new DataSet made here reaches the caller only through the DataSet property, since
            // ds is passed by value.
            if (ds == null) ds = CreateDataSet();
            GetDataAccessObject(databaseKey).FillDataSet(ds, command, tableName, cmdType, cmdParams, ClearOnFillDataSet);
            // Done before the rows are handed out, so rows added after the fill get -1, -2 and so
            // on as temporary keys.
            if (AutoIncrementCustom) SetAutoIncrement(ds, tableName);
            // Row 0 becomes DataRow and raiseEvents is false, so a fill sends no Retrieved state
            // change to children.
            SetCurrentDataSet(ds, tableName, true, false, 0);
            // Runs after DataSet, DataRow and RowNum point at the new data.
            HookPostGetData();
        }

        protected virtual void FillDataTable(DataSet ds, string command, string tableName, string databaseKey, CommandType cmdType, IDbDataParameter[] cmdParams)
        {
            // Same as FillDataSet, including making the DataSet current.
            FillDataSet(ds, command, tableName, databaseKey, cmdType, cmdParams);
        }

        /// <summary>Called after a fill made the data current.</summary>
        protected virtual void HookPostGetData()
        {
        }

        /// <summary>
        /// Makes the DataSet current. For this object's own table, row rowNumber becomes the
        /// DataRow; other tables leave the DataRow as it is.
        /// </summary>
        public virtual void SetCurrentDataSet(DataSet ds, string tableName, bool setRequiredFields, bool raiseEvents, int rowNumber)
        {
            DataSet = ds;
            CurrentTableName = tableName;
            // Names are compared without case, so "orders" selects the current row of a table
            // named "Orders".
            if (string.Equals(tableName, TableName, StringComparison.OrdinalIgnoreCase))
            {
                DataTable dt = ds == null ? null : ds.Tables[tableName];
                RowNum = rowNumber;
                // RowNum keeps the number asked for even when out of range: with 3 rows, rowNumber
                // 3 gives RowNum 3 and a null DataRow.
                DataRow = (dt != null && rowNumber >= 0 && rowNumber < dt.Rows.Count) ? dt.Rows[rowNumber] : null;
            }
            // The Retrieved event carries the key of DataRow, which for another table is still the
            // row of this object's own table.
            if (raiseEvents) CallStateChange(mmBusinessState.Retrieved, tableName);
        }

        public void SetCurrentDataSet(DataSet ds, string tableName, bool setRequiredFields, bool raiseEvents)
        {
            // Row 0 becomes current.
            SetCurrentDataSet(ds, tableName, setRequiredFields, raiseEvents, 0);
        }

        public void SetCurrentDataSet(DataSet ds, string tableName)
        {
            // Row 0 becomes current and no event is raised.
            SetCurrentDataSet(ds, tableName, true, false, 0);
        }

        public DataSet GetEmptyDataSet()
        {
            return GetEmptyDataSet(null, TableName, DatabaseKey);
        }

        /// <summary>Gets the structure of the table without rows and makes it current.</summary>
        public virtual DataSet GetEmptyDataSet(DataSet ds, string tableName, string databaseKey)
        {
            // ds is passed by reference, so a DataSet created or replaced in GetEmptyDataTable is
            // what gets made current and returned.
            GetEmptyDataTable(ref ds, tableName, GetDataAccessObject(databaseKey));
            SetCurrentDataSet(ds, tableName, true, false, 0);
            return ds;
        }

        public virtual void GetEmptyDataTable(ref DataSet ds, string tableName, mmDataAccessBase dataAccess)
        {
            if (ds == null) ds = CreateDataSet();
            // Only this object's own table maps to PhysicalDbcObjectName; any other table name is
            // used as the database name as given.
            string physicalName = tableName == TableName ? PhysicalDbcObjectName : tableName;
            // The DataSet the data access object returns replaces the caller's through the ref
            // parameter.
            ds = dataAccess.GetEmptyDataSet(ds, tableName, physicalName, null);
        }

        /// <summary>Loads the row with the primary key value and makes it the DataRow.</summary>
        public virtual bool LoadRow(object pk)
        {
            mmDataAccessBase da = GetDataAccessObject();
            // The parameter is the prefix character alone or, when the data access object includes
            // names, prefix plus key column; if the prefix were @ and the key OrderID, this gives
            // @OrderID.
            string paramName = da.ParameterPrefixChar + (da.ParameterNameIncluded ? PrimaryKey : "");
            // Only the table name is delimited; the key column goes in as written and the key
            // value travels as a parameter.
            string command = "SELECT * FROM " + da.DeriveDelimitedDbcObjectName(PhysicalDbcObjectName) + " WHERE " + PrimaryKey + " = " + paramName;
            // GetDataSet replaces the current DataSet with one that holds only this row, and the
            // result is false when no row matched.
            return StoreDataRow(GetDataSet(command, TableName, DatabaseKey, CommandType.Text, da.CreateParameter(paramName, pk)));
        }

        /// <summary>Makes the first row of the table the DataRow; false when there is none.</summary>
        public virtual bool StoreDataRow(DataSet ds)
        {
            DataTable dt = ds == null ? null : ds.Tables[TableName];
            // RowNum is left as it was even though DataRow now points at row 0.
            DataRow = (dt != null && dt.Rows.Count > 0) ? dt.Rows[0] : null;
            return DataRow != null;
        }

        public virtual bool StoreDataRow(DataView dv)
        {
            // A null view gives false without changing DataRow.
            if (dv == null) return false;
            DataRow = dv.Count > 0 ? dv[0].Row : null;
            return DataRow != null;
        }

        public mmBindingList<T> CreateEntityList<T>() where T : mmBusinessEntity, new()
        {
            // Uses TableName.
            return CreateEntityList<T>(TableName);
        }

        /// <summary>The rows of the table (not deleted) as entities of this object.</summary>
        public virtual mmBindingList<T> CreateEntityList<T>(string tableName) where T : mmBusinessEntity, new()
        {
            mmBindingList<T> list = new mmBindingList<T>();
            DataTable dt = DataSet == null ? null : DataSet.Tables[tableName];
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Deleted and detached rows are skipped because they no longer take part in
                    // the table's current data.
                    if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) continue;
                    // Each entity gets the table's row and this business object, so it reads and
                    // writes through the DataSet.
                    T entity = new T();
                    entity.SetDataRow(row);
                    entity.SetBusinessObject(this);
                    list.Add(entity);
                }
            }
            return list;
        }

        public virtual mmBindingList<T> CreateEmptyEntityList<T>()
        {
            // Touches neither DataSet nor DataRow.
            return new mmBindingList<T>();
        }

        /// <summary>Numbers new rows of the primary key column -1, -2, ... until they are saved.</summary>
        public virtual void SetAutoIncrement(DataSet ds, string tableName)
        {
            DataTable dt = ds.Tables[tableName];
            // Nothing is set when the table is missing, PrimaryKey is empty or the table has no
            // column of that name.
            if (dt != null && !mmString.Empty(PrimaryKey) && dt.Columns.Contains(PrimaryKey))
            {
                SetAutoIncrement(dt.Columns[PrimaryKey]);
            }
        }

        public virtual void SetAutoIncrement(DataColumn column)
        {
            column.AutoIncrement = true;
            // With seed and step -1 the first new row gets -1, the next -2, the third -3.
            column.AutoIncrementSeed = -1;
            column.AutoIncrementStep = -1;
        }
        #endregion

        #region Navigation and keys
        public virtual object GetPrimaryKeyValue(DataRow dr)
        {
            // Deleted or detached rows, an empty PrimaryKey and a missing column all give null; an
            // empty column gives DBNull.Value, not null.
            if (!HasValues(dr) || mmString.Empty(PrimaryKey) || !dr.Table.Columns.Contains(PrimaryKey)) return null;
            return dr[PrimaryKey];
        }

        /// <summary>Key value of the current row of the table, or of its first row.</summary>
        public virtual object GetPrimaryKeyValue(string tableName)
        {
            DataTable dt = DataSet == null ? null : DataSet.Tables[tableName];
            // DataRow counts only when it belongs to this table; otherwise the first row is used,
            // and a deleted first row gives null.
            if (DataRow != null && DataRow.Table == dt) return GetPrimaryKeyValue(DataRow);
            return (dt != null && dt.Rows.Count > 0) ? GetPrimaryKeyValue(dt.Rows[0]) : null;
        }

        public virtual object[] GetPrimaryKeyValues(DataRow dr)
        {
            // Values come back in the order of PrimaryKeys, or null when there are none or the row
            // has no values.
            if (!HasValues(dr) || PrimaryKeys == null || PrimaryKeys.Length == 0) return null;
            object[] values = new object[PrimaryKeys.Length];
            for (int i = 0; i < PrimaryKeys.Length; i++)
            {
                values[i] = dr[PrimaryKeys[i]];
            }
            return values;
        }

        private static bool HasValues(DataRow dr)
        {
            // A deleted row's current values can no longer be read, and a detached row is outside
            // the table, so both count as having no key.
            return dr != null && dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached;
        }

        public virtual void NavigatingData(mmBusinessEntity entity)
        {
            // Raised before DataRow moves: with an entity its row's key is sent, without one the
            // key of the current row.
            CallStateChange(mmBusinessState.Navigating, TableName, entity == null ? DataRow : entity.GetDataRow());
        }

        public virtual void NavigatedData(mmBusinessEntity entity)
        {
            // A null entity leaves DataRow in place and the event carries that row.
            if (entity != null) DataRow = entity.GetDataRow();
            CallStateChange(mmBusinessState.Navigated, TableName, DataRow);
        }

        public virtual void NavigatedData(DataRowView rowView)
        {
            // The event names the row view's own table, which can differ from TableName; RowNum is
            // not updated.
            DataRow = rowView.Row;
            CallStateChange(mmBusinessState.Navigated, rowView.Row.Table.TableName, DataRow);
        }
        #endregion

        #region New rows
        public DataRow NewRow()
        {
            // Uses the current DataSet, creating it if needed, and the stored DefaultValues.
            return NewRow(GetCurrentDataSet(), TableName, DefaultValues);
        }

        public DataRow NewRow(DataSet ds, string tableName)
        {
            return NewRow(ds, tableName, DefaultValues);
        }

        /// <summary>
        /// Adds a row with the default values to the table (whose structure is fetched when the
        /// DataSet lacks it) and makes it the DataRow.
        /// </summary>
        public virtual DataRow NewRow(DataSet ds, string tableName, object defaultValues)
        {
            // A missing table's structure is fetched first, and ds may be replaced by that call.
            if (!ds.Tables.Contains(tableName)) GetEmptyDataTable(ref ds, tableName, GetDataAccessObject());
            // The values are kept on the object, so a later NewRow() without values repeats them.
            DefaultValues = defaultValues;
            // Adding is sent before the row exists and carries the key of the row current until
            // now.
            CallStateChange(mmBusinessState.Adding, tableName);

            DataTable dt = ds.Tables[tableName];
            // NewTableRow also moves DataRow and RowNum to the new row.
            DataRow dr = NewTableRow(dt);
            DataSet = ds;
            CurrentTableName = tableName;
            // Runs after the DefaultValues copy and after the row is in the table, so it can
            // overwrite those values.
            HookSetDefaultValues(dr);

            // Added carries the new row's key, which with AutoIncrementCustom is a negative
            // temporary value; children store it as ParentKeyValue and may add their own row.
            CallStateChange(mmBusinessState.Added, tableName, dr);
            return dr;
        }

        /// <summary>
        /// Adds a row to the table, setting each column that DefaultValues has a property for,
        /// and makes it the DataRow.
        /// </summary>
        public virtual DataRow NewTableRow(DataTable dt)
        {
            DataRow dr = dt.NewRow();
            if (DefaultValues != null)
            {
                foreach (PropertyInfo pi in DefaultValues.GetType().GetProperties())
                {
                    // A property matches a column only by name; a null value becomes DBNull. For
                    // example, Status = "Open" and Notes = null set Status to "Open" and Notes to
                    // DBNull, and properties with no column are ignored.
                    if (dt.Columns.Contains(pi.Name)) dr[pi.Name] = pi.GetValue(DefaultValues, null) ?? DBNull.Value;
                }
            }
            // The row is added before RowNum is read, so IndexOf finds it, usually as the last
            // index.
            dt.Rows.Add(dr);
            DataRow = dr;
            RowNum = dt.Rows.IndexOf(dr);
            HookPostAddNewRow(dr);
            return dr;
        }

        public virtual mmBusinessEntity NewBusinessEntity(object defaultValues)
        {
            // Always a plain mmBusinessEntity, whatever entity type the table is used with
            // elsewhere.
            mmBusinessEntity entity = new mmBusinessEntity();
            entity.SetDataRow(NewRow(GetCurrentDataSet(), TableName, defaultValues));
            entity.SetBusinessObject(this);
            return entity;
        }

        protected virtual void HookPostAddNewRow(DataRow dataRow)
        {
        }

        protected internal virtual void HookSetDefaultValues(DataRow dataRow)
        {
        }
        #endregion

        #region Saving
        public virtual bool PreSaveProcessing()
        {
            return true;
        }

        public mmSaveDataResult SaveRow()
        {
            // Saves every change in the table, not only DataRow.
            return SaveDataSet(GetCurrentDataSet(), TableName);
        }

        public mmSaveDataResult SaveDataSet(DataSet ds)
        {
            // Uses TableName.
            return SaveDataSet(ds, TableName);
        }

        /// <summary>
        /// Checks the rules (unless a parent did), saves the table and then the children, in one
        /// transaction when AutoUseTransactions is set.
        /// </summary>
        public virtual mmSaveDataResult SaveDataSet(DataSet ds, string tableName)
        {
            mmSaveDataResult result = mmSaveDataResult.RulesPassed;
            // The parent's key is written before the rules run, so the rules see it.
            PopulateForeignParentKeyField();
            if (!RulesCheckedByParent)
            {
                if (BusinessRuleObj.AutoClearRules) BusinessRuleObj.ClearAll();
                result = CheckRules(this, ds, tableName);
            }
            else
            {
                // The parent's check counts for one save only; the next save checks again.
                RulesCheckedByParent = false;
            }
            // Broken rules stop before any database work; warnings go on to the save.
            if (result == mmSaveDataResult.RulesBroken) return result;

            bool transactionStarted = false;
            // SaveData sets transactionStarted only if it began the transaction itself.
            mmSaveDataResult saveResult = SaveData(ds, tableName, DatabaseKey, null, ref transactionStarted);
            // SaveData returns Exception only when the exception was handled; then no Saved event
            // is raised and the children are not saved.
            if (saveResult != mmSaveDataResult.Exception)
            {
                CallStateChange(mmBusinessState.Saved, tableName);
                // Children run inside this transaction, since they joined it through
                // TransactionStateChange when it began.
                saveResult = SaveChildBusinessObjects(saveResult);
            }
            if (transactionStarted)
            {
                // Warnings still commit; broken child rules or an exception roll back everything
                // done since the transaction began.
                if (saveResult == mmSaveDataResult.RulesBroken || saveResult == mmSaveDataResult.Exception) TransactionRollback();
                else TransactionCommit();
            }
            // For example, own rules Warnings and a save that passes return Warnings; a child's
            // Broken or Exception overrides them.
            return saveResult == mmSaveDataResult.RulesPassed ? result : saveResult;
        }

        public virtual mmSaveDataResult SaveEntityList()
        {
            // Saves the table of the current DataSet, with all its changes.
            return SaveDataSet(DataSet, TableName);
        }

        public virtual mmSaveDataResult SaveEntity(mmBusinessEntity entity)
        {
            // Setting DataRow first makes the state-change events carry this entity's key; the
            // whole table is still saved.
            DataRow = entity.GetDataRow();
            return SaveDataSet(DataSet, TableName);
        }

        /// <summary>
        /// Sends the changes of the table to the data access object (through its adapter).
        /// Exceptions go to HandleException and are thrown again unless it handled them.
        /// </summary>
        public virtual mmSaveDataResult SaveData(DataSet ds, string tableName, string databaseKey, IDbDataAdapter dbAdapter, ref bool transactionStarted)
        {
            // Without a DataSet, the table or changes, RulesPassed comes back with no event,
            // transaction or database call.
            if (ds == null || !ds.Tables.Contains(tableName) || !IsChanged(ds.Tables[tableName])) return mmSaveDataResult.RulesPassed;

            mmDataAccessBase da = GetDataAccessObject(databaseKey);
            try
            {
                // A child that has joined its parent's transaction finds one in progress and does
                // not begin its own.
                if (AutoUseTransactions && !da.IsTransactionInProgress())
                {
                    TransactionBegin(databaseKey);
                    transactionStarted = true;
                }
                // Raised after any transaction has begun, so subscribers act inside it.
                CallStateChange(mmBusinessState.Saving, tableName);
                da.UpdateSelectStatement = UpdateSelectStatement;
                // The caller's adapter is used when given, otherwise one from the data access
                // object.
                RowsUpdatedOnSave = da.SaveDataSet(ds, tableName, PrimaryKey, RetrieveAutoIncrementPK, dbAdapter ?? (IDbDataAdapter)da.CreateDataAdapter());
                HasChanges = false;
            }
            catch (Exception e)
            {
                HandleException(e);
                // A bare throw keeps the original stack trace; only handled exceptions turn into
                // an Exception result.
                if (!ExceptionHandled) throw;
                return mmSaveDataResult.Exception;
            }
            return mmSaveDataResult.RulesPassed;
        }

        /// <summary>Saves the children marked AutoSaveOnParentSaved, keeping the worst result.</summary>
        protected virtual mmSaveDataResult SaveChildBusinessObjects(mmSaveDataResult result)
        {
            foreach (mmBusinessObject child in RefBizObj)
            {
                // Children not marked AutoSaveOnParentSaved are left for their own saves.
                if (!child.AutoSaveOnParentSaved) continue;
                // The child's own SaveDataSet runs, skipping its rule check when this object's
                // CheckRules marked it.
                mmSaveDataResult childResult = child.SaveEntityList();
                // Every Broken or Exception overwrites the result, so of several failing children
                // the last one decides which of the two comes back.
                if (childResult == mmSaveDataResult.RulesBroken || childResult == mmSaveDataResult.Exception)
                {
                    result = childResult;
                }
                else if (childResult == mmSaveDataResult.RuleWarnings && result == mmSaveDataResult.RulesPassed)
                {
                    result = childResult;
                }
            }
            return result;
        }

        public override bool IsChanged()
        {
            // HasChanges alone makes the object changed, even with no row changes.
            if (HasChanges) return true;
            if (DataSet != null && DataSet.Tables.Contains(TableName) && IsChanged(DataSet.Tables[TableName])) return true;
            // Every registered child is asked, whether or not it is saved with this object, and
            // each asks its own children.
            foreach (mmBusinessObject child in RefBizObj)
            {
                if (child.IsChanged()) return true;
            }
            return false;
        }

        public virtual bool IsChanged(DataTable dt)
        {
            // GetChanges returns null when no row is added, modified or deleted.
            return dt.GetChanges() != null;
        }

        /// <summary>Writes the parent's key into the foreign key field of the rows.</summary>
        public virtual void PopulateForeignParentKeyField()
        {
            // Skipped until a parent state change has brought a non-null key.
            if (!mmString.Empty(ForeignParentKeyField) && ParentKeyValue != null)
            {
                PopulateKeyField(ForeignParentKeyField, ParentKeyValue, TableName);
            }
        }

        protected virtual void PopulateKeyField(string keyField, object keyValue, string tableName)
        {
            DataTable dt = DataSet == null ? null : DataSet.Tables[tableName];
            // A missing table or column leaves the rows untouched.
            if (dt == null || !dt.Columns.Contains(keyField)) return;
            foreach (DataRow row in dt.Rows)
            {
                // Only differing values are written, so rows that already hold the key are not
                // marked modified; boxed values of different types, such as int 5 and long 5,
                // count as different and are written.
                if (row.RowState != DataRowState.Deleted && !keyValue.Equals(row[keyField])) row[keyField] = keyValue;
            }
        }
        #endregion

        #region Deleting and cancelling
        public virtual bool Delete(object primaryKeyValue)
        {
            return Delete(primaryKeyValue, TableName);
        }

        /// <summary>Deletes the row with the key value, loading it first when it is not in the table.</summary>
        public virtual bool Delete(object primaryKeyValue, string tableName)
        {
            DataRow dr = null;
            DataTable dt = DataSet == null ? null : DataSet.Tables[tableName];
            if (dt != null)
            {
                // A single-column key of the DataTable wins; with no key or a key of several
                // columns PrimaryKey is used.
                string keyField = dt.PrimaryKey.Length == 1 ? dt.PrimaryKey[0].ColumnName : PrimaryKey;
                foreach (DataRow row in dt.Rows)
                {
                    // Values are compared as strings, so a key of 5 finds a row holding "5".
                    if (HasValues(row) && dt.Columns.Contains(keyField) && row[keyField].ToString() == primaryKeyValue.ToString())
                    {
                        dr = row;
                        break;
                    }
                }
            }
            // Only this object's own table is loaded from the database, and LoadRow replaces the
            // current DataSet with one that holds only that row.
            if (dr == null && tableName == TableName && LoadRow(primaryKeyValue)) dr = DataRow;
            // A row not found anywhere gives Delete(null), which returns false.
            return Delete(dr);
        }

        public virtual bool Delete(DataRow dr)
        {
            if (dr == null) return false;
            string tableName = dr.Table.TableName;
            // Deleting is sent while the row's key can still be read; children with
            // AutoDeleteOnParentDeleted delete their rows here, before this row.
            CallStateChange(mmBusinessState.Deleting, tableName, dr);
            bool deleted = DeleteRow(dr);
            // Deleted carries the key of DataRow, which is null when DataRow is the row just
            // deleted.
            if (deleted) CallStateChange(mmBusinessState.Deleted, tableName);
            return deleted;
        }

        /// <summary>
        /// Marks the row deleted and, with ImmediateDelete, saves the table at once. A failed
        /// save is left in Exception.
        /// </summary>
        protected internal virtual bool DeleteRow(DataRow dr)
        {
            if (dr == null) return false;
            DataTable dt = dr.Table;
            // A row that was only added is removed from the table at once and is never sent to the
            // database.
            dr.Delete();
            // The save result is not returned, so true comes back even if that save failed.
            if (ImmediateDelete) SaveDeletedRows(dt);
            return true;
        }

        public virtual void DeleteAll()
        {
            DataTable dt = DataSet == null ? null : DataSet.Tables[TableName];
            if (dt != null) DeleteAllTableRows(dt);
        }

        public virtual void DeleteAllTableRows(DataTable dt)
        {
            // Select() returns an array of the current rows, so rows can be deleted while looping
            // and rows already deleted are not visited.
            foreach (DataRow row in dt.Select())
            {
                row.Delete();
            }
            if (ImmediateDelete) SaveDeletedRows(dt);
        }

        private void SaveDeletedRows(DataTable dt)
        {
            bool transactionStarted = false;
            // Same transaction rule as SaveDataSet: a transaction begun here is rolled back only
            // on an Exception result.
            mmSaveDataResult result = SaveData(dt.DataSet, dt.TableName, DatabaseKey, null, ref transactionStarted);
            if (transactionStarted)
            {
                if (result == mmSaveDataResult.Exception) TransactionRollback();
                else TransactionCommit();
            }
        }

        /// <summary>Undoes the changes of the table since it was last saved or filled.</summary>
        public override void Cancel()
        {
            // Children with AutoCancelOnParentCancel cancel their own tables when the Canceled
            // event below arrives.
            CallStateChange(mmBusinessState.Canceling, TableName);
            // RejectChanges drops added rows, restores deleted ones and returns modified rows to
            // their original values, so DataRow can end up detached.
            if (DataSet != null && DataSet.Tables.Contains(TableName)) DataSet.Tables[TableName].RejectChanges();
            CallStateChange(mmBusinessState.Canceled, TableName);
        }

        public virtual void CancelEntity(mmBusinessEntity entity)
        {
            DataRow dr = entity == null ? null : entity.GetDataRow();
            // A null entity or one without a row does nothing and raises no event.
            if (dr == null) return;
            string tableName = dr.Table.TableName;
            CallStateChange(mmBusinessState.Canceling, tableName, dr);
            // Only this row is restored; the rest of the table keeps its changes.
            dr.RejectChanges();
            CallStateChange(mmBusinessState.Canceled, tableName);
        }

        public virtual void CancelEntityList()
        {
            // Cancels the whole table.
            Cancel();
        }

        public virtual bool DeleteEntity(mmBusinessEntity entity)
        {
            // A null entity passes a null row, which gives false.
            return Delete(entity == null ? null : entity.GetDataRow());
        }
        #endregion

        #region Exceptions
        /// <summary>
        /// Keeps the exception. A concurrency conflict is handled with a message for the user;
        /// other exceptions roll back automatic transactions and stay unhandled.
        /// </summary>
        public override void HandleException(Exception e)
        {
            Exception = e;
            // Every new exception starts unhandled; only the concurrency path below sets it true.
            ExceptionHandled = false;
            DBConcurrencyException concurrencyException = e as DBConcurrencyException;
            if (concurrencyException != null)
            {
                HandleConcurrencyException(concurrencyException);
            }
            else
            {
                // Drops any message left from an earlier conflict.
                ConcurrencyExceptionMsg = null;
                // A concurrency conflict is not rolled back here; SaveDataSet rolls it back when
                // SaveData returns Exception.
                if (AutoUseTransactions) TransactionRollback();
            }
        }

        protected virtual void HandleConcurrencyException(DBConcurrencyException e)
        {
            mmConcurrencyExceptionMessage msg = mmAppBase.Factory.CreateConcurrencyExceptionMsg();
            // A deleted row in the conflict means a delete ran into a row changed in the meantime.
            if (e.Row != null && e.Row.RowState == DataRowState.Deleted)
            {
                msg.ExceptionType = mmConcurrencyExceptionType.DeleteOnUpdateConflict;
                msg.CompleteMessage = "The original record was changed.  Do you want to delete the current record?";
            }
            else
            {
                msg.ExceptionType = mmConcurrencyExceptionType.MultipleUpdateConflict;
                // The factory's preface and prompt texts are joined around the word data.
                msg.CompleteMessage = msg.PrefaceMessage + "data\n\n" + msg.PromptMessage;
            }
            ConcurrencyExceptionMsg = msg;
            // Makes SaveData return Exception instead of throwing, so the caller can show the
            // message.
            ExceptionHandled = true;
        }

        public void ResolveConcurrency()
        {
            // Keeps the user's changes.
            ResolveConcurrency(true);
        }

        /// <summary>
        /// Keeps the conflicting row's changes for the next save, or undoes them.
        /// </summary>
        public virtual void ResolveConcurrency(bool preserveChanges)
        {
            DBConcurrencyException e = Exception as DBConcurrencyException;
            // With preserveChanges false the row's changes are rejected; with true the row stays
            // as it is for the next save.
            if (e != null && e.Row != null && !preserveChanges) e.Row.RejectChanges();
            Exception = null;
            ConcurrencyExceptionMsg = null;
        }
        #endregion

        #region State changes
        public void CallStateChange(mmBusinessState bizState)
        {
            CallStateChange(bizState, CurrentTableName);
        }

        public void CallStateChange(mmBusinessState bizState, string tableName)
        {
            // Sends the key of DataRow.
            CallStateChange(bizState, tableName, DataRow);
        }

        public virtual void CallStateChange(mmBusinessState bizState, string tableName, DataRow dr)
        {
            // Both key forms come from the row; a deleted, detached or null row gives null for
            // each.
            OnStateChange(bizState, tableName, GetPrimaryKeyValue(dr), GetPrimaryKeyValues(dr));
        }

        protected virtual void OnStateChange(mmBusinessState bizState, string tableName, object primaryKeyValue, object[] primaryKeyValues)
        {
            // With no subscribers nothing happens.
            if (StateChange != null) StateChange(this, CreateStateChangeEventArgs(bizState, tableName, primaryKeyValue, primaryKeyValues));
        }

        protected virtual mmBusinessStateChangeEventArgs CreateStateChangeEventArgs(mmBusinessState bizState, string tableName, object primaryKeyValue, object[] primaryKeyValues)
        {
            // A derived class can override this to send its own event arguments.
            return new mmBusinessStateChangeEventArgs(bizState, tableName, primaryKeyValue, primaryKeyValues);
        }

        /// <summary>The child follows the state changes and transactions of this object.</summary>
        public virtual void RegisterChildBizObj(mmBusinessObject childObject)
        {
            // Registering the same child twice subscribes its handlers twice, so each event
            // reaches it twice.
            RefBizObj.Add(childObject);
            childObject.ParentBizObj = this;
            StateChange += childObject.StateChangeHandler;
            TransactionStateChange += childObject.TransactionStateChangeHandler;
        }

        /// <summary>
        /// Handles a parent's state change: keeps its key, applies the Auto*OnParent* settings
        /// and calls the matching HookParent* method.
        /// </summary>
        public virtual void StateChangeHandler(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            // A parent that is not an mmBusinessObject reaches the hooks as null.
            mmBusinessObject parent = bizObj as mmBusinessObject;
            // Stored for every state, including those the switch ignores, so ParentKeyValue
            // follows whatever row the parent's last event carried.
            ParentKeyValue = e.PrimaryKeyValue;
            ParentKeyValues = e.PrimaryKeyValues;
            ParentState = e.State;
            switch (e.State)
            {
                case mmBusinessState.Added:
                    // An added parent gets a new child row, or else an empty child table, before
                    // the hook runs.
                    if (AutoNewOnParentAdded) NewRow();
                    else if (AutoEmptyOnParentAdded) GetEmptyDataSet();
                    HookParentAdded(parent, e);
                    break;
                case mmBusinessState.Canceled:
                    if (AutoCancelOnParentCancel) Cancel();
                    HookParentCanceled(parent, e);
                    break;
                case mmBusinessState.Deleting:
                    // The hook runs before DeleteAll, so it still sees the child rows; with
                    // ImmediateDelete the child deletions reach the database before the parent's
                    // row.
                    HookParentDeleting(parent, e);
                    if (AutoDeleteOnParentDeleted) DeleteAll();
                    break;
                case mmBusinessState.Retrieved:
                    HookParentRetrieved(parent, e);
                    break;
                case mmBusinessState.Navigated:
                    HookParentNavigated(parent, e);
                    break;
            }
        }

        protected virtual void HookParentAdded(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e) { }
        protected virtual void HookParentCanceled(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e) { }
        protected virtual void HookParentDeleting(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e) { }
        protected virtual void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e) { }
        protected virtual void HookParentNavigated(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e) { }
        #endregion

        #region Transactions
        public IDbTransaction TransactionBegin()
        {
            return TransactionBegin(DatabaseKey);
        }

        /// <summary>Begins a transaction that the children join.</summary>
        public virtual IDbTransaction TransactionBegin(string databaseKey)
        {
            IDbConnection conn;
            IDbTransaction tran;
            bool connOpen;
            // The data access object of that key opens the transaction and hands back its
            // connection and transaction.
            GetDataAccessObject(databaseKey).TransactionBegin(out conn, out tran, out connOpen);
            // Begin carries the connection and transaction so children on the same key can join
            // them.
            OnTransactionStateChange(mmTransactionState.Begin, databaseKey, conn, tran);
            return tran;
        }

        public virtual void TransactionCommit()
        {
            mmDataAccessBase da = GetDataAccessObject();
            // PreCommit is sent while the transaction is still open.
            OnTransactionStateChange(mmTransactionState.PreCommit, DatabaseKey, da.GetConnection(), da.GetTransaction());
            da.TransactionCommit();
            // Commit is sent after the database commit, so children release their joined
            // transaction only once it is done.
            OnTransactionStateChange(mmTransactionState.Commit, DatabaseKey, null, null);
        }

        public void TransactionRollback()
        {
            TransactionRollback(DatabaseKey);
        }

        public virtual void TransactionRollback(string databaseKey)
        {
            mmDataAccessBase da = GetDataAccessObject(databaseKey);
            // The database rollback runs only when a transaction is in progress, but the Rollback
            // event is always sent so children clear their state.
            if (da.IsTransactionInProgress()) da.TransactionRollback();
            OnTransactionStateChange(mmTransactionState.Rollback, databaseKey, null, null);
        }

        protected virtual void OnTransactionStateChange(mmTransactionState state, string databaseKey, IDbConnection conn, IDbTransaction trx)
        {
            if (TransactionStateChange != null) TransactionStateChange(this, new mmTransactionStateChangeEventArgs(state, databaseKey, conn, trx));
        }

        protected virtual void OnTransactionStateChange(mmTransactionState state, string databaseKey, IDbConnection conn, TransactionScope trxScope, IList<mmOriginalObjectState> stateEntries)
        {
            if (TransactionStateChange != null) TransactionStateChange(this, new mmTransactionStateChangeEventArgs(state, databaseKey, conn, null, trxScope, stateEntries));
        }

        /// <summary>
        /// A child joins its parent's transaction on the same database and lets go of it when
        /// the parent commits or rolls back.
        /// </summary>
        public virtual void TransactionStateChangeHandler(mmBusinessObject bizObj, mmTransactionStateChangeEventArgs e)
        {
            // Keys are compared as strings, so a child with an empty key ignores a parent whose
            // key is null.
            if (e.DatabaseKey != DatabaseKey) return;
            switch (e.State)
            {
                case mmTransactionState.Begin:
                    // Joins the parent's connection and transaction so the child's saves run
                    // inside them.
                    if (!EntityFramework) GetDataAccessObject().TransactionBegin(e.Connection, e.Transaction);
                    HookParentTransactionBegin(bizObj, e);
                    break;
                case mmTransactionState.Commit:
                    // Commit has no hook; the child only lets go of the transaction.
                    if (!EntityFramework) GetDataAccessObject().TransactionClear();
                    break;
                case mmTransactionState.Rollback:
                    // The hook runs before the transaction is cleared, so it can still see it.
                    HookParentTransactionRollback(bizObj, e);
                    if (!EntityFramework) GetDataAccessObject().TransactionClear();
                    break;
            }
        }

        protected virtual void HookParentTransactionBegin(mmBusinessObject bizObj, mmTransactionStateChangeEventArgs e) { }
        protected virtual void HookParentTransactionRollback(mmBusinessObject bizObj, mmTransactionStateChangeEventArgs e) { }
        #endregion

        #region Remote (WCF) saving of children with the parent
        /// <summary>Tells the data service how to save the table.</summary>
        public virtual void SetTableExtendedProperties(DataTable dt, string updateSelectStatement, string primaryKeyName, bool retrieveAutoIncrementPK)
        {
            // A null statement is stored as an empty string.
            dt.ExtendedProperties["UpdateSelectStatement"] = updateSelectStatement ?? "";
            dt.ExtendedProperties["PrimaryKeyName"] = primaryKeyName;
            dt.ExtendedProperties["RetrievePK"] = retrieveAutoIncrementPK;
        }

        /// <summary>
        /// Puts a copy of this child's table into the parent's DataSet, flagged so the data
        /// service saves it in the parent's transaction.
        /// </summary>
        public virtual void PrepDataTableForBubble()
        {
            DataTable dt = DataSet == null ? null : DataSet.Tables[TableName];
            // Skipped when this object has no table, there is no parent or parent DataSet, or the
            // parent already holds a table of that name.
            if (dt == null || ParentBizObj == null || ParentBizObj.DataSet == null || ParentBizObj.DataSet.Tables.Contains(TableName)) return;

            // Copy keeps the row states, so the data service sees which rows are added, changed or
            // deleted.
            DataTable copy = dt.Copy();
            copy.ExtendedProperties["ChildTable"] = true;
            if (!mmString.Empty(RemoteDataAccessClass)) copy.ExtendedProperties["DataAccessClass"] = RemoteDataAccessClass;
            if (!mmString.Empty(ForeignParentKeyField))
            {
                copy.ExtendedProperties["ForeignParentKeyField"] = ForeignParentKeyField;
                // The parent table's name is sent with the foreign key field, so the key can be
                // filled in when the rows are saved.
                copy.ExtendedProperties["ParentTableName"] = ParentBizObj.TableName;
            }
            SetTableExtendedProperties(copy, UpdateSelectStatement, PrimaryKey, RetrieveAutoIncrementPK);
            ParentBizObj.DataSet.Tables.Add(copy);
        }

        /// <summary>Gives a saved child table back to the child it came from.</summary>
        public virtual void BubbleDataTableDown(DataTable dt)
        {
            foreach (mmBusinessObject child in RefBizObj)
            {
                // Matched by table name; only the first matching child gets the table.
                if (child.TableName != dt.TableName) continue;
                DataSet ds = child.GetCurrentDataSet();
                // The child's old table is removed before the returned one is added, since a
                // DataSet cannot hold two tables of one name; dt must not still belong to another
                // DataSet.
                if (ds.Tables.Contains(dt.TableName)) ds.Tables.Remove(dt.TableName);
                ds.Tables.Add(dt);
                // The returned table becomes current with its first row as DataRow and no events
                // raised.
                child.SetCurrentDataSet(ds, dt.TableName, false, false);
                break;
            }
        }
        #endregion
    }
}
