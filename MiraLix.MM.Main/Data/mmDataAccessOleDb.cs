using System;
#if VB_SOURCE
using Microsoft.VisualBasic;
#endif
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;

using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Data
{
	/// <summary>
	/// Provides an abstraction layer for multiple databases based on OLE DB.
	/// </summary>
 	[ToolboxItem(false)]
	public class mmDataAccessOleDb : mmDataAccessBase
	{
		#region  Class-Level Declarations
		private string _concatChar = "+";
		private string _parameterPrefixChar = "?";
		private bool _parameterNameIncluded = false;
		private DbType _primaryKeyFieldType = DbType.Int32;
		private char _tableNameDelimitBegin = '[';
		private char _tableNameDelimitEnd = ']';

		private OleDbConnection _connection;
		private OleDbTransaction _transaction;

		protected string PrimaryKeyName = "";
		private bool _supportsStoredProcedures = false;
		private bool _supportsRefreshData = false;
		private bool _supportsSchemaName = false;

		private OleDbDataAdapter _dataAdapter = null;

		private string _databaseVersion = null;

		private OleDbCommandBuilder _commandBuilder = null;
		
		private DataTable _providerDataTypes;
		#endregion  Class-Level Declarations

		public mmDataAccessOleDb()
		{
		}

		// Parameterize the concat char
		public override string ConcatChar
		{
			get
			{
				return _concatChar;
			}

			set
			{
				_concatChar = value;
			}
		}

		// Parameterize the parameter prefix char
		public override string ParameterPrefixChar
		{
			get
			{
				return _parameterPrefixChar;
			}

			set
			{
				_parameterPrefixChar = value;
			}
		}

		// Parameterize the flag for parameter name included
		public override bool ParameterNameIncluded
		{
			get
			{
				return _parameterNameIncluded;
			}

			set
			{
				_parameterNameIncluded = value;
			}
		}

		// Parameterize the primary key field type
		public override DbType PrimaryKeyFieldType {
			get {
				return _primaryKeyFieldType;
			}

			set {
				_primaryKeyFieldType = value;
			}
		}

		// Parameterize the table name delimit begin char
		public override char TableNameDelimitBegin
		{
			get
			{
				return _tableNameDelimitBegin;
			}

			set
			{
				_tableNameDelimitBegin = value;
			}
		}

		// Parameterize the table name delimit end char
		public override char TableNameDelimitEnd
		{
			get
			{
				return _tableNameDelimitEnd;
			}

			set
			{
				_tableNameDelimitEnd = value;
			}
		}

		/// <summary>
		/// The OleDbConnection created for the active connection.
		/// </summary>
		protected OleDbConnection Connection {
			get { return _connection; }
			set { _connection = value; }
		}

		/// <summary>
		/// Indicates whether the DBMS server supports stored procedures.
		/// </summary>
		public override bool SupportsStoredProcedures {
			get { return _supportsStoredProcedures; }
			set { _supportsStoredProcedures = value; }
		}

		/// <summary>
		/// Indicates whether can requery row data for update.
		/// </summary>
		public override bool SupportsRefreshData {
			get { return _supportsRefreshData; }
			set { _supportsRefreshData = value; }
		}

		/// <summary>
		/// Indicates whether the data manager requires schema name.
		/// </summary>
		public override bool SupportsSchemaName {
			get { return _supportsSchemaName; }
			set { _supportsSchemaName = value; }
		}

		/// <summary>
		/// The active OLE DB transaction.
		/// </summary>
		protected OleDbTransaction Transaction {
			get { return _transaction; }
			set { _transaction = value; }
		}

		/// <summary>
		/// The currently configured data adapter.
		/// </summary>
		public virtual OleDbDataAdapter DataAdapter
		{
			get { return _dataAdapter; }
			set {
				_dataAdapter = value;
				CommandBuilder = null;
			}
		}

		/// <summary>
		/// The version number of the OLE DB database provider.
		/// </summary>
		public override string DatabaseVersion {
			get { return _databaseVersion; }
		}

		/// <summary>
		/// Creates a CommandBuilder for the current DataAdapter.
		/// </summary>
		protected virtual OleDbCommandBuilder CommandBuilder {
			get {
				if( _commandBuilder == null ) {
          _commandBuilder = (OleDbCommandBuilder)CreateCommandBuilder(this.DataAdapter);
				}
				return _commandBuilder;
			}
			set { _commandBuilder = value; }
		}

    /// <summary>
    /// Gets a list of valid .NET DbTypes for this data provider.
    /// </summary>
    public DataTable ProviderDataTypes {
      get {
        // Get the provider types and RETURN to the caller immediately based on the ProviderDataTypes
        if (_providerDataTypes == null && mmAppBase.IsRunning)
          _providerDataTypes = GetProviderDataTypes();

        return _providerDataTypes;
      }
      set {
        _providerDataTypes = value;
      }
    }

    /// <summary>
    /// Modifes the InsertCommand CommandText to convert an auto-incrementing primary key into an output parameter that is returned to the method.
    /// </summary>
    /// <param name="insertCommand">The commandText from the InsertCommand for this data object.</param>
    /// <returns>A string that contains the commandText from the InsertCommand for this data object.</returns>
    public override string ConfigureInsertForAutoIncrement(string insertCommand) {
      return insertCommand;
    }

    #region  ConvertDbTypeStringToDotNetTypeString

    public override string ConvertDbTypeStringToDotNetTypeString(object providerDataType, bool nullable, mmDotNetLanguage language, bool formalNotation) {
      string typeName = formalNotation ? "System." : "";
      DataRow[] drTypes = this.ProviderDataTypes.Select("data_type = " + providerDataType.ToString());
      if (drTypes.Length > 0) {
        string strType = drTypes[0]["local_type_name"].ToString();
        if (strType == null || strType == "")
          strType = drTypes[0]["type_name"].ToString();

        switch (language) {
          case mmDotNetLanguage.CSharp:
            switch (strType.ToLower()) {
              case "bigint":
                typeName += "Int64";
                break;
              case "general":
              case "binary":
              case "image":
              case "timestamp":
              case "varbinary":
                typeName += "Byte[]";
                nullable = false;
                break;
              case "logical":
              case "bit":
                typeName += (formalNotation ? "Boolean" : "bool");
                break;
              case "character":
              case "char":
              case "memo":
              case "nchar":
              case "ntext":
              case "nvarchar":
              case "text":
              case "varchar":
                typeName += (formalNotation ? "String" : "string");
                nullable = false;
                break;
              case "date":
              case "datetime":
              case "smalldatetime":
                typeName += "DateTime";
                break;
              case "currency":
              case "decimal":
              case "float":
              case "numeric":
              case "smallmoney":
              case "money":
                typeName += (formalNotation ? "Decimal" : "decimal");
                break;
              case "double":
                typeName += (formalNotation ? "Double" : "double");
                break;
              case "integer":
              case "int":
                typeName += (formalNotation ? "Int32" : "int");
                break;
              case "real":
                typeName += "Single";
                break;
              case "smallint":
                typeName += "Int16";
                break;
              case "sql_variant":
                typeName += (formalNotation ? "Object" : "object");
                nullable = false;
                break;
              case "tinyint":
                typeName += (formalNotation ? "Byte" : "byte");
                break;
              case "uniqueidentifier":
                typeName += "Guid";
                break;
              case "xml":
                typeName += "Xml";
                break;
              default:
                break;
            }
            break;
          case mmDotNetLanguage.VB:
            switch (strType.ToLower()) {
              case "bigint":
                typeName += "Int64";
                break;
              case "general":
              case "binary":
              case "image":
              case "timestamp":
              case "varbinary":
                typeName += "Byte()";
                nullable = false;
                break;
              case "logical":
              case "bit":
                typeName += (formalNotation ? "Boolean" : "Boolean");
                break;
              case "character":
              case "char":
              case "memo":
              case "nchar":
              case "ntext":
              case "nvarchar":
              case "text":
              case "varchar":
                typeName += (formalNotation ? "String" : "String");
                nullable = false;
                break;
              case "date":
              case "datetime":
              case "smalldatetime":
                typeName += "DateTime";
                break;
              case "currency":
              case "decimal":
              case "float":
              case "numeric":
              case "smallmoney":
              case "money":
                typeName += (formalNotation ? "Decimal" : "Decimal");
                break;
              case "double":
                typeName += (formalNotation ? "Double" : "double");
                break;
              case "integer":
              case "int":
                typeName += (formalNotation ? "Int32" : "Integer");
                break;
              case "real":
                typeName += "Single";
                break;
              case "smallint":
                typeName += "Int16";
                break;
              case "sql_variant":
                typeName += (formalNotation ? "Object" : "Object");
                nullable = false;
                break;
              case "tinyint":
                typeName += (formalNotation ? "Byte" : "Byte");
                break;
              case "uniqueidentifier":
                typeName += "Guid";
                break;
              case "xml":
                typeName += "Xml";
                break;
              default:
                break;
            }
            break;
        }
      }
      switch (language) {
        case mmDotNetLanguage.CSharp:
          if (nullable == true)
            typeName = typeName + "?";
          break;
        case mmDotNetLanguage.VB:
          if (nullable == true)
            typeName = "Nullable(Of " + typeName + ")";
          break;
      }

      return typeName;
    }
    #endregion  ConvertDbTypeStringToDotNetTypeString

    /// <summary>
    /// The Connection.GetSchemaTable method requests the Provider Schema: Provider Types - See OLE DB Reference Guide
    /// </summary>
    protected DataTable GetProviderDataTypes() {
      DataTable dtbl;
      bool connOpen = true;

      // Create a connection if needed
      if (this.Connection == null)
        this.Connection = this.CreateOleDbConnection();

      if (this.Connection.State != ConnectionState.Open)
        this.Connection.Open();
      else
        connOpen = false;

      dtbl = this.Connection.GetOleDbSchemaTable(OleDbSchemaGuid.Provider_Types, null);

      if (connOpen)
        this.Connection.Close();

      return dtbl;
    }

    public override IDbCommand CreateCommand(string cmdText) {
      OleDbCommand cmd = new OleDbCommand(cmdText);
      if (this.Transaction != null)
        cmd.Transaction = this.Transaction;
      return cmd;
    }

    public override IDbCommand CreateCommand(string cmdText, IDbConnection connection) {
      IDbCommand cmd = CreateCommand(cmdText);
      cmd.Connection = connection;
      return cmd;
    }

    public override DbCommandBuilder CreateCommandBuilder(IDbDataAdapter dataAdapter) {
      return new OleDbCommandBuilder((OleDbDataAdapter)dataAdapter);
    }

    public override IDbConnection CreateConnection() {
      return new OleDbConnection(this.ConnectionString);
    }

    public override IDataAdapter CreateDataAdapter() {
      return new OleDbDataAdapter();
    }

    public override IDataAdapter CreateDataAdapter(IDbCommand command) {
      OleDbDataAdapter adapter = (OleDbDataAdapter)this.CreateDataAdapter();
      adapter.SelectCommand = (OleDbCommand)command;
      return adapter as IDataAdapter;
    }

    public override IDataAdapter CreateDataAdapter(string command, IDbConnection connection) {
      OleDbDataAdapter adapter = (OleDbDataAdapter)this.CreateDataAdapter();
      adapter.SelectCommand = (OleDbCommand)CreateCommand(command);
      adapter.SelectCommand.Connection = (OleDbConnection)connection;
      return adapter as IDataAdapter;
    }

    public override IDbCommand CreateDeleteCommand() {
      return this.CommandBuilder.GetDeleteCommand();
    }

    public override IDbCommand CreateInsertCommand() {
      return this.CommandBuilder.GetInsertCommand();
    }

    public override IDbCommand CreateUpdateCommand() {
      return this.CommandBuilder.GetUpdateCommand();
    }

    /// <summary>
    /// Creates a new OleDbConnection object for the configured connection string.
    /// </summary>
    /// <returns>A new OleDbConnection object.</returns>
    public virtual OleDbConnection CreateOleDbConnection() {
      return new OleDbConnection(this.ConnectionString);
    }

    public override IDbDataParameter CreateParameter() {
      return new OleDbParameter();
    }

    public override IDbDataParameter CreateParameter(string name, object value) {
      return new OleDbParameter(name, value);
    }

    public override IDbCommand CreateUpdateSelectCommand() {
      OleDbCommand cmd = null;
      if (this.UpdateSelectStatement != "")
        cmd = new OleDbCommand(this.UpdateSelectStatement);

      return cmd;
    }

    public override System.Xml.XmlReader ExecXmlReader(string command) {
      OleDbCommand cmd;
      XmlReader xmlReader;
      bool connOpen = true;

      // Create a connection if needed
      if (this.Connection == null)
        this.Connection = this.CreateOleDbConnection();

      if (this.Connection.State != ConnectionState.Open)
        this.Connection.Open();
      else
        connOpen = false;

      cmd = (OleDbCommand)this.CreateCommand(command, this.Connection);
      xmlReader = new mmXmlMyReader();

      if (connOpen)
        this.Connection.Close();

      return xmlReader;
    }

    public override void ExecSqlScript(string script) {
    }

    public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill) {
      this.CurrentTableName = tableName;

      // Ensure that the DataAdapter has an active connection
      if (dbAdapter.SelectCommand.Connection == null) {
        if (this.Connection == null)
          this.Connection = this.CreateOleDbConnection();

        dbAdapter.SelectCommand.Connection = this.Connection;
      }

      dbAdapter.SelectCommand.CommandTimeout = this.CommandTimeout;

      // Configure the DataAdapter and fill the DataSet with rows and the schema
      dbAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
      if (this.ParameterTranslation == true)
        this.TranslateParameters(dbAdapter.SelectCommand);

      OleDbDataAdapter adapt = (OleDbDataAdapter)dbAdapter;

      if (clearOnFill) {
        DataTable dt = ds.Tables[tableName];
        if (dt != null) {
          dt.Clear();
        }
      }

      if (!mmString.Empty(tableName)) {
        adapt.Fill(ds, tableName);
        this.SaveSelectCommand(ds, tableName, dbAdapter);
      } else {
        adapt.Fill(ds);
        this.SaveSelectCommand(ds, ds.Tables[0].TableName, dbAdapter);
      }
    }

    public override void FillDataSet(DataSet ds, IDbCommand command, string tableName, bool clearOnFill) {
      OleDbDataAdapter adapt = (OleDbDataAdapter)this.CreateDataAdapter(command);

      this.FillDataSet(ds, adapt, tableName, clearOnFill);
    }

    public override void FillDataSet(DataSet ds, string command, string tableName, CommandType cmdType, IDbDataParameter[] dataParms, bool clearOnFill) {
      IDbCommand cmd = (OleDbCommand)this.CreateCommand(command, this.Connection);

      cmd.CommandType = cmdType;

      if (dataParms != null && dataParms.Length > 0) {
        foreach (IDbDataParameter p in dataParms) {
          cmd.Parameters.Add(p);
        }
      }
      this.FillDataSet(ds, cmd, tableName, clearOnFill);
    }

    public override IDbConnection GetConnection() {
      return this.Connection;
    }

    public override IDbTransaction GetTransaction() {
      return this.Transaction;
    }

    public override DataSet GetEmptyDataSet(DataSet ds, string tableName, string physicalDbcObjectName, string command) {
      if (ds == null)
        ds = mmAppBase.Factory.CreateDataSet();

      this.CurrentTableName = tableName;

      // Create the Command if none was provided
      if (mmString.Empty(command)) {
        command = "SELECT * FROM " + this.TableNameDelimitBegin + physicalDbcObjectName + this.TableNameDelimitEnd;
      }

      // Create a connection if needed
      if (this.Connection == null)
        this.Connection = this.CreateOleDbConnection();

      this.DataAdapter = (OleDbDataAdapter)this.CreateDataAdapter(command, this.Connection);
      this.DataAdapter.SelectCommand.Transaction = this.Transaction;		// May be null

      // Retrieve structure information
      this.DataAdapter.FillSchema(ds, SchemaType.Mapped, tableName);

      // Return empty dataset with structure intact
      return ds;
    }

    public override DataSet GetEmptyDataSetBySproc(DataSet ds, string sprocName, string schema, string tableName, DataTable sprocParamsTable) {
      if (ds == null)
        ds = mmAppBase.Factory.CreateDataSet();

      return null;
    }

    public override DataSet GetEmptyDataSetBySproc(DataSet ds, string sprocName, string schema, string tableName) {
      return this.GetEmptyDataSetBySproc(ds, sprocName, schema, tableName, null);
    }

    public override DataTable GetListOfDbcTables() {
      DataTable dtbl;
      bool connOpen = true;

      // Create a connection if needed
      if (this.Connection == null)
        this.Connection = this.CreateOleDbConnection();

      if (this.Connection.State != ConnectionState.Open)
        this.Connection.Open();
      else
        connOpen = false;

      dtbl = this.Connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

      if (connOpen)
        this.Connection.Close();

      return dtbl;
    }

    public override DataTable GetListOfDbcViews() {
      DataTable dtbl;
      bool connOpen = true;

      // Create a connection if needed
      if (this.Connection == null)
        this.Connection = this.CreateOleDbConnection();

      if (this.Connection.State != ConnectionState.Open)
        this.Connection.Open();
      else
        connOpen = false;

      dtbl = this.Connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "VIEW" });

      if (connOpen)
        this.Connection.Close();

      dtbl.Columns.Add("Text", typeof(string));
      return dtbl;
    }

    public override DataTable GetListOfTableFields(string tableName) {
      this.CurrentTableName = tableName;

      DataTable dtbl;
      bool connOpen = true;

      // Create a connection if needed
      if (this.Connection == null)
        this.Connection = this.CreateOleDbConnection();

      if (this.Connection.State != ConnectionState.Open)
        this.Connection.Open();
      else
        connOpen = false;

      dtbl = this.Connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName });

      if (connOpen)
        this.Connection.Close();

      dtbl.DefaultView.Sort = "COLUMN_NAME ASC";
      return dtbl;
    }


		public override List<string> GetListOfTableForeignKeyFields(string tableName)
		{
			return new List<string>();
		}

    public override DataTable GetStoredProcedureList() {
      if (this.Connection == null)
        this.Connection = this.OpenOleDbConnection();

      OleDbConnection cn = this.Connection;
      if (cn.State == ConnectionState.Closed)
        cn.Open();
      DataTable dtblProcedures = new DataTable("StoredProcedures");

      dtblProcedures = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Procedures, null);

      cn.Close();

      dtblProcedures.Columns.Add("Text", typeof(string));
      return dtblProcedures;
    }

    public override DataTable GetStoredProcedureParameters(string schema, string storedProcedure) {
      return null;
    }

    public override DataTable GetStoredProcedureRowSetColumns(string schema, string storedProcedure) {
      return null;
    }

    /// <summary>
    /// Indicates whether there is an active transaction in progress.
    /// </summary>
    /// <returns>True if a transaction is in progress, false otherwise.</returns>
    public override bool IsTransactionInProgress() {
      bool txnActive = true;
      if (this.Transaction == null)
        txnActive = false;

      return txnActive;
    }

    protected override IDbConnection OpenConnection() {
      return OpenOleDbConnection();
    }

    public OleDbConnection OpenOleDbConnection() {
      if (this.Connection != null)
      {
        if (this.Connection.State != ConnectionState.Open)
          this.Connection.Open();

        return this.Connection;
      }
      else
      {
        OleDbConnection dbc = this.CreateOleDbConnection();
        dbc.Open();
        return dbc;
      }
    }

    public override int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter) {
      this.CurrentTableName = tableName;
      this.PrimaryKeyName = primaryKeyName;

      int returnVal = 0;

      // Create a connection if needed
      if (this.Connection == null)
        this.Connection = this.CreateOleDbConnection();

      // allow passing OleDbCommandBuilder.DataAdapter to update DataSet
      this.DataAdapter = (dbAdapter == null ? (OleDbDataAdapter)this.CreateDataAdapter() : (OleDbDataAdapter)dbAdapter);

      // Handle the commands
      if (this.DataAdapter.SelectCommand == null)
        this.DataAdapter.SelectCommand = (OleDbCommand)this.CreateUpdateSelectCommand(ds, tableName);

      this.DataAdapter.SelectCommand.Connection = this.Connection;
      this.DataAdapter.SelectCommand.Transaction = this.Transaction;

      if (this.DataAdapter.InsertCommand == null)
        this.DataAdapter.InsertCommand = (OleDbCommand)this.CreateInsertCommand();

      this.DataAdapter.InsertCommand.Connection = this.Connection;
      this.DataAdapter.InsertCommand.Transaction = this.Transaction;

      if (this.DataAdapter.UpdateCommand == null)
        this.DataAdapter.UpdateCommand = (OleDbCommand)this.CreateUpdateCommand();

      this.DataAdapter.UpdateCommand.Connection = this.Connection;
      this.DataAdapter.UpdateCommand.Transaction = this.Transaction;

      if (this.DataAdapter.DeleteCommand == null)
        this.DataAdapter.DeleteCommand = (OleDbCommand)this.CreateDeleteCommand();

      this.DataAdapter.DeleteCommand.Connection = this.Connection;
      this.DataAdapter.DeleteCommand.Transaction = this.Transaction;

      // Set the PK if auto-increment is specified
      if (retrieveAutoIncrementPK && this.PrimaryKeyName != null) {
        this.DataAdapter.RowUpdated -= this.HandleRowUpdated;
        this.DataAdapter.RowUpdated += this.HandleRowUpdated;

        if (this.DataAdapter.InsertCommand.CommandType != CommandType.StoredProcedure) {
          OleDbCommand cmd = this.DataAdapter.InsertCommand;
          cmd.CommandText = this.ConfigureInsertForAutoIncrement(cmd.CommandText);
        }
      }

      returnVal = DataAdapter.Update(ds, tableName);
      return returnVal;
    }

    // Database-specific behavior
    protected virtual void HandleRowUpdated(object sender, OleDbRowUpdatedEventArgs e)
    {

    }

    /// <summary>
    /// Creates a transaction if none exists.
    /// </summary>
    /// <param name="conn">[Output] Current database connection.</param>
    /// <param name="trx">[Output] Current database transaction or null if no transaction is in progress.</param>
    /// <param name="connOpen">[Output] True if the db connection opened.  False if the connection was already open.</param>
    public override void TransactionBegin(out IDbConnection conn, out IDbTransaction trx, out bool connOpen) {
      if (this.Connection == null)
        this.Connection = this.CreateOleDbConnection();

      connOpen = false;
      if (this.Connection.State == ConnectionState.Closed) {
        this.Connection.Open();
        connOpen = true;
      }

      this.Transaction = this.Connection.BeginTransaction();
      conn = this.Connection;
      trx = this.Transaction;
    }

    /// <summary>
    /// Resets a transaction if one already exists.
    /// </summary>
    /// <param name="conn">[Input] C# database connection.</param>
    /// <param name="trx">[Input] C# database transaction.</param>
    public override void TransactionBegin(IDbConnection conn, IDbTransaction trx) {
      this.Connection = (OleDbConnection)conn;
      this.Transaction = (OleDbTransaction)trx;
    }

    /// <summary>
    /// Clears the db connection and transaction members in preparation for a new txn.
    /// </summary>
    public override void TransactionClear() {
      // Clear transaction-tracking members
      this.Transaction = null;
      this.Connection = null;
    }

    public override void TransactionCommit() {
      this.TransactionCommit(Transaction, Connection);
    }

    public override void TransactionRollback() {
      this.TransactionRollback(Transaction, Connection);
    }

    public override void TranslateParameters(IDbCommand cmd) {
      // This routine will attempt to convert from SQL Server specification (@parameterName) to the
      // current OleDB driver specific implementation
      if (cmd.Parameters.Count > 0 && cmd.CommandType == CommandType.Text) {
        cmd.CommandText = this.ReplaceParamChar('?', cmd);
        cmd.CommandText = this.ReplaceParamChar('@', cmd);
        cmd.CommandText = this.ReplaceParamChar(':', cmd);
      }
    }

  }
}
