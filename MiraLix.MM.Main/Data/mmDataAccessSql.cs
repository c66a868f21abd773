/*
 * Implements SQL Server data access over SqlClient: it builds commands, adapters and parameters,
 * fills and saves DataSets, runs transactions and reads schema and type information. Most work
 * shares one Connection and, while one runs, one Transaction; FillDataSet, GetEmptyDataSet,
 * SaveDataSet and TransactionBegin create that Connection on first need, and CreateCommand
 * attaches the Transaction to every new command. SaveDataSet sets DataAdapter, whose lazily built
 * CommandBuilder derives insert, update and delete commands from the select command, and
 * HandleRowUpdated copies server identity values back into inserted rows. Schema queries,
 * DatabaseVersion and stored procedure schema reads use short-lived connections of their own. A
 * transaction begun before a save makes the save's commands join it, and TransactionClear drops
 * both shared references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml;

using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Data
{
    /// <summary>
    /// Data access for SQL Server through SqlClient. The connection string comes from the
    /// database manager for the business object's database key (see GetConnectionString).
    /// </summary>
    [ToolboxItem(false)]
    public class mmDataAccessSql : mmDataAccessBase
    {
        #region Class-Level Declarations
        /// <summary>
        /// The defaults describe SQL Server's dialect: + joins strings, parameters are named with
        /// an @ prefix, object names are delimited with brackets, and primary keys are Int32.
        /// </summary>
        private string _concatChar = "+";
        private string _parameterPrefixChar = "@";
        private bool _parameterNameIncluded = true;
        private DbType _primaryKeyFieldType = DbType.Int32;
        private char _tableNameDelimitBegin = '[';
        private char _tableNameDelimitEnd = ']';
        private bool _supportsStoredProcedures = true;
        private bool _supportsRefreshData = true;
        private bool _supportsSchemaName = true;

        /// <summary>
        /// The builder belongs to one adapter, so the two fields are kept in step by the
        /// DataAdapter setter.
        /// </summary>
        private SqlDataAdapter _dataAdapter;
        private SqlCommandBuilder _commandBuilder;

        /// <summary>
        /// Set by SaveDataSet and read by HandleRowUpdated; while empty, no identity value is read
        /// back.
        /// </summary>
        protected string PrimaryKeyName = "";
        #endregion

        public mmDataAccessSql()
        {
        }

        #region Properties
        /// <summary>
        /// Each property reads and writes the field above, so one instance can change its dialect
        /// settings without affecting other instances.
        /// </summary>
        public override string ConcatChar { get { return _concatChar; } set { _concatChar = value; } }
        public override string ParameterPrefixChar { get { return _parameterPrefixChar; } set { _parameterPrefixChar = value; } }
        public override bool ParameterNameIncluded { get { return _parameterNameIncluded; } set { _parameterNameIncluded = value; } }
        public override DbType PrimaryKeyFieldType { get { return _primaryKeyFieldType; } set { _primaryKeyFieldType = value; } }
        public override char TableNameDelimitBegin { get { return _tableNameDelimitBegin; } set { _tableNameDelimitBegin = value; } }
        public override char TableNameDelimitEnd { get { return _tableNameDelimitEnd; } set { _tableNameDelimitEnd = value; } }
        public override bool SupportsStoredProcedures { get { return _supportsStoredProcedures; } set { _supportsStoredProcedures = value; } }
        public override bool SupportsRefreshData { get { return _supportsRefreshData; } set { _supportsRefreshData = value; } }
        public override bool SupportsSchemaName { get { return _supportsSchemaName; } set { _supportsSchemaName = value; } }

        /// <summary>
        /// The connection shared by commands, adapters and transactions of this object.
        /// </summary>
        public SqlConnection Connection { get; set; }

        /// <summary>
        /// The transaction in progress, or null.
        /// </summary>
        protected SqlTransaction Transaction { get; set; }

        /// <summary>
        /// The adapter that saves and fills the DataSet; derived classes set its commands.
        /// </summary>
        public virtual SqlDataAdapter DataAdapter
        {
            get { return _dataAdapter; }
            set
            {
                _dataAdapter = value;
                // Dropping the builder makes the next CommandBuilder access build one for the new
                // adapter, so insert, update and delete commands never come from the previous
                // adapter's select command.
                _commandBuilder = null;
            }
        }

        /// <summary>
        /// Builds insert, update and delete commands from the adapter's select command.
        /// </summary>
        protected virtual SqlCommandBuilder CommandBuilder
        {
            get
            {
                // Built on first use; CreateInsertCommand, CreateUpdateCommand and
                // CreateDeleteCommand all share this builder and therefore derive from the same
                // select command.
                if (_commandBuilder == null)
                {
                    _commandBuilder = (SqlCommandBuilder)CreateCommandBuilder(DataAdapter);
                }
                return _commandBuilder;
            }
        }

        public override string DatabaseVersion
        {
            get
            {
                // A separate connection is opened, so reading the version leaves the shared
                // Connection and any transaction untouched; the using block disposes it even
                // though the return is inside.
                using (SqlConnection conn = CreateSqlConnection())
                {
                    conn.Open();
                    return conn.ServerVersion;
                }
            }
        }
        #endregion

        #region Connections
        public virtual SqlConnection CreateSqlConnection()
        {
            // Each call gives a new, unopened connection that the caller owns.
            return new SqlConnection(ConnectionString);
        }

        public override IDbConnection CreateConnection()
        {
            return CreateSqlConnection();
        }

        /// <summary>
        /// Opens and returns the shared connection when there is one; otherwise a new open
        /// connection that the caller closes.
        /// </summary>
        protected override IDbConnection OpenConnection()
        {
            if (Connection != null)
            {
                // The shared connection is opened when it is in any state other than Open and is
                // returned as is, so callers work on the same object.
                if (Connection.State != ConnectionState.Open) Connection.Open();
                return Connection;
            }
            SqlConnection conn = CreateSqlConnection();
            conn.Open();
            return conn;
        }

        public override IDbConnection GetConnection()
        {
            return Connection;
        }

        public override IDbTransaction GetTransaction()
        {
            return Transaction;
        }
        #endregion

        #region Commands, adapters and parameters
        /// <summary>
        /// The command joins the transaction in progress.
        /// </summary>
        public override IDbCommand CreateCommand(string cmdText)
        {
            SqlCommand cmd = new SqlCommand(cmdText);
            // Only while a transaction runs does the command get a connection, taken from the
            // transaction because SqlClient requires a command's transaction to belong to its
            // connection; otherwise the connection stays null for the caller to set.
            if (Transaction != null)
            {
                cmd.Connection = Transaction.Connection;
                cmd.Transaction = Transaction;
            }
            return cmd;
        }

        public override IDbCommand CreateCommand(string cmdText, IDbConnection connection)
        {
            IDbCommand cmd = CreateCommand(cmdText);
            // The connection passed replaces the one CreateCommand may have set, and may be null;
            // any transaction CreateCommand attached stays on the command.
            cmd.Connection = connection;
            return cmd;
        }

        public override DbCommandBuilder CreateCommandBuilder(IDbDataAdapter dataAdapter)
        {
            // The cast means only a SqlDataAdapter is accepted; any other adapter type throws
            // InvalidCastException.
            return new SqlCommandBuilder((SqlDataAdapter)dataAdapter);
        }

        public override IDataAdapter CreateDataAdapter()
        {
            return new SqlDataAdapter();
        }

        /// <summary>
        /// A new adapter for the command, so the DataAdapter that saves keeps its commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter(IDbCommand command)
        {
            return new SqlDataAdapter((SqlCommand)command);
        }

        public override IDataAdapter CreateDataAdapter(string command, IDbConnection connection)
        {
            // The command is built through CreateCommand, so it joins the transaction in progress
            // before being bound to the connection passed.
            return CreateDataAdapter(CreateCommand(command, connection));
        }

        /// <summary>
        /// Built from the adapter's select command; null while the adapter has none.
        /// </summary>
        public override IDbCommand CreateInsertCommand()
        {
            return HasSelectCommand() ? CommandBuilder.GetInsertCommand() : null;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            return HasSelectCommand() ? CommandBuilder.GetUpdateCommand() : null;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            return HasSelectCommand() ? CommandBuilder.GetDeleteCommand() : null;
        }

        private bool HasSelectCommand()
        {
            // Guards both a missing adapter and an adapter without a select command, since the
            // builder can derive nothing from either.
            return DataAdapter != null && DataAdapter.SelectCommand != null;
        }

        public override IDbCommand CreateUpdateSelectCommand()
        {
            // UpdateSelectStatement comes from the base class; an empty statement gives null
            // instead of a command.
            return mmString.Empty(UpdateSelectStatement) ? null : CreateCommand(UpdateSelectStatement);
        }

        public override IDbDataParameter CreateParameter()
        {
            return new SqlParameter();
        }

        /// <summary>
        /// A null value is sent as a database null.
        /// </summary>
        public override IDbDataParameter CreateParameter(string name, object value)
        {
            // For example, CreateParameter("@Id", null) yields a parameter whose value is
            // DBNull.Value rather than null.
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        /// <summary>
        /// Commands are written in SQL Server syntax (@name), so there is nothing to translate.
        /// </summary>
        public override void TranslateParameters(IDbCommand cmd)
        {
        }

        public override string ConfigureInsertForAutoIncrement(string insertCommand)
        {
            // Identity values are read after each insert by HandleRowUpdated, so the insert text
            // is returned unchanged.
            return insertCommand;
        }
        #endregion

        #region Execution
        public virtual object ExecScalar(string command, CommandType cmdType, params IDbDataParameter[] dataParams)
        {
            IDbCommand cmd = CreateCommand(command);
            cmd.CommandType = cmdType;
            // Parameters are added in array order; a null array adds none.
            if (dataParams != null)
            {
                foreach (IDbDataParameter param in dataParams)
                {
                    cmd.Parameters.Add(param);
                }
            }
            return ExecScalar(cmd);
        }

        public virtual object ExecScalar(string command, IDbDataParameter dataParam)
        {
            // A null dataParam gives an array holding one null element, not a null array.
            return ExecScalar(command, new IDbDataParameter[] { dataParam });
        }

        public override XmlReader ExecXmlReader(string command)
        {
            // OpenConnection supplies the shared connection or a new open one, because the
            // returned reader needs an open connection while it is read.
            SqlCommand cmd = (SqlCommand)CreateCommand(command, OpenConnection());
            cmd.CommandTimeout = CommandTimeout;
            return cmd.ExecuteXmlReader();
        }

        public override void ExecSqlScript(string script)
        {
            // The whole script goes to the server as one command text.
            ExecNonQuery(CreateCommand(script));
        }
        #endregion

        #region Filling and saving
        public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill)
        {
            // The table name is recorded before filling so later calls on this object know which
            // table was loaded.
            CurrentTableName = tableName;
            // A select command without a connection is bound to the shared Connection, created
            // here if needed; a command that already has a connection keeps it.
            if (dbAdapter.SelectCommand.Connection == null)
            {
                if (Connection == null) Connection = CreateSqlConnection();
                dbAdapter.SelectCommand.Connection = Connection;
            }
            dbAdapter.SelectCommand.CommandTimeout = CommandTimeout;
            // AddWithKey brings primary key information into the table, so a later fill matches
            // rows by key and a later save can locate them.
            dbAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            // ParameterTranslation comes from the base class; for this class TranslateParameters
            // does nothing.
            if (ParameterTranslation) TranslateParameters(dbAdapter.SelectCommand);

            // Only an existing table is cleared; without clearing, rows with keys already present
            // are refreshed and new rows are added.
            if (clearOnFill && ds.Tables[tableName] != null)
            {
                ds.Tables[tableName].Clear();
            }

            SqlDataAdapter adapter = (SqlDataAdapter)dbAdapter;
            // With no table name, Fill uses its default table names and the select command is
            // saved under the name of the first table in the DataSet.
            if (!mmString.Empty(tableName))
            {
                adapter.Fill(ds, tableName);
                SaveSelectCommand(ds, tableName, dbAdapter);
            }
            else
            {
                adapter.Fill(ds);
                SaveSelectCommand(ds, ds.Tables[0].TableName, dbAdapter);
            }
        }

        public override void FillDataSet(DataSet ds, IDbCommand command, string tableName, bool clearOnFill)
        {
            // A new adapter is made for the command, so the adapter kept in DataAdapter for saving
            // keeps its own commands.
            FillDataSet(ds, (IDbDataAdapter)CreateDataAdapter(command), tableName, clearOnFill);
        }

        public override void FillDataSet(DataSet ds, string command, string tableName, CommandType cmdType, IDbDataParameter[] dataParms, bool clearOnFill)
        {
            // Connection may still be null here; the FillDataSet overload above then assigns the
            // shared connection, creating it if needed.
            IDbCommand cmd = CreateCommand(command, Connection);
            cmd.CommandType = cmdType;
            if (dataParms != null)
            {
                foreach (IDbDataParameter p in dataParms)
                {
                    cmd.Parameters.Add(p);
                }
            }
            FillDataSet(ds, cmd, tableName, clearOnFill);
        }

        /// <summary>
        /// Fills the structure of the table (no rows) from the physical table.
        /// </summary>
        public override DataSet GetEmptyDataSet(DataSet ds, string tableName, string physicalDbcObjectName, string command)
        {
            // A null DataSet is replaced by one from the application factory, so the caller always
            // gets a DataSet back.
            if (ds == null) ds = mmAppBase.Factory.CreateDataSet();
            CurrentTableName = tableName;
            if (mmString.Empty(command))
            {
                // Without a command, every column of the physical object is selected; FillSchema
                // below reads only the structure, never rows.
                command = "SELECT * FROM " + DeriveDelimitedDbcObjectName(physicalDbcObjectName);
            }
            if (Connection == null) Connection = CreateSqlConnection();

            // The adapter's command is built through CreateCommand, so it carries the transaction
            // in progress when there is one.
            SqlDataAdapter adapter = (SqlDataAdapter)CreateDataAdapter(command, Connection);
            adapter.SelectCommand.Transaction = Transaction;
            // SchemaType.Mapped applies the adapter's table mappings, and FillSchema adds columns
            // and key information without loading rows.
            adapter.FillSchema(ds, SchemaType.Mapped, tableName);
            return ds;
        }

        public override DataSet GetEmptyDataSetBySproc(DataSet ds, string tableName, string schema, string sprocName)
        {
            return GetEmptyDataSetBySproc(ds, tableName, schema, sprocName, null);
        }

        /// <summary>
        /// Fills the structure of the row set a stored procedure returns; its parameters are read
        /// from the server and passed as nulls.
        /// </summary>
        public override DataSet GetEmptyDataSetBySproc(DataSet ds, string tableName, string schema, string sprocName, DataTable sprocParamsTable)
        {
            if (ds == null) ds = mmAppBase.Factory.CreateDataSet();
            // For example, schema "dbo" and sprocName "GetOrders" give "dbo.GetOrders" before the
            // name is delimited.
            string name = mmString.Empty(schema) ? sprocName : schema + "." + sprocName;
            // A separate connection is used because DeriveParameters queries the server, and it is
            // disposed at the end, leaving the shared Connection as it was.
            using (SqlConnection conn = CreateSqlConnection())
            {
                conn.Open();
                SqlCommand cmd = (SqlCommand)CreateCommand(DeriveDelimitedDbcObjectName(name), conn);
                cmd.CommandType = CommandType.StoredProcedure;
                // DeriveParameters asks the server for the procedure's parameter list, return
                // value included, and fills the command's collection.
                SqlCommandBuilder.DeriveParameters(cmd);
                foreach (SqlParameter param in cmd.Parameters)
                {
                    // Every parameter except the return value is set to DBNull so the procedure
                    // can be called just to read the shape of its result.
                    if (param.Direction != ParameterDirection.ReturnValue) param.Value = DBNull.Value;
                }
                // FillSchema runs the command for schema only, so the procedure's result structure
                // is added to the table without rows.
                new SqlDataAdapter(cmd).FillSchema(ds, SchemaType.Mapped, tableName);
            }
            return ds;
        }

        /// <summary>
        /// Saves the changes of a table through the adapter passed (or a new one). Commands the
        /// adapter lacks are created, and all join the connection and transaction in progress.
        /// </summary>
        public override int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter)
        {
            CurrentTableName = tableName;
            // Stored for HandleRowUpdated, which needs the key column name when it writes back
            // identity values.
            PrimaryKeyName = primaryKeyName;
            if (Connection == null) Connection = CreateSqlConnection();

            // Assigning through the property clears the old builder, so missing commands below are
            // derived from this adapter.
            DataAdapter = dbAdapter == null ? (SqlDataAdapter)CreateDataAdapter() : (SqlDataAdapter)dbAdapter;

            // The select command has to be in place first, because the builder derives the insert,
            // update and delete commands from it.
            if (DataAdapter.SelectCommand == null) DataAdapter.SelectCommand = (SqlCommand)CreateUpdateSelectCommand(ds, tableName);
            // Every command is bound to the shared connection and the current transaction, which
            // is null when none runs, so the whole save uses one connection.
            DataAdapter.SelectCommand.Connection = Connection;
            DataAdapter.SelectCommand.Transaction = Transaction;
            if (DataAdapter.InsertCommand == null) DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            DataAdapter.InsertCommand.Connection = Connection;
            DataAdapter.InsertCommand.Transaction = Transaction;
            if (DataAdapter.UpdateCommand == null) DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            DataAdapter.UpdateCommand.Connection = Connection;
            DataAdapter.UpdateCommand.Transaction = Transaction;
            if (DataAdapter.DeleteCommand == null) DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
            DataAdapter.DeleteCommand.Connection = Connection;
            DataAdapter.DeleteCommand.Transaction = Transaction;

            // The handler is removed first so that saving again with the same adapter does not
            // attach it twice; removing a handler that is not attached has no effect.
            DataAdapter.RowUpdated -= HandleRowUpdated;
            // Identity values are read back only when asked for and a key name was given.
            if (retrieveAutoIncrementPK && !mmString.Empty(PrimaryKeyName))
            {
                DataAdapter.RowUpdated += HandleRowUpdated;
            }
            // Update runs the insert, update or delete command for each changed row according to
            // its state and returns the number of rows it updated.
            return DataAdapter.Update(ds, tableName);
        }

        /// <summary>
        /// After an insert, reads the identity value the server gave the row into its key.
        /// </summary>
        protected virtual void HandleRowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            // Acts only on inserts that succeeded (Continue) and only when the table has the key
            // column.
            if (e.Status == UpdateStatus.Continue && e.StatementType == StatementType.Insert && e.Row.Table.Columns.Contains(PrimaryKeyName))
            {
                // The business object is told before and after the key changes, so it can react to
                // the new key value.
                if (BusinessObject != null) BusinessObject.CallStateChange(mmBusinessState.UpdatingPKValue, e.Row.Table.TableName, e.Row);

                // The query runs on the insert's own connection and transaction, because
                // @@IDENTITY returns the last identity value created in that session.
                SqlCommand cmd = new SqlCommand("SELECT @@IDENTITY", e.Command.Connection, e.Command.Transaction);
                DataColumn key = e.Row.Table.Columns[PrimaryKeyName];
                // Key columns are often read-only in the DataTable, so the flag is lifted only for
                // this assignment and then restored.
                bool readOnly = key.ReadOnly;
                key.ReadOnly = false;
                e.Row[key] = cmd.ExecuteScalar();
                key.ReadOnly = readOnly;
                // Accepting changes keeps the newly written key from counting as a pending
                // modification of the row.
                e.Row.AcceptChanges();

                if (BusinessObject != null) BusinessObject.CallStateChange(mmBusinessState.UpdatedPKValue, e.Row.Table.TableName, e.Row);
            }
        }
        #endregion

        #region Transactions
        public override void TransactionBegin(out IDbConnection conn, out IDbTransaction trx, out bool connOpen)
        {
            if (Connection == null) Connection = CreateSqlConnection();
            // connOpen tells the caller whether this call opened the connection; an already open
            // connection is left open and connOpen is false.
            connOpen = false;
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
                connOpen = true;
            }
            // The transaction is stored so every later CreateCommand call attaches it to its
            // command.
            Transaction = Connection.BeginTransaction();
            conn = Connection;
            trx = Transaction;
        }

        /// <summary>
        /// Joins a connection and transaction begun by another data access object.
        /// </summary>
        public override void TransactionBegin(IDbConnection conn, IDbTransaction trx)
        {
            // The casts accept only SqlClient objects; afterwards this object's commands join the
            // other object's transaction on its connection.
            Connection = (SqlConnection)conn;
            Transaction = (SqlTransaction)trx;
        }

        public override void TransactionCommit()
        {
            // Passes the current transaction and connection to the base overload that does the
            // commit.
            TransactionCommit(Transaction, Connection);
        }

        public override void TransactionRollback()
        {
            TransactionRollback(Transaction, Connection);
        }

        public override void TransactionClear()
        {
            // Only the references are dropped; nothing is closed or disposed here, and the next
            // fill, save or transaction creates a new connection.
            Transaction = null;
            Connection = null;
        }

        public override bool IsTransactionInProgress()
        {
            // A transaction joined through the second TransactionBegin overload also counts as in
            // progress.
            return Transaction != null;
        }
        #endregion

        #region Schema information
        protected virtual DataTable GetSchema(string collectionName, params string[] restrictions)
        {
            // Each schema query opens and disposes its own connection, outside any transaction in
            // progress.
            using (SqlConnection conn = CreateSqlConnection())
            {
                conn.Open();
                return conn.GetSchema(collectionName, restrictions);
            }
        }

        public override DataTable GetListOfDbcTables()
        {
            // The Tables restrictions are catalog, owner, table name and table type; "BASE TABLE"
            // leaves views out.
            return GetSchema("Tables", null, null, null, "BASE TABLE");
        }

        public override DataTable GetListOfDbcViews()
        {
            return GetSchema("Views");
        }

        public override DataTable GetListOfTableFields(string tableName)
        {
            // Only the short table name restricts the Columns collection and the owner is null, so
            // the columns are matched by table name in any schema.
            DataTable dt = GetSchema("Columns", null, null, JustShortObjectName(tableName));
            // The sort applies only to the DefaultView; the rows of the table itself keep the
            // order the server returned.
            dt.DefaultView.Sort = "ORDINAL_POSITION ASC";
            return dt;
        }

        /// <summary>
        /// The columns of the table that are part of a foreign key.
        /// </summary>
        public override List<string> GetListOfTableForeignKeyFields(string tableName)
        {
            List<string> fields = new List<string>();
            // Joining key columns to referential constraints keeps only columns of foreign keys,
            // leaving out primary and unique keys; a column in two foreign keys is listed twice.
            IDbCommand cmd = CreateCommand("SELECT k.COLUMN_NAME FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE k"
                + " JOIN INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS r ON r.CONSTRAINT_NAME = k.CONSTRAINT_NAME"
                + " WHERE k.TABLE_NAME = @TableName");
            cmd.Parameters.Add(CreateParameter("@TableName", JustShortObjectName(tableName)));
            DataSet ds = new DataSet();
            // The command has no connection unless a transaction runs, so FillDataSet binds it to
            // the shared Connection.
            FillDataSet(ds, cmd, "ForeignKeys", true);
            foreach (DataRow row in ds.Tables["ForeignKeys"].Rows)
            {
                fields.Add(row[0].ToString());
            }
            return fields;
        }

        public override DataTable GetStoredProcedureList()
        {
            // The Procedures restrictions are catalog, owner, name and type; "PROCEDURE" leaves
            // functions out.
            return GetSchema("Procedures", null, null, null, "PROCEDURE");
        }

        public override DataTable GetStoredProcedureParameters(string schema, string storedProcedure)
        {
            // The ProcedureParameters restrictions are catalog, owner and procedure name.
            return GetSchema("ProcedureParameters", null, schema, storedProcedure);
        }

        /// <summary>
        /// Keys are lowercase SQL Server type names, matched against the lowercased type name
        /// passed in.
        /// </summary>
        private static readonly Dictionary<string, string> DotNetTypes = new Dictionary<string, string>
        {
            { "bigint", "Int64" }, { "binary", "Byte[]" }, { "image", "Byte[]" }, { "timestamp", "Byte[]" },
            { "rowversion", "Byte[]" }, { "varbinary", "Byte[]" }, { "bit", "Boolean" }, { "char", "String" },
            { "nchar", "String" }, { "ntext", "String" }, { "nvarchar", "String" }, { "text", "String" },
            { "varchar", "String" }, { "xml", "String" }, { "date", "DateTime" }, { "datetime", "DateTime" },
            { "datetime2", "DateTime" }, { "smalldatetime", "DateTime" }, { "datetimeoffset", "DateTimeOffset" },
            { "time", "TimeSpan" }, { "decimal", "Decimal" }, { "numeric", "Decimal" }, { "money", "Decimal" },
            { "smallmoney", "Decimal" }, { "float", "Double" }, { "real", "Single" }, { "int", "Int32" },
            { "smallint", "Int16" }, { "tinyint", "Byte" }, { "uniqueidentifier", "Guid" }, { "sql_variant", "Object" }
        };

        /// <summary>
        /// Index 0 holds the C# keyword and index 1 the VB keyword; types without an entry, such as
        /// DateTime or Guid, keep their framework names.
        /// </summary>
        private static readonly Dictionary<string, string[]> TypeAliases = new Dictionary<string, string[]>
        {
            // { C#, VB }
            { "Int64", new[] { "long", "Long" } }, { "Byte[]", new[] { "byte[]", "Byte()" } },
            { "Boolean", new[] { "bool", "Boolean" } }, { "String", new[] { "string", "String" } },
            { "Decimal", new[] { "decimal", "Decimal" } }, { "Double", new[] { "double", "Double" } },
            { "Single", new[] { "float", "Single" } }, { "Int32", new[] { "int", "Integer" } },
            { "Int16", new[] { "short", "Short" } }, { "Byte", new[] { "byte", "Byte" } },
            { "Object", new[] { "object", "Object" } }
        };

        /// <summary>
        /// Maps a SQL Server type name (e.g. "int") to the .NET type name in the language asked
        /// for; value types get the nullable form when nullable is true.
        /// </summary>
        public override string ConvertDbTypeStringToDotNetTypeString(object providerDataType, bool nullable, mmDotNetLanguage language, bool formalNotation)
        {
            string typeName;
            // Lookup ignores case, and unknown types fall back to Object; for example "NVARCHAR"
            // becomes "nvarchar" and maps to String.
            if (!DotNetTypes.TryGetValue(providerDataType.ToString().ToLower(), out typeName)) typeName = "Object";
            // Everything except String, Byte[] and Object counts as a value type and can take the
            // nullable form.
            bool valueType = typeName != "String" && typeName != "Byte[]" && typeName != "Object";

            if (formalNotation)
            {
                // For example, Int32 becomes "System.Int32", and in VB Byte[] becomes
                // "System.Byte()".
                typeName = "System." + typeName;
                if (language == mmDotNetLanguage.VB) typeName = typeName.Replace("[]", "()");
            }
            else if (TypeAliases.ContainsKey(typeName))
            {
                // For example, Int32 becomes "int" in C# and "Integer" in VB; DateTime has no
                // alias and stays as it is.
                typeName = TypeAliases[typeName][language == mmDotNetLanguage.VB ? 1 : 0];
            }

            if (nullable && valueType)
            {
                // For example, "int" with nullable true gives "int?" in informal C#, and
                // "Nullable(Of System.Int32)" in formal VB.
                typeName = language == mmDotNetLanguage.VB ? "Nullable(Of " + typeName + ")" : typeName + "?";
            }
            return typeName;
        }
        #endregion
    }
}
