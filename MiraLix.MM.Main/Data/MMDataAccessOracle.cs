/*
 * Implements data access for an Oracle database over System.Data.OracleClient. It creates
 * connections, commands, adapters and parameters, fills and saves DataSets, and queries the Oracle
 * data dictionary (ALL_TABLES, ALL_VIEWS, ALL_TAB_COLUMNS, ALL_ARGUMENTS, ALL_SOURCE) for tables,
 * fields, procedures and their parameters. One Connection and an optional Transaction are kept on
 * the instance; most methods create the connection lazily, and each command built by CreateCommand
 * picks up the current transaction. SaveDataSet wires a single DataAdapter with builder-generated
 * insert, update and delete commands, and on request HandleRowUpdated reads each new key from a
 * sequence. TransactionBegin binds later commands to a transaction until commit, rollback or
 * TransactionClear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.ComponentModel;
using System.Transactions;
using System.Text;
using System.Xml;
using MiraLix.MM.Main.Business;

// This class provides data access to an ORACLE database.
// It is NOT THREAD SAFE - as with most of the ADO.NET classes

namespace MiraLix.MM.Main.Data
{
    /// <summary>
    /// Derives from mmDataAccessBase. The private fields below hold the Oracle defaults for the
    /// base's virtual settings, and each one is exposed through an overridable property so a caller
    /// or subclass can change it.
    /// </summary>
    [ToolboxItem(false)]
    public class mmDataAccessOracle : mmDataAccessBase
    {
        // Implicit variables
        private string _concatChar = "||";
        /// <summary>
        /// Oracle bind variables are written as :name, so parameter markers are rewritten to this
        /// prefix when parameter translation is on.
        /// </summary>
        private string _parameterPrefixChar = ":";
        /// <summary>
        /// True means the marker is followed by the parameter name, as in :CustomerId, and not by a
        /// bare positional marker.
        /// </summary>
        private bool _parameterNameIncluded = true;
        /// <summary>
        /// Decimal matches Oracle NUMBER columns, which come back from the provider as decimal.
        /// </summary>
        private DbType _primaryKeyFieldType = System.Data.DbType.Decimal;
        /// <summary>
        /// SequencePrefix, the current table name and SequenceSuffix are joined to form the
        /// sequence name read by HandleRowUpdated. For example, an empty prefix, table ORDERS and
        /// the default suffix give ORDERS_SEQUENCE.
        /// </summary>
        private string _sequencePrefix = "";
        private string _sequenceSuffix = "_SEQUENCE";
        private bool _supportsStoredProcedures = true;
        private bool _supportsRefreshData = false;
        private bool _supportsSchemaName = true;
        /// <summary>
        /// Both delimiters are spaces, so a name built as begin + name + end is only padded with
        /// blanks, for example " ORDERS ", and is left unquoted.
        /// </summary>
        private char _tableNameDelimitBegin = ' ';
        private char _tableNameDelimitEnd = ' ';
        /// <summary>
        /// Set by SaveDataSet and read by HandleRowUpdated, which writes the sequence value into
        /// this column of each inserted row.
        /// </summary>
        protected string PrimaryKeyName = "";

        // Private versions of a property
        private string _databaseVersion;

        // Implicit properties - can be overridden
        public override string ConcatChar
        {
            get { return _concatChar; }
            set { _concatChar = value; }
        }
        /// <summary>
        /// Queries v$instance once and caches the string. Later reads return the cached value
        /// without touching the database.
        /// </summary>
        public override string DatabaseVersion
        {
            get
            {
                if (_databaseVersion == null)
                {
                    // Goes through ExecScalar, which opens a connection and closes it again when
                    // no transaction is active.
                    _databaseVersion = (string)ExecScalar("select version from v$instance");
                }
                return _databaseVersion;
            }
        }
        public override string ParameterPrefixChar
        {
            get { return _parameterPrefixChar; }
            set { _parameterPrefixChar = value; }
        }
        public override bool ParameterNameIncluded
        {
            get { return _parameterNameIncluded; }
            set { _parameterNameIncluded = value; }
        }
        public override DbType PrimaryKeyFieldType
        {
            get { return _primaryKeyFieldType; }
            set { _primaryKeyFieldType = value; }
        }
        public string SequencePrefix
        {
            get { return _sequencePrefix; }
            set { _sequencePrefix = value; }
        }
        public string SequenceSuffix
        {
            get { return _sequenceSuffix; }
            set { _sequenceSuffix = value; }
        }
        public override bool SupportsStoredProcedures
        {
            get { return _supportsStoredProcedures; }
            set { _supportsStoredProcedures = value; }
        }
        public override bool SupportsRefreshData
        {
            get { return _supportsRefreshData; }
            set { _supportsRefreshData = value; }
        }

        public override bool SupportsSchemaName
        {
            get { return _supportsSchemaName; }
            set { _supportsSchemaName = value; }
        }

        public override char TableNameDelimitBegin
        {
            get { return _tableNameDelimitBegin; }
            set { _tableNameDelimitBegin = value; }
        }

        public override char TableNameDelimitEnd
        {
            get { return _tableNameDelimitEnd; }
            set { _tableNameDelimitEnd = value; }
        }

        // Private and protected variable declarations
        private OracleDataAdapter _dataAdapter = null;
        private OracleCommandBuilder _commandBuilder = null;

        // Constructors
        public mmDataAccessOracle()
        {
        }

        /// <summary>
        /// The connection shared by every method on this instance. Many methods create it on first
        /// use but do not open it; adapters and OpenOracleConnection open it when needed.
        /// </summary>
        protected virtual OracleConnection Connection { get; set; }

        /// <summary>
        /// Non-null only between TransactionBegin and TransactionClear. CreateCommand attaches it
        /// to every command it builds.
        /// </summary>
        protected virtual OracleTransaction Transaction { get; set; }

        /// <summary>
        /// Assigning a new adapter clears the cached command builder. Insert, update and delete
        /// commands are then regenerated from the new adapter's SelectCommand and not from an
        /// earlier one.
        /// </summary>
        public virtual OracleDataAdapter DataAdapter
        {
            get { return _dataAdapter; }
            set { _dataAdapter = value; CommandBuilder = null; }
        }

        /// <summary>
        /// Created lazily from the current DataAdapter. DataAdapter must therefore be set before
        /// the insert, update or delete commands are requested.
        /// </summary>
        protected virtual OracleCommandBuilder CommandBuilder
        {
            get
            {
                if (_commandBuilder == null)
                    _commandBuilder = (OracleCommandBuilder)CreateCommandBuilder(this.DataAdapter);

                return _commandBuilder;
            }
            set { _commandBuilder = value; }
        }

        // Override versions of base methods

        public override string ConfigureInsertForAutoIncrement(string insertCommand)
        {
            // Auto increment fields are added by the sequence.
            return insertCommand;
        }

        /// <summary>
        /// Maps an Oracle type name to a C# or VB type name for generated code. The match ignores
        /// case, and formalNotation adds a "System." prefix. For example, "NUMBER", nullable, C#,
        /// informal gives "decimal?", while VB with formal notation gives "Nullable(Of
        /// System.Decimal)".
        /// </summary>
        public override string ConvertDbTypeStringToDotNetTypeString(
            object providerDataType, bool nullable, mmDotNetLanguage language, bool formalNotation)
        {
            string providerDataTypeStr = providerDataType.ToString();

            // The prefix is the base that each case appends to. Informal C# and VB cases that need
            // a keyword (string, decimal, int, object, Integer) replace it instead.
            string returnType = formalNotation ? "System." : ""; // nullable is applied later

            switch (language)
            {
                case mmDotNetLanguage.CSharp:
                    switch (providerDataTypeStr.ToLower())
                    {
                        case "binary":
                        case "raw":
                        case "longraw":
                            // Arrays, strings and objects are reference types, so nullable is
                            // forced off and no "?" or Nullable(Of) wrapper is added for them.
                            returnType += "Byte[]"; nullable = false; break;
                        case "byte":
                            returnType += "Byte"; break;
                        case "clob":
                        case "nclob":
                        case "varchar2":
                        case "nvarchar2":
                        case "varchar":
                        case "char":
                        case "nchar":
                        case "long":
                            if (formalNotation) returnType += "String";
                            else returnType = "string";
                            nullable = false; break;
                        case "date":
                        case "timestamp":
                        case "timestampltz":
                        case "timestamptz":
                            returnType += "DateTime"; break;
                        case "float":
                        case "decimal":
                        case "number":
                            // FLOAT and NUMBER both map to decimal, which keeps Oracle's precision
                            // instead of narrowing to double.
                            if (formalNotation) returnType += "Decimal";
                            else returnType = "decimal";
                            break;
                        case "double":
                            returnType += "Double"; break;
                        case "int16":
                            if (formalNotation) returnType += "Int16";
                            else returnType = "Int16";
                            break;
                        case "int":
                        case "int32":
                        case "pls_integer":
                        case "binary_integer":
                            if (formalNotation) returnType += "Int32";
                            else returnType = "int";
                            break;
                        case "int64":
                            if (formalNotation) returnType += "Int64";
                            else returnType = "Int64";
                            break;
                        case "bfile":
                        case "blob":
                            if (formalNotation) returnType += "Object";
                            else returnType = "object";
                            nullable = false; break;
                        case "single":
                            returnType += "Single"; break;
                        // An unrecognised type name leaves returnType as the bare prefix, either
                        // "System." or an empty string.
                        default:
                            break;
                    }
                    break;
                case mmDotNetLanguage.VB:
                    switch (providerDataTypeStr.ToLower())
                    {
                        case "binary":
                        case "raw":
                        case "longraw":
                            returnType += "Byte()"; nullable = false; break;
                        case "byte":
                            returnType += "Byte"; break;
                        case "clob":
                        case "nclob":
                        case "varchar2":
                        case "nvarchar2":
                        case "varchar":
                        case "char":
                        case "nchar":
                        case "long":
                            returnType += "String"; nullable = false; break;
                        case "date":
                        case "timestamp":
                        case "timestampltz":
                        case "timestamptz":
                            returnType += "DateTime"; break;
                        case "float":
                        case "decimal":
                        case "number":
                            returnType += "Decimal"; break;
                        case "double":
                            returnType += "Double"; break;
                        case "int16":
                            returnType += "Int16"; break;
                        case "int32":
                        case "pls_integer":
                        case "binary_integer":
                            if (formalNotation) returnType += "Int32";
                            else returnType = "Integer";
                            break;
                        case "int64":
                            returnType += "Int64"; break;
                        case "bfile":
                        case "blob":
                            returnType += "Object"; nullable = false; break;
                        case "single":
                            returnType += "Single"; break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            // make it nullable
            switch (language)
            {
                // The nullable wrapper is applied after the type is chosen, so the cases above
                // only need to clear the flag for reference types.
                case mmDotNetLanguage.CSharp:
                    if (nullable) returnType = returnType + "?";
                    break;
                case mmDotNetLanguage.VB:
                    if (nullable) returnType = "Nullable(Of " + returnType + ")";
                    break;
            }

            return returnType;
        }

        /// <summary>
        /// Creates the command without a connection. The current transaction is attached here so
        /// that any command made while a transaction is open takes part in it.
        /// </summary>
        public override IDbCommand CreateCommand(string cmdText)
        {
            OracleCommand cmd = new OracleCommand(cmdText);
            if (this.Transaction != null)
                cmd.Transaction = this.Transaction;
            return cmd;
        }

        /// <summary>
        /// Uses the single-argument overload first, so the transaction is also attached here, and
        /// then sets the given connection.
        /// </summary>
        public override IDbCommand CreateCommand(string cmdText, IDbConnection connection)
        {
            IDbCommand cmd = CreateCommand(cmdText);
            cmd.Connection = connection;
            return cmd;
        }

        public override DbCommandBuilder CreateCommandBuilder(IDbDataAdapter dataAdapter)
        {
            // The adapter must be an OracleDataAdapter. The cast throws for any other provider's
            // adapter.
            return new OracleCommandBuilder((OracleDataAdapter)dataAdapter);
        }

        public override IDbConnection CreateConnection()
        {
            return new OracleConnection(this.ConnectionString);
        }

        public override IDataAdapter CreateDataAdapter()
        {
            return new OracleDataAdapter();
        }

        public override IDataAdapter CreateDataAdapter(IDbCommand command)
        {
            // The command must be an OracleCommand. It becomes the SelectCommand that Fill and
            // FillSchema run.
            OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter();
            da.SelectCommand = (OracleCommand)command;

            return da;
        }

        public override IDataAdapter CreateDataAdapter(string command, IDbConnection connection)
        {
            OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter();
            // The command comes from CreateCommand, so it carries the current transaction. The
            // connection is cast to OracleConnection.
            da.SelectCommand = (OracleCommand)CreateCommand(command);
            da.SelectCommand.Connection = (OracleConnection)connection;

            return da;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            // All three builder-generated commands are derived from the DataAdapter's
            // SelectCommand through the lazily created CommandBuilder.
            return this.CommandBuilder.GetDeleteCommand();
        }

        public override IDbCommand CreateInsertCommand()
        {
            return this.CommandBuilder.GetInsertCommand();
        }

        public override IDbCommand CreateUpdateCommand()
        {
            return this.CommandBuilder.GetUpdateCommand();
        }

        /// <summary>
        /// Creates the connection but does not open it. It is not stored in Connection either; the
        /// callers do that when they need a shared connection.
        /// </summary>
        public virtual OracleConnection CreateOracleConnection()
        {
            return new OracleConnection(this.ConnectionString);
        }

        public override IDbDataParameter CreateParameter()
        {
            return new OracleParameter();
        }

        public override IDbDataParameter CreateParameter(string name, object value)
        {
            return new OracleParameter(name, value);
        }

        /// <summary>
        /// Ref cursor parameters must be output parameters of type Cursor. This lets a procedure
        /// return a result set to Fill or ExecReader.
        /// </summary>
        public OracleParameter CreateRefCursorParameter(string paramName)
        {
            return new OracleParameter(paramName, OracleType.Cursor) { Direction = ParameterDirection.Output };
        }

        public override IDbCommand CreateUpdateSelectCommand()
        {
            OracleCommand cmd = null; // merely to see if it's finished, not to create it

            // Returns null when no UpdateSelectStatement is set, so callers must check the result
            // before using it.
            if (this.UpdateSelectStatement != "")
                cmd = new OracleCommand(this.UpdateSelectStatement);
            return cmd;
        }

        public override XmlReader ExecXmlReader(string command)
        {
            return null;
        }

        public override void ExecSqlScript(string script)
        {
        }

        /// <summary>
        /// Applies the instance timeout and, if enabled, rewrites parameter markers. It then runs
        /// the command on a connection from OpenConnection.
        /// </summary>
        public override object ExecScalar(IDbCommand command)
        {
            command.CommandTimeout = this.CommandTimeout;
            if (this.ParameterTranslation)
                this.TranslateParameters(command);

            command.Connection = this.OpenConnection();
            object ret = command.ExecuteScalar();
            // A procedure call has no result column, so ExecuteScalar returns null. The value of
            // the first parameter that is not input-only (output, in/out or return value) is
            // returned instead.
            if (ret == null)
            {
                foreach (IDataParameter p in command.Parameters)
                {
                    if (p.Direction != ParameterDirection.Input)
                    {
                        ret = p.Value;
                        break;
                    }
                }
            }
            

            // The connection is closed only when the command has no transaction, because closing
            // it would end an open transaction.
            if (command.Transaction == null)
                command.Connection.Close();
            return ret;
        }

        /// <summary>
        /// Fills ds through the given adapter. A SelectCommand without a connection is given the
        /// shared Connection, which is created if needed.
        /// </summary>
        public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter,
            string tableName, bool clearOnFill)
        {
            this.CurrentTableName = tableName;
            if (dbAdapter.SelectCommand.Connection == null)
            {
                if (this.Connection == null)
                    this.Connection = this.CreateOracleConnection();

                dbAdapter.SelectCommand.Connection = this.Connection;
            }
            dbAdapter.SelectCommand.CommandTimeout = this.CommandTimeout;
            // AddWithKey also loads primary key and constraint information into the filled table,
            // which the command builder and later saves rely on.
            dbAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            if (this.ParameterTranslation)
                this.TranslateParameters(dbAdapter.SelectCommand);

            OracleDataAdapter da = (OracleDataAdapter)dbAdapter;
            // When clearOnFill is set, existing rows are removed first, so the fill replaces the
            // rows instead of merging them with the old ones.
            if (clearOnFill)
            {
                DataTable t = ds.Tables[tableName];
                if (t != null)
                    t.Clear();
            }
            // With a table name, the rows go into that table. Without one, Fill uses its default
            // table, and the first table's name is used to record the select command.
            if (!mmString.Empty(tableName))
            {
                da.Fill(ds, tableName);
                this.SaveSelectCommand(ds, tableName, dbAdapter);

            }
            else
            {
                da.Fill(ds);
                this.SaveSelectCommand(ds, ds.Tables[0].TableName, dbAdapter);

            }
        }

        public override void FillDataSet(DataSet ds, IDbCommand command,
            string tableName, bool clearOnFill)
        {
            // Wraps the command in a new adapter and takes the adapter overload, so connection,
            // timeout and translation handling happen in one place.
            OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter(command);
            FillDataSet(ds, da, tableName, clearOnFill);
        }

        public override void FillDataSet(DataSet ds, string command, string tableName,
            CommandType cmdType, IDbDataParameter[] dataParms, bool clearOnFill)
        {
            // The command is bound to the shared Connection, which may still be null here. The
            // adapter overload then supplies one.
            IDbCommand cmd = CreateCommand(command, this.Connection);
            cmd.CommandType = cmdType;
            // A null or empty parameter array is allowed and simply adds no parameters.
            if (dataParms != null && dataParms.Length > 0)
            {
                foreach (IDbDataParameter p in dataParms)
                {
                    cmd.Parameters.Add(p);
                }
            }
            FillDataSet(ds, cmd, tableName, clearOnFill);
        }

        public override IDbConnection GetConnection()
        {
            return this.Connection;
        }

        public override IDbTransaction GetTransaction()
        {
            return this.Transaction;
        }

        /// <summary>
        /// Builds an empty DataSet that has only the schema of the table or query. A null ds is
        /// replaced by one from the application factory.
        /// </summary>
        public override DataSet GetEmptyDataSet(DataSet ds, string tableName,
            string physicalDbcObjectName, string command)
        {
            if (ds == null)
                ds = mmAppBase.Factory.CreateDataSet();
            CurrentTableName = tableName;

            // With no command given, a SELECT * over the physical object name is used. The spaces
            // used as delimiters leave the name unquoted.
            if (mmString.Empty(command))
                command = "SELECT * FROM " +
                    TableNameDelimitBegin + physicalDbcObjectName
                        + TableNameDelimitEnd;


            if (this.Connection == null)
                this.Connection = CreateOracleConnection();

            // Setting DataAdapter also resets the command builder, so a later save derives its
            // commands from this select statement.
            this.DataAdapter =
                    (OracleDataAdapter)CreateDataAdapter(command, this.Connection);
            this.DataAdapter.SelectCommand.Transaction = this.Transaction;
            // FillSchema only reads column metadata, so the returned table has columns but no
            // rows.
            DataAdapter.FillSchema(ds, SchemaType.Mapped, tableName);

            return ds;
        }

        /// <summary>
        /// Builds an empty schema table from a stored procedure's result. Parameters are created
        /// from sprocParamsTable, which is read from ALL_ARGUMENTS when not supplied.
        /// </summary>
        public override DataSet GetEmptyDataSetBySproc(
            DataSet ds, string tableName, string schema, string sprocName, DataTable sprocParamsTable)
        {
            if (ds == null)
                ds = mmAppBase.Factory.CreateDataSet();

            if (Connection == null)
                Connection = this.OpenOracleConnection();
            if (sprocParamsTable == null)
                sprocParamsTable = GetStoredProcedureParameters(schema, sprocName);

            IDbCommand cmd = null;
            // A non-empty schema qualifies the procedure name as schema.name, so the call can find
            // procedures owned by another user.
            if (!mmType.IsEmpty(schema))
                cmd = CreateCommand(schema + "." + JustLongObjectName(sprocName), Connection); 
            else
                cmd = CreateCommand(JustLongObjectName(sprocName), Connection);

            cmd.CommandType = CommandType.StoredProcedure;
            foreach (DataRow row in sprocParamsTable.Rows)
            {
                string inOut = row["IN_OUT"].ToString();
                string name = (string)row["Name"];
                string dataType = (string)row["DataType"];
                // Maps data dictionary names such as VARCHAR2 or REF CURSOR onto names that
                // Enum.Parse can match in OracleType, ignoring case.
                dataType = ConvertOracleDataType(dataType);
                OracleType oType = (OracleType)Enum.Parse(typeof(OracleType), dataType, true);
                OracleParameter p = (OracleParameter)CreateParameter(name, null);
                p.OracleType = oType;
                // A cursor parameter is always output and gets no size or default. Its IN_OUT
                // value is ignored.
                if (oType == OracleType.Cursor)
                {
                    p.Direction = ParameterDirection.Output;
                }
                else
                {
                    switch (inOut.ToLower())
                    {
                        case "in/out": p.Direction = ParameterDirection.InputOutput; break;
                        case "in": p.Direction = ParameterDirection.Input; break;
                        case "out": p.Direction = ParameterDirection.Output; break;
                        default: break;
                    }
                    // A declared default is converted from text to a .NET value. The
                    // "System."-prefixed type name from ConvertDbTypeStringToDotNetTypeString is
                    // passed through mmString.JustExt to choose the target type.
                    if (row["PARAMETER_DEFAULT"] != DBNull.Value)
                    {
                        string paramDefaultStr = row["PARAMETER_DEFAULT"].ToString();
                        if (!mmString.Empty(paramDefaultStr))
                        {
                            string dotNetType =
                                ConvertDbTypeStringToDotNetTypeString(dataType, false, mmDotNetLanguage.CSharp, true);
                            p.Value = mmString.ConvertToType(paramDefaultStr, mmString.JustExt(dotNetType));
                        }
                    }
                    if (row["LENGTH"] != DBNull.Value)
                    {
                        // The length arrives as a decimal from the NUMBER column DATA_LENGTH, so
                        // it is unboxed as decimal and then narrowed to int.
                        decimal lengthNum = (decimal)row["Length"];
                        p.Size = (int)lengthNum;
                    }
                }
                cmd.Parameters.Add(p);
            }
            OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter(cmd);
            // SchemaType.Source keeps the column names exactly as the procedure returns them.
            da.FillSchema(ds, SchemaType.Source, tableName);

            return ds;
        }

        public override DataSet GetEmptyDataSetBySproc(DataSet ds, string tableName,
            string schema, string sprocName)
        {
            return GetEmptyDataSetBySproc(ds, tableName, schema, sprocName, null);
        }

        public override DataTable GetListOfDbcTables()
        {
            return GetListOfDbcTables(null);
        }

        /// <summary>
        /// Lists tables from ALL_TABLES as table_Schema and OWNER.TABLE pairs. A null or empty
        /// owners list returns tables for every visible owner.
        /// </summary>
        public virtual DataTable GetListOfDbcTables(List<string> owners)
        {
            if (this.Connection == null)
                this.Connection = CreateOracleConnection();

            StringBuilder ownerStr = new StringBuilder();
            if (owners != null)
            {
                foreach (string o in owners)
                {
                    // Each owner is trimmed, upper-cased and quoted with single quotes doubled.
                    // For example, "scott" and " hr " become 'SCOTT','HR' once the trailing comma
                    // is removed.
                    ownerStr.Append("'" + EscapeLiteral(o.Trim().ToUpper()) + "',");
                }
                if (ownerStr.Length > 0)
                    ownerStr.Remove(ownerStr.Length - 1, 1);
            }

            // Table_name is returned already qualified with its owner, which is the form the other
            // methods in this class accept as tableName.
            OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter(
                "SELECT owner as table_Schema, "
                + "owner || '.' || Table_name As Table_name "
                + "FROM ALL_tables "
                + (ownerStr.Length > 0 ? "where trim(UPPER(owner)) IN (" + ownerStr.ToString() + ") " : "")
                + "ORDER BY table_name", 
                this.Connection);
            
            DataTable tableNames = new DataTable();
            da.Fill(tableNames);

            return tableNames;
        }

        public override DataTable GetListOfDbcViews()
        {
            return GetListOfDbcViews(null);
        }

        /// <summary>
        /// Same as the table list, but reads ALL_VIEWS and also returns each view's defining SQL in
        /// the Text column.
        /// </summary>
        public virtual DataTable GetListOfDbcViews(List<string> owners)
        {
            if (this.Connection == null)
                this.Connection = CreateOracleConnection();

            StringBuilder ownerStr = new StringBuilder();
            if (owners != null)
            {
                foreach (string o in owners)
                {
                    ownerStr.Append("'" + EscapeLiteral(o.Trim().ToUpper()) + "',");
                }
                if (ownerStr.Length > 0)
                    ownerStr.Remove(ownerStr.Length - 1, 1);
            }

            OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter(
                "SELECT OWNER as table_Schema, "
                + "OWNER || '.' || VIEW_NAME As Table_name, "
                + "Text "
                + "FROM ALL_VIEWS "
                + (ownerStr.Length > 0 ? "WHERE trim(UPPER(owner)) IN (" + ownerStr.ToString() + ") " : "")
                + "ORDER BY table_name", 
                this.Connection);

            DataTable tableNames = new DataTable();
            da.Fill(tableNames);

            return tableNames;
        }

        /// <summary>
        /// Distinct owners that have at least one visible table. SYS and SYSTEM are left out.
        /// </summary>
        public virtual DataTable GetListOfOwners()
        {
            if (this.Connection == null)
                this.Connection = CreateOracleConnection();

            OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter(
                "SELECT DISTINCT OWNER FROM ALL_TABLES WHERE OWNER " +
                "NOT IN ('SYS','SYSTEM')", this.Connection);

            DataTable owners = new DataTable();
            da.Fill(owners);

            return owners;
        }

        /// <summary>
        /// Returns one row per column of a tableName given as schema.table. Oracle's
        /// ALL_TAB_COLUMNS fields are renamed to the column names this method's callers read.
        /// </summary>
        public override DataTable GetListOfTableFields(string tableName)
        {
            CurrentTableName = tableName;

            if (Connection == null)
                Connection = CreateOracleConnection();

            // TABLE_NAME is compared as given, while the owner is upper-cased. Dictionary names
            // are stored in upper case, so the table part must already be upper case to match.
            OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter(
                "SELECT OWNER AS TABLE_CATALOG, COLUMN_NAME, " +
                "NULLABLE AS IS_NULLABLE, " +
                "DATA_TYPE_OWNER AS CHARACTER_SET_CATALOG, " +
                "USER_STATS AS CHARACTER_SET_SCHEMA, " +
                "CHARACTER_SET_NAME, " +
                "DATA_TYPE_MOD AS COLLATION_CATALOG, " +
                "DATA_DEFAULT AS COLUMN_DEFAULT, DATA_TYPE, " +
                "GLOBAL_STATS AS COLLATION_SCHEMA " +
                "from ALL_tab_columns where TABLE_NAME = '" +
                EscapeLiteral(JustLongObjectName(tableName)) + "' " +
                "AND trim(UPPER(owner)) = '" + EscapeLiteral(JustSchema(tableName).ToUpper()) + "'",
                Connection);

            DataTable table = new DataTable();
            da.Fill(table);

            // Create the additional columns
            table.Columns.Add("collation_name", typeof(string));

            // Primary key columns are flagged by writing "readonly" into CHARACTER_SET_NAME. The
            // name comparison ignores case.
            DataTable primaryTable = GetPrimaryKeyFields(tableName);
            foreach (DataColumn c in primaryTable.PrimaryKey)
            {
                // don't allow editing if a primary key
                foreach (DataRow row in table.Rows)
                    if (row["COLUMN_NAME"].ToString().ToLower() == c.ColumnName.ToLower())
                    {
                        row["CHARACTER_SET_NAME"] = "readonly";
                        break;
                    }
            }

            return table;
        }

        public override List<string> GetListOfTableForeignKeyFields(string tableName)
        {
            List<string> fields = new List<string>();

            return fields;
        }

        /// <summary>
        /// Gets key metadata by running FillSchema over SELECT * on a separate, unopened
        /// connection. The adapter opens and closes that connection itself.
        /// </summary>
        public override DataTable GetPrimaryKeyFields(string tableName)
        {
            DataSet ds = new DataSet();

            IDbConnection conn = this.CreateConnection();
            IDataAdapter da = this.CreateDataAdapter(
                "SELECT * FROM " +
                TableNameDelimitBegin + tableName + TableNameDelimitEnd,
                conn);

            // Get the schema information into the dataset or empty return
            da.FillSchema(ds, SchemaType.Source);

            // The PrimaryKey property of this empty table holds the key columns that
            // GetListOfTableFields reads.
            return ds.Tables[0];
        }

        public override DataTable GetStoredProcedureList()
        {
            return GetStoredProcedureList(null);
        }

        /// <summary>
        /// Lists standalone procedures from ALL_SOURCE, with a blank PACKAGE value, together with
        /// packaged procedures from ALL_PROCEDURES. NAME is OWNER.PROC or OWNER.PACKAGE.PROC.
        /// </summary>
        public virtual DataTable GetStoredProcedureList(List<string> owners)
        {
            if (this.Connection == null)
                this.Connection = OpenOracleConnection();

            StringBuilder ownerStr = new StringBuilder();
            if (owners != null)
            {
                foreach (string o in owners)
                {
                    ownerStr.Append("'" + EscapeLiteral(o.Trim().ToUpper()) + "',");
                }
                if (ownerStr.Length > 0)
                    ownerStr.Remove(ownerStr.Length - 1, 1);
            }

            OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter(
                "SELECT DISTINCT ' ' AS PACKAGE, OWNER as SCHEMA, OWNER || '.' || NAME as NAME FROM ALL_SOURCE WHERE " +
                (ownerStr.Length > 0 ? "trim(UPPER(owner)) IN (" + ownerStr.ToString() + ") AND " : "") +
               "TYPE = " +
                "'PROCEDURE' " +
                "UNION " +
                "SELECT uo.OBJECT_NAME AS PACKAGE, up.OWNER AS SCHEMA, up.OWNER || '.' || up.OBJECT_NAME || '.' ||  up.PROCEDURE_NAME AS NAME from ALL_objects uo, ALL_PROCEDURES up where " +
                (ownerStr.Length > 0 ? "trim(UPPER(up.owner)) IN (" + ownerStr.ToString() + ") AND " : "") +
                "uo.object_type = 'PACKAGE' " +
                "and uo.object_name = up.object_name " +
                "ORDER BY PACKAGE, NAME", this.Connection);
            DataTable procNames = new DataTable();
            da.Fill(procNames);
            // An empty Text column is added for procedure source, which GetStoredProcedureText can
            // supply.
            procNames.Columns.Add("Text", typeof(string));

            return procNames;
        }

        /// <summary>
        /// Returns a procedure's source with line breaks as CRLF. A name containing a dot is
        /// treated as PACKAGE.PROCEDURE and cut out of the package body.
        /// </summary>
        public string GetStoredProcedureText(string owner, string sproc)
        {
            IDbConnection conn;
            StringBuilder sb = new StringBuilder();
            sproc = JustLongObjectName(sproc);

            if (sproc.Contains("."))
            {
                // This is for package functions and stored procedures
                if (this.Connection == null)
                    this.Connection = OpenOracleConnection();

                // Reads the package body from USER_SOURCE, which holds only objects of the
                // connected user, so the owner argument is not used here.
                OracleDataAdapter da = (OracleDataAdapter)CreateDataAdapter(
                    "SELECT *" +
                    "FROM USER_SOURCE " +
                    "WHERE TYPE = 'PACKAGE BODY' " +
                    "AND NAME = '" + EscapeLiteral(mmString.JustStem(sproc)) + "'", this.Connection);
                DataTable procNames = new DataTable();
                da.Fill(procNames);

                string name = mmString.JustExt(sproc);
                bool include = false;
                // Copying starts at a line beginning "procedure <name>" and stops after a line
                // beginning "end <name>", ignoring case and leading blanks. Functions and lines
                // that do not follow that layout are not picked up.
                foreach (DataRow row in procNames.Rows)
                {
                    string line = row["Text"].ToString();
                    if (include)
                    {
                        sb.Append(line);
                        if (line.Trim().ToLower().StartsWith("end " + name.ToLower()))
                            break;
                    }
                    else
                    {
                        if (line.Trim().ToLower().StartsWith("procedure " + name.ToLower()))
                        {
                            include = true;
                            sb.Append(line);
                        }
                    }
                }
            }
            else
            {
                // Standalone objects read every source line of the named owner and object from
                // ALL_SOURCE. The owner must match its stored upper-case form.
                string command =
                    "SELECT TEXT FROM ALL_SOURCE "
                    + "WHERE OWNER = '" + EscapeLiteral(owner) + "' AND NAME = '" +
                    EscapeLiteral(sproc) +
                    "'";
                // ExecReader returns its connection through conn. Only the reader is closed here.
                IDataReader dr = this.ExecReader(command, out conn, null);
                while (dr.Read())
                    sb.Append(dr["Text"]);
                dr.Close();
            }

            // ALL_SOURCE lines end with a line feed alone, so each one is widened to CRLF for
            // display.
            sb.Replace("\n", "\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// Reads a procedure's arguments from ALL_ARGUMENTS. For a name such as PKG.PROC, PKG
        /// filters PACKAGE_NAME and PROC filters OBJECT_NAME; a name without a dot requires
        /// PACKAGE_NAME to be null.
        /// </summary>
        public override DataTable GetStoredProcedureParameters(string schema, string storedProcedure)
        {
            DataSet ds = new DataSet();
            string tableName = "StoredProcedureParams";

            storedProcedure = JustLongObjectName(storedProcedure).ToUpper();

            string commandStr =
                "SELECT OWNER AS StoredProcedure_Schema, PACKAGE_NAME, " +
                "OBJECT_NAME AS StoredProcedure_Name, " +
                "ARGUMENT_NAME AS Name, OBJECT_ID AS ID, DATA_TYPE AS DataType, " +
                "IN_OUT, " +
                "DEFAULT_VALUE AS PARAMETER_DEFAULT, " +
                "DATA_LENGTH AS Length, DATA_PRECISION AS NumericPrecision, DATA_SCALE AS NumericScale " +
                "FROM ALL_ARGUMENTS WHERE OWNER = '" +
                EscapeLiteral(schema) + "' AND OBJECT_NAME = '" +
                EscapeLiteral(storedProcedure.Contains(".") ? mmString.JustExt(storedProcedure) : storedProcedure) +
                "' AND PACKAGE_NAME " + (storedProcedure.Contains(".") ? " = '" + EscapeLiteral(mmString.JustStem(storedProcedure)) + "'" : " IS NULL") +
                " AND DATA_TYPE IS NOT NULL";

            this.FillDataSet(ds, commandStr, tableName);

            ds.Tables[tableName].Columns.Add("IsOutputParameter", typeof(string));

            foreach (DataRow row in ds.Tables[tableName].Rows)
            {
                // Both OUT and IN/OUT contain "out", so both are flagged "True".
                row["IsOutputParameter"] =
                    row["IN_OUT"].ToString().ToLower().Contains("out") ? "True" : "False";
                // Renames the dictionary type so that Enum.Parse on OracleType succeeds. For
                // example, VARCHAR2 becomes varchar, which parses to OracleType.VarChar.
                switch (row["DATATYPE"].ToString().ToLower())
                {
                    case "date": row["DATATYPE"] = "datetime"; break;
                    case "decimal": row["DATATYPE"] = "number"; break;
                    case "ref cursor": row["DATATYPE"] = "cursor"; break;
                    case "varchar2": row["DATATYPE"] = "varchar"; break;
                }
                OracleType dt = (OracleType)Enum.Parse(
                    typeof(OracleType), row["DATATYPE"].ToString(), true);
                if (dt == OracleType.VarChar || dt == OracleType.NVarChar
                        || dt == OracleType.LongVarChar)
                {
                    // Character arguments carry no length in ALL_ARGUMENTS, so 256 is filled in as
                    // a size for the parameters built from this table.
                    if (row["Length"] == DBNull.Value)
                        row["Length"] = 256;
                }
            }

            return ds.Tables[tableName];
        }

        /// <summary>
        /// Renames the three Oracle type names that differ from the OracleType member names. Any
        /// other name comes back unchanged, keeping its original case.
        /// </summary>
        public string ConvertOracleDataType(string dataType)
        {
            string newDataType = dataType;
            switch (dataType.ToLower())
            {
                case "ref cursor": newDataType = "Cursor"; break;
                case "date": newDataType = "datetime"; break;
                case "varchar2": newDataType = "varchar"; break;
            }

            return newDataType;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// O'BRIEN becomes O''BRIEN. Null is returned as null.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public override bool IsTransactionInProgress()
        {
            return (this.Transaction != null);
        }

        protected override IDbConnection OpenConnection()
        {
            return OpenOracleConnection();
        }

        /// <summary>
        /// Reuses and opens the shared Connection when there is one. Otherwise it returns a fresh,
        /// open connection that is not stored, which the caller must close.
        /// </summary>
        public virtual OracleConnection OpenOracleConnection()
        {
            if (this.Connection != null)
            {
                if (this.Connection.State != ConnectionState.Open)
                    this.Connection.Open();

                return this.Connection;
            }
            else
            {
                OracleConnection conn = CreateOracleConnection();
                conn.Open();
                return conn;
            }
        }

        /// <summary>
        /// Pushes the changes in ds[tableName] to the database through one adapter, filling in any
        /// select, insert, update or delete commands that are missing. The return value is the
        /// number of rows affected.
        /// </summary>
        public override int SaveDataSet(DataSet ds, string tableName,
            string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter)
        {
            this.CurrentTableName = tableName;
            this.PrimaryKeyName = primaryKeyName;
            int rows = 0;

            if (this.Connection == null)
            {
                this.Connection = CreateOracleConnection();
            }

            this.DataAdapter = dbAdapter == null
                ? (OracleDataAdapter)CreateDataAdapter()
                : (OracleDataAdapter)dbAdapter;
            // The select command must be in place before the insert, update and delete commands
            // are requested, because the command builder derives them from it.
            if (this.DataAdapter.SelectCommand == null)
                this.DataAdapter.SelectCommand =
                    (OracleCommand)CreateUpdateSelectCommand(ds, tableName);

            // Each command is rebound to the shared connection and the current transaction,
            // including commands passed in with dbAdapter, so that all changes run in one session.
            this.DataAdapter.SelectCommand.Connection = this.Connection;
            this.DataAdapter.SelectCommand.Transaction = this.Transaction;
            if (this.DataAdapter.InsertCommand == null)
                this.DataAdapter.InsertCommand = (OracleCommand)CreateInsertCommand();
            this.DataAdapter.InsertCommand.Connection = this.Connection;
            this.DataAdapter.InsertCommand.Transaction = this.Transaction;
            if (this.DataAdapter.UpdateCommand == null)
                this.DataAdapter.UpdateCommand = (OracleCommand)CreateUpdateCommand();
            this.DataAdapter.UpdateCommand.Connection = this.Connection;
            this.DataAdapter.UpdateCommand.Transaction = this.Transaction;
            if (this.DataAdapter.DeleteCommand == null)
                this.DataAdapter.DeleteCommand = (OracleCommand)CreateDeleteCommand();
            this.DataAdapter.DeleteCommand.Connection = this.Connection;
            this.DataAdapter.DeleteCommand.Transaction = this.Transaction;

            // The handler is removed before it is added, so repeated saves with the same adapter
            // do not subscribe it twice and run it twice per row.
            if (retrieveAutoIncrementPK && this.PrimaryKeyName != null)
            {
                DataAdapter.RowUpdated -=
                    new OracleRowUpdatedEventHandler(HandleRowUpdated);
                DataAdapter.RowUpdated +=
                    new OracleRowUpdatedEventHandler(HandleRowUpdated);
            }
            // DataTable.ToString returns the table name.
            rows = this.DataAdapter.Update(ds, ds.Tables[tableName].ToString());

            return rows;
        }

        /// <summary>
        /// Opens the shared connection if it is closed and starts a transaction on it. connOpen
        /// tells the caller whether this call did the opening and should close the connection
        /// afterwards.
        /// </summary>
        public override void TransactionBegin(out IDbConnection conn,
            out IDbTransaction trx, out bool connOpen)
        {
            connOpen = false;
            if (this.Connection == null)
                this.Connection = CreateOracleConnection();
            if (this.Connection.State == ConnectionState.Closed)
            {
                this.Connection.Open();
                connOpen = true;
            }
            // hopefully uses default isolation level, which is ReadCommitted
            this.Transaction = this.Connection.BeginTransaction();
            conn = this.Connection;
            trx = this.Transaction;
        }


        /// <summary>
        /// Adopts a connection and transaction created elsewhere, so commands from this instance
        /// join that transaction. Both must be the Oracle provider types.
        /// </summary>
        public override void TransactionBegin(IDbConnection conn, IDbTransaction trx)
        {
            this.Connection = (OracleConnection)conn;
            this.Transaction = (OracleTransaction)trx;
        }

        /// <summary>
        /// Drops the references without committing, rolling back or closing. It belongs after the
        /// transaction has been ended.
        /// </summary>
        public override void TransactionClear()
        {
            this.Transaction = null;
            this.Connection = null;
        }

        /// <summary>
        /// Commit and rollback delegate to the base overloads with the current transaction and
        /// connection.
        /// </summary>
        public override void TransactionCommit()
        {
            TransactionCommit(this.Transaction, this.Connection);
        }

        public override void TransactionRollback()
        {
            TransactionRollback(this.Transaction, this.Connection);
        }

        /// <summary>
        /// Only text commands that have parameters are rewritten. Both '?' and '@' markers are
        /// replaced through ReplaceParamChar, so SQL written in either style can run with Oracle
        /// bind variables.
        /// </summary>
        public override void TranslateParameters(IDbCommand cmd)
        {
            if (cmd.Parameters.Count > 0 && cmd.CommandType == CommandType.Text)
            {
                cmd.CommandText = this.ReplaceParamChar('?', cmd);
                cmd.CommandText = this.ReplaceParamChar('@', cmd);
            }
        }

        // Implement private event handlers here.
        protected virtual void HandleRowUpdated(object sender, OracleRowUpdatedEventArgs e)
        {
            // Acts only after a successful insert, so updates, deletes and failed rows keep their
            // values.
            if (e.Status == UpdateStatus.Continue
                && e.StatementType == StatementType.Insert)
            {
                    if (this.BusinessObject != null)
                        this.BusinessObject.CallStateChange(
                            mmBusinessState.UpdatingPKValue,
                            e.Row.Table.TableName, e.Row);
                    // CURRVAL returns the value the sequence last produced in this session, so the
                    // query runs on the same Connection that performed the insert. With the
                    // default settings and table ORDERS it reads ORDERS_SEQUENCE.CURRVAL.
                    IDbCommand cmd = CreateCommand(
                        "SELECT " + SequencePrefix + CurrentTableName + SequenceSuffix
                        + ".CURRVAL FROM DUAL", Connection);
                    e.Row[PrimaryKeyName] = cmd.ExecuteScalar();
                    // AcceptChanges marks the row unchanged after the key is written, so the new
                    // key value is not sent back as a further update.
                    e.Row.AcceptChanges();
                    if (this.BusinessObject != null)
                        this.BusinessObject.CallStateChange(
                            mmBusinessState.UpdatedPKValue,
                            e.Row.Table.TableName, e.Row);
            }
        }

    }
}
