using System;
using System.Data;
using System.Data.Common;
using System.Xml;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;

using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace MiraLix.MM.Main.Data
{
	/// <summary>
	/// Base abstract class for working with Data Sources.
	/// </summary>
	public abstract class mmDataAccessBase : Component
	{
		#region Instance fields & Constructors
		private IDbCommand _selectCommand;
		private IDbCommand _insertCommand;
		private IDbCommand _updateCommand;
		private IDbCommand _deleteCommand;
		private IDbCommand _selectByPkCommand;
		private bool _parameterTranslation = true;
		private mmBusinessObject _businessObject;
		public bool StateChangeAllTables = false;
		public int CommandTimeout = 30;
		private string _currentTableName;
		private bool _refreshDataSet = true;
		public string DatabaseKey;
		public string DatabaseSetKey = "";
		public string UpdateSelectStatement = "";
		protected mmDataAccessBase()
		{
		}
		#endregion
		#region Abstract properties
		
		/// <summary>
		/// CONCAT or CONCAT_WS (or || for Firebird or not supported?).
		/// </summary>
		public abstract string ConcatChar {get;set;}
		
		/// <summary>
		/// SupportsStoredProcedures property.
		/// </summary>
		public abstract bool SupportsStoredProcedures {get;set;}
		
		/// <summary>
		/// SupportsSchemaName property.
		/// </summary>
		public abstract bool SupportsSchemaName {get;set;}
		
		/// <summary>
		/// SupportsRefreshData property.
		/// </summary>
		public abstract bool SupportsRefreshData {get;set;}
		
		/// <summary>
		/// Meaningful for some drivers.  Does true Parameter.Name match param prefix char?
		/// </summary>
		public abstract bool ParameterNameIncluded { get; set; }

		/// <summary>
		/// ParameterPrefixChar property. 
		/// </summary>
		public abstract string ParameterPrefixChar { get; set; }
		
		/// <summary>
		/// PrimaryKeyFieldType, typically DataTypes.Guid or DataTypes.Integer or DataTypes.String.
		/// </summary>
		public abstract DbType PrimaryKeyFieldType {get;set;}

		/// <summary>
		/// TableNameDelimitBegin (typically [ or ').
		/// </summary>
		public abstract char TableNameDelimitBegin {get;set;}
		
		/// <summary>
		/// TableNameDelimitEnd (typically ] or ').
		/// </summary>
		public abstract char TableNameDelimitEnd {get;set;}
		#endregion

		#region Abstract methods
		/// <summary>
		/// Begins a Transaction.
		/// </summary>
		public abstract void TransactionBegin(out IDbConnection conn, out IDbTransaction trx, out bool connOpen);

		public abstract void TransactionBegin(IDbConnection conn, IDbTransaction trx);

		/// <summary>
		/// Commits a Transaction.
		/// </summary>
		public abstract void TransactionCommit();
		
		/// <summary>
		/// Rollsback a Transaction.
		/// </summary>
		public abstract void TransactionRollback();
		
		/// <summary>
		/// Clears a Transaction.
		/// </summary>
		public abstract void TransactionClear();
		
		public abstract string ConfigureInsertForAutoIncrement(string insertCommand);

		/// <summary>
		/// Creates a Driver specific IDbConnection.
		/// </summary>
		public abstract IDbConnection CreateConnection();

		/// <summary>
		/// Creates a Driver specific IDbCommand.
		/// </summary>
		/// <param name="cmdText">The SQL command text.</param>
		/// <param name="connection">The open DataConnection.</param>
		public abstract IDbCommand CreateCommand(string cmdText, IDbConnection connection);

		/// <summary>
		/// Creates a Driver specific IDbCommand.
		/// </summary>
		/// <param name="cmdText">The SQL command text.</param>
		public abstract IDbCommand CreateCommand(string cmdText);

		/// <summary>
		/// Creates a Driver specific CommandBuilder.
		/// </summary>
		/// <param name="dataAdapter">The DataAdapter.</param>
		public abstract DbCommandBuilder CreateCommandBuilder(IDbDataAdapter dataAdapter);

        /// <summary>
        /// Creates Driver specific IDataAdapter.
        /// </summary>
		public abstract IDataAdapter CreateDataAdapter(IDbCommand command);

        /// <summary>
        /// Creates Driver specific IDataAdapter.
        /// </summary>
        public abstract IDataAdapter CreateDataAdapter(string command, IDbConnection connection);

        public abstract IDataAdapter CreateDataAdapter();

        public abstract IDbCommand CreateDeleteCommand();
			
		public abstract IDbCommand CreateInsertCommand();

		public abstract IDbCommand CreateUpdateCommand();

		public abstract IDbCommand CreateUpdateSelectCommand();

		/// <summary>
		/// Creates Driver specific IDataParameter.
		/// </summary>
		public abstract IDbDataParameter CreateParameter();

		/// <summary>
		/// Creates Driver specific IDataParameter.
		/// </summary>
		public abstract IDbDataParameter CreateParameter(string name, object value);

		/// <summary>
		/// Returns XML of driver specific command/stored proc/table.
		/// </summary>
		public abstract XmlReader ExecXmlReader(string command);

		/// <summary>
		/// Database version.
		/// </summary>
		public abstract string DatabaseVersion {get;}

		/// <summary>
		/// Returns list of database tables in DataTable.
		/// </summary>
		public abstract DataTable GetListOfDbcTables();
		
		/// <summary>
		/// Returns list of database views in DataTable.
		/// </summary>
		public abstract DataTable GetListOfDbcViews();

		/// <summary>
		/// Returns list of table fields in DataTable.
		/// </summary>
		public abstract DataTable GetListOfTableFields(string tableName);

		/// <summary>
		/// Returns a list of all foreign keys in a Table (all fields that Ref table's PK).
		/// </summary>
		public abstract List<string> GetListOfTableForeignKeyFields(string tableName);

        /// <summary>
        /// Executes IDbCommand and fills DataSet.
        /// </summary>
        public abstract void FillDataSet(DataSet ds, IDbCommand command, string tableName, bool clearOnFill);

        public abstract void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill);
		
		public abstract void FillDataSet(DataSet ds, string command, string tableName, CommandType cmdType, IDbDataParameter[] dataParms, bool clearOnFill);
		
		public abstract IDbConnection GetConnection();
		
		public abstract IDbTransaction GetTransaction();
		
		/// <summary>
		/// Gets empty DataSet object by either referencing DbcObjectName or by Command. Return empty DataSet.
		/// </summary>
		public abstract DataSet GetEmptyDataSet(DataSet ds, string tableName, string physicalDbcObjectName, string command);
		
		/// <summary>
		/// Create a DataSet representing the sproc params.
		/// </summary>
		public abstract DataSet GetEmptyDataSetBySproc(DataSet ds, string tableName, string schema, string sprocName);

		/// <summary>
		/// Create a DataSet representing the sproc params.
		/// </summary>
		public abstract DataSet GetEmptyDataSetBySproc(DataSet ds, string tableName, string schema, string sprocName, DataTable sprocParamsTable);

		/// <summary>
		/// Get's driver-specific list of stored procedures. 
		/// </summary>
		public abstract DataTable GetStoredProcedureList();

		/// <summary>
		/// Get's driver-specific list of stored procedure params. 
		/// </summary>
		public abstract DataTable GetStoredProcedureParameters(string schema, string storedProcedure);

		/// <summary>
		/// Is a transaction in process?
		/// </summary>
		public abstract bool IsTransactionInProgress();
		
		/// <summary>
		/// Returns the number of rows updated or inserted.
		/// </summary>
		public abstract int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter);

		/// <summary>
		/// Remaps parameters from @param_name to prefix (e.g. '?' or ':').
		/// </summary>
		public abstract void TranslateParameters(IDbCommand cmd);

		/// <summary>
		/// Executes a script of queries.
		/// </summary>
		public abstract void ExecSqlScript(string script);

		/// <summary>
		/// Converts data type to DotNetDataType string.
		/// </summary>
		public abstract string ConvertDbTypeStringToDotNetTypeString(object providerDataType, bool nullable, mmDotNetLanguage language, bool formalNotation);
		
		#endregion

		#region Public & Protected virtual methods
		/// <summary>
		/// The SelectCommand that should be used to construct DataSets.
		/// </summary>
		public virtual IDbCommand SelectCommand 
		{get{return _selectCommand;} set{_selectCommand = value;}}

		public virtual IDbCommand InsertCommand
		{get{return _insertCommand;} set{_insertCommand = value;}}

		public virtual IDbCommand UpdateCommand
		{get{return _updateCommand;} set{_updateCommand = value;}}

		public virtual IDbCommand DeleteCommand
		{get{return _deleteCommand;} set{_deleteCommand = value;}}

		public virtual IDbCommand SelectByPkCommand
		{get{return _selectByPkCommand;} set{_selectByPkCommand = value;}}

		public virtual bool ParameterTranslation
		{get{return _parameterTranslation;} set{_parameterTranslation = value;}}
		
		public mmBusinessObject BusinessObject
		{get{return _businessObject;} set{_businessObject = value;}}

		public virtual string CurrentTableName
		{get{return _currentTableName;} set{_currentTableName = value;}}
		
		/// <summary>
		/// Controls whether a DataSet that has already been obtained should be refreshed by   
		/// calling the GetDataSet (true).  
		/// </summary>
		public virtual bool RefreshDataSet
		{get{return _refreshDataSet; }set{_refreshDataSet = value;}}
		
		/// <summary>
		/// Commits a Transaction.
		/// </summary>
		/// <param name="transaction">The DbTransaction.</param>
		/// <param name="connection">The DbConnection.</param>
		public virtual void TransactionCommit(IDbTransaction transaction, IDbConnection connection)
		{
			if (transaction != null)
			{
				transaction.Commit();
				connection.Close();
				this.TransactionClear();
			}
		}

		/// <summary>
		/// Rollsback a Transaction.
		/// </summary>
		/// <param name="transaction">The DbTransaction.</param>
		/// <param name="connection">The DbConnection.</param>

		public virtual void TransactionRollback(IDbTransaction transaction, IDbConnection connection)
		{
			if (transaction != null)
			{
				if (connection != null)
				{
					transaction.Rollback();
					connection.Close();
				}
				this.TransactionClear();
			}
		}
		
		/// <summary>
		/// Doubles single quotes so the value stays inside the literal, e.g. O'Brien becomes
		/// O''Brien; the result is a prefix match.
		/// </summary>
		public string BuildSearchFilterSproc(string searchField, string searchString)
		{
			return String.Format("{0} LIKE '{1}%'", searchField, searchString == null ? null : searchString.Replace("'", "''"));
		}
		
		/// <summary>
		/// Appends the condition as AND when the text already contains " where " in any case,
		/// otherwise as WHERE, and binds the search value with a trailing % for a prefix match.
		/// </summary>
		public IDbDataParameter BuildSearchFilterSql(ref string dataCommand, string searchField, string searchString, string parameterName)
		{
			string whereOrAnd = "";
			if (dataCommand.ToLower().Contains(" where ")) whereOrAnd = " AND "; else whereOrAnd = " WHERE ";
			dataCommand += whereOrAnd + searchField + " LIKE " + parameterName;
			return this.CreateParameter(parameterName, searchString + "%");
		}

		#endregion

		#region Virtual methods

		
		/// <summary>
		/// Creates IDbCommand configured for SELECT.
		/// </summary>
		public virtual IDbCommand CreateSelectByPkCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Creates IDbCommand configured for SELECT.
		/// </summary>
		public virtual IDbCommand CreateSelectCommand()
		{
			return null;
		}

		/// <summary>
		/// Fallback order is the driver's own command, then the SelectCommand saved by
		/// SaveSelectCommand, then a SELECT * over the whole table.
		/// </summary>
		public virtual IDbCommand CreateUpdateSelectCommand(DataSet ds, string tableName)
		{
			IDbCommand command = this.CreateUpdateSelectCommand();
			if (command == null)
			{
				// Throws if tableName is not present in ds, since the indexer returns null.
				if ( ds.Tables[tableName].ExtendedProperties.Contains("SelectCommand") )
				{
					command = ds.Tables[tableName].ExtendedProperties["SelectCommand"] as IDbCommand;
				}
				if (command == null)
				{
					// Concatenates the DataTable itself, whose ToString yields its TableName,
					// wrapped in the driver's delimiters.
					string selectCommand = "SELECT * FROM " + this.TableNameDelimitBegin + ds.Tables[tableName] + this.TableNameDelimitEnd;
					command = this.CreateCommand(selectCommand);
				}
			}
			return command;
		}
		
		public virtual mmBindingList<T> CreateEntityList<T>(DataTable table) where T : mmBusinessEntity, new()
		{
			mmBindingList<T> list = new mmBindingList<T>();
			foreach (DataRow r in table.Rows)
			{
				// Skips deleted and detached rows, whose current values cannot be read.
				if ( !(r.RowState==DataRowState.Deleted || r.RowState==DataRowState.Detached) )
				{
					T entity = new T();
					entity.SetDataRow(r);
					entity.SetBusinessObject(this.BusinessObject);
					list.Add(entity);
				}
			}
			
			return list;
		}

		/// <summary>
		/// Maps every writable property of T by name onto a reader column, so the reader must
		/// expose a column for each such property or the indexer throws; DBNull values are assigned
		/// as null, which gives the default value for value-typed properties.
		/// </summary>
		public virtual mmBindingList<T> CreateEntityList<T>(IDataReader dataReader) where T : mmBusinessEntity, new()
		{
			mmBindingList<T> list = new mmBindingList<T>();

			PropertyInfo[] pis = typeof(T).GetProperties();
			while (dataReader.Read())
			{
				T entity = new T();
				entity.SetBusinessObject(this.BusinessObject);

				foreach (PropertyInfo pi in pis)
				{
					if ( pi.CanWrite )
					{
						object value = dataReader[pi.Name];
						pi.SetValue(entity, value == DBNull.Value ? null : value, null);
					}
				}
				list.Add(entity);
			}
			// Closes the reader after the last row, which also closes the connection when it was
			// opened with CommandBehavior.CloseConnection.
			dataReader.Close();
			
			return list;
		}

		/// <summary>
		/// Builds a delimited name such as "dbo.Orders" to "[dbo].[Orders]" with [ and ]
		/// delimiters; the schema part is dropped when the driver has no schema support or the name
		/// has no dot.
		/// </summary>
		public string DeriveDelimitedDbcObjectName(string dbcObjectName)
		{
			string dbo = this.SupportsSchemaName ? JustSchema(dbcObjectName) : null;
			if (!string.IsNullOrEmpty(dbo)) dbo = TableNameDelimitBegin + dbo + TableNameDelimitEnd + ".";
			
			string name = JustShortObjectName(dbcObjectName);

			return dbo + TableNameDelimitBegin + name + TableNameDelimitEnd;
		}
		
		/// <summary>
		/// Gets the Driver specific primary key fields.
		/// </summary>
		public virtual DataTable GetPrimaryKeyFields(string tableName)
		{
			// Reads only the schema of an unfiltered select to expose key columns; the connection
			// is closed again only when it was opened here.
			DataSet ds = new DataSet();
			IDbConnection conn = this.CreateConnection();

			tableName = DeriveDelimitedDbcObjectName(tableName);
			
            IDataAdapter adapter = this.CreateDataAdapter("SELECT * FROM " + tableName, conn);
            bool wasClosed = false;
			if (conn.State != ConnectionState.Open) { conn.Open(); wasClosed = true; }
			adapter.FillSchema(ds, SchemaType.Source);
			if (wasClosed) conn.Close();
			// Throws if FillSchema produced no table.
			return ds.Tables[0];
		}
		
		
		/// <summary>
		/// Gets the Driver specific relationships for a Table.
		/// </summary>
		public virtual DataTable GetRelationshipsForTable(string tableName)
		{
			return new DataTable();
		}
		
		/// <summary>
		/// Fills a DataSet from a SQL command.
		/// </summary>
		public virtual void FillDataSet(DataSet ds, string command, string tableName)
		{
			FillDataSet(ds, command, tableName, CommandType.Text, null, true);
		}
		
		
		/// <summary>
		/// Gets ConnectionString for a database key. 
		/// </summary>
		public virtual string GetConnectionString(string databaseKey)
		{
			return mmAppBase.DatabaseMgr.GetConnectionString(databaseKey, false);
		}
		
		/// <summary>
		/// Text, names and values are XML escaped; a null parameter Value is written as empty.
		/// </summary>
		public virtual string GetSerializedCommand(IDbCommand command)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n"
			+ "<command>\r\n"
			+ "  <text>" + System.Security.SecurityElement.Escape(command.CommandText) + "</text>\r\n"
			+ "  <type>" + command.CommandType.ToString() + "</type>\r\n"
			+ "  <parameters>\r\n");
			
			foreach (IDbDataParameter param in command.Parameters)
			{
				sb.Append("    <parameter name=\"" + System.Security.SecurityElement.Escape(param.ParameterName) + "\" datatype=\""
				+ param.DbType + "\" direction=\"" + param.Direction 
				+ "\">" + System.Security.SecurityElement.Escape(Convert.ToString(param.Value)) + "</parameter>\r\n");
			}
			
			sb.Append("  </parameters>\r\n");
			sb.Append("</command>\r\n");
			
			return sb.ToString();
		}
		
		/// <summary>
		/// Returns a DataTable describing the columns of a sproc's row set.
		/// PrimaryKeys are held in the "PrimaryKeys" extended property.
		/// </summary>
		public virtual DataTable GetStoredProcedureRowSetColumns(string schema, string sprocName, DataTable sprocParamsTable)
		{
			DataSet ds;
			if (mmAppBase.IsRunning)
			{
				ds =  mmAppBase.Factory.CreateDataSet();
			}
			else
			{
				ds = new DataSet();
			}

			this.GetEmptyDataSetBySproc(ds, "RowSetIndex", schema, sprocName, sprocParamsTable);
			DataTable tbl = new DataTable();
			
			if (ds.Tables.Count > 0)
			{
				tbl.Columns.Add("table_catalog", typeof(string)); // false
				tbl.Columns.Add("column_name", typeof(string));
				tbl.Columns.Add("is_nullable", typeof(string));
				tbl.Columns.Add("character_set_catalog", typeof(string));
				tbl.Columns.Add("character_set_schema", typeof(string));
				tbl.Columns.Add("character_set_name", typeof(string));
				tbl.Columns.Add("collation_catalog", typeof(string));
				tbl.Columns.Add("column_default", typeof(string));
				tbl.Columns.Add("data_type", typeof(string));
				tbl.Columns.Add("primary_keys", typeof(string));
				tbl.Columns.Add("collation_schema", typeof(string));
				tbl.Columns.Add("collation_name", typeof(string));

				DataTable sprocTable = ds.Tables["RowSetIndex"];
				foreach (DataColumn c in sprocTable.Columns)
				{
					DataRow row = tbl.NewRow();
					tbl.Rows.Add(row);
					row["table_catalog"] = "false";
					row["column_name"] = c.ColumnName;
					row["is_nullable"] = c.AllowDBNull ? "yes" : "no";
					row["character_set_catalog"] = c.ColumnName;
					row["character_set_schema"] = mmString.InsertSpacesInPascalCasedString(c.ColumnName);
					if (c.ReadOnly)
					{
						row["character_set_name"] = "readonly";
					}
					else
					{
						// Non-readonly columns get "yes" when they are required, that is when
						// nulls are not allowed.
						row["character_set_name"] = c.AllowDBNull ? "no" : "yes";
					}
					row["collation_catalog"] = "no";
					row["column_default"] = c.DefaultValue;
					row["data_type"] = c.DataType;
				}

				// Build PK DataTable
				DataTable pkTbl = new DataTable();
				// Copies only key column names and types into a separate empty table, so the
				// result does not hold references to the columns of the temporary data set.
				if (sprocTable.PrimaryKey.Length > 0)
				{
					DataColumn[] key = new DataColumn[sprocTable.PrimaryKey.Length];
					for (int i=0; i<sprocTable.PrimaryKey.Length; i++)
					{
						DataColumn col = new DataColumn(sprocTable.PrimaryKey[i].ColumnName, sprocTable.PrimaryKey[i].DataType);
						key[i] = col;
						pkTbl.Columns.Add(col);
					}
					pkTbl.PrimaryKey = key;
				}
				// Added even when the procedure has no key, so callers always find the
				// "PrimaryKeys" entry whenever at least one table was produced.
				tbl.ExtendedProperties.Add("PrimaryKeys", pkTbl);
			}
			return tbl;
		}
		
		public virtual DataTable GetStoredProcedureRowSetColumns(string schema, string sprocName)
		{
			return this.GetStoredProcedureRowSetColumns(schema, sprocName, null);
		}

		/// <summary>
		/// Returns the text before the first dot, or an empty string when there is no dot.
		/// </summary>
		public static string JustSchema(string dbcObjectName)
		{
			return dbcObjectName.Contains(".") ? dbcObjectName.Substring(0, dbcObjectName.IndexOf(".")) : "";
		}
		
		/// <summary>
		/// Keeps everything after the first dot, so "a.b.c" gives "b.c".
		/// </summary>
		public static string JustLongObjectName(string dbcObjectName)
		{
			return dbcObjectName.Contains(".") ? dbcObjectName.Substring(dbcObjectName.IndexOf(".")+1) : dbcObjectName;
		}
		
		public static string JustShortObjectName(string dbcObjectName)
		{
			return dbcObjectName.Contains(".") ? mmString.JustExt(dbcObjectName) : dbcObjectName;
		}
		
		/// <summary>
		/// Rewrites each occurrence of paramChar in the command text to ParameterPrefixChar, one
		/// occurrence per parameter and in the order the parameters were added, so the parameter
		/// collection order must match the order of placeholders in the text.
		/// </summary>
		protected virtual string ReplaceParamChar(char paramChar, IDbCommand cmd)
		{
			int position, i;

			if (cmd.CommandText.IndexOf(paramChar) > -1)
			{
				position = -1;
				i = -1;
				bool isDollar = false;
				foreach (IDbDataParameter param in cmd.Parameters)
				{
					// Always searches from the start of the text, which works only because the
					// previous occurrence has already been replaced with the prefix character; if
					// the prefix equals paramChar, the same position is found every time.
					position = cmd.CommandText.IndexOf(paramChar);
					if (position >= 0)
					{
						// A parameter whose name starts with paramChar has that character swapped
						// for the prefix, e.g. "@id" with prefix ":" becomes ":id".
						isDollar = (param.ParameterName.Substring(0, 1) == paramChar.ToString());
						if (isDollar)
						{
							// Substring(0, 1) above throws on an empty ParameterName, so every
							// parameter must have a non-empty name.
							param.ParameterName = param.ParameterName.Remove(0, 1);
							param.ParameterName = param.ParameterName.Insert(0, this.ParameterPrefixChar.ToString());
						}

						cmd.CommandText = cmd.CommandText.Remove(position, 1);
						cmd.CommandText = cmd.CommandText.Insert(position, this.ParameterPrefixChar.ToString());

						if (isDollar)
						{
							// Looks for the parameter name right after the substituted prefix to
							// decide whether the name is still written in the text.
							i = cmd.CommandText.IndexOf(param.ParameterName);
						}
						else
						{
							i = cmd.CommandText.IndexOf(this.ParameterPrefixChar + param.ParameterName);
						}

						if (i >= 0)
						{
							// Drivers that take bare positional markers get the name stripped,
							// leaving only the prefix character in the text.
							if (!ParameterNameIncluded)
							{
								cmd.CommandText = cmd.CommandText.Remove(i+1, isDollar ? param.ParameterName.Length-1 : param.ParameterName.Length);
							}
						}
						else
						{
							// The name was not found, so the prefix and name are inserted at the
							// marker position; with ParameterNameIncluded the name is also
							// inserted after the marker.
							if (ParameterNameIncluded)
							{
								cmd.CommandText = cmd.CommandText.Insert(position+1, isDollar ? param.ParameterName.Substring(1) : param.ParameterName);
							}
							cmd.CommandText = cmd.CommandText.Insert(position, this.ParameterPrefixChar + param.ParameterName);
						}
					}
				}
			}

			return cmd.CommandText;
		}
		
		/// <summary>
		/// Called by Various FillDataSet methods to save SelectCommand in DataSet.
		/// </summary>
		public virtual void SaveSelectCommand(DataSet ds, string tableName, IDbDataAdapter dbAdapter)
		{
			if (ds.Tables[tableName] != null)
			{
				if ( ds.Tables[tableName].ExtendedProperties.Contains("SelectCommand") )
				{
					ds.Tables[tableName].ExtendedProperties["SelectCommand"] = dbAdapter.SelectCommand;
				}
				else
				{
					ds.Tables[tableName].ExtendedProperties.Add("SelectCommand", dbAdapter.SelectCommand);
				}
			}
		}
		
		/// <summary>
		/// ConnectionString property.
		/// </summary>
		private string connectionString;
		public virtual string ConnectionString {get{return this.connectionString;} set{this.connectionString = value;}}
		#endregion
		#region Execution methods
		/// <summary>
		/// Executes a non-query.
		/// </summary>
		public virtual int ExecNonQuery(IDbCommand command)
		{
			command.Connection = this.OpenConnection();
			if (ParameterTranslation) TranslateParameters(command);
			command.CommandTimeout = this.CommandTimeout;
			int iRetVal = command.ExecuteNonQuery();
			if (command.Transaction == null) command.Connection.Close();
			return iRetVal;
		}

		/// <summary>
		/// Executes a non-query.
		/// </summary>
		public virtual int ExecNonQuery(string command, CommandType cmdType, params IDbDataParameter[] dataParams)
		{
			IDbCommand cmd = this.CreateCommand(command);
			cmd.CommandType = cmdType;
			if (dataParams != null)
			{
				foreach (IDbDataParameter param in dataParams)
				{
					cmd.Parameters.Add(param);
				}
			}
			return this.ExecNonQuery(cmd);
		}

		/// <summary>
		/// Executes a non-query.
		/// </summary>
		public virtual int ExecNonQuery(string command, params IDbDataParameter[] dataParams)
		{
			// Needs BusinessObject to be set, since its DefaultCommandType is read.
			return this.ExecNonQuery(command, this.BusinessObject.DefaultCommandType, dataParams);
		}

		public virtual int ExecNonQuery(string command)
		{
			// The null becomes the params array itself, which the called overload checks before
			// adding parameters.
			return this.ExecNonQuery(command, null);
		}

		/// <summary>
		/// Executes an IDataReader.
		/// </summary>
		public virtual IDataReader ExecReader(string command, out IDbConnection connection, IDbDataParameter[] dataParams)
		{
			connection = this.OpenConnection();
			IDbCommand cmd = this.CreateCommand(command, connection);
			
			if (dataParams != null)
			{
				foreach (IDbDataParameter param in dataParams)
				{
					cmd.Parameters.Add(param);
				}
			}
			if (ParameterTranslation) TranslateParameters(cmd);
			cmd.CommandTimeout = this.CommandTimeout;
			// The connection closes when the caller closes the reader, so the reader must be
			// closed to release it.
			return cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
		}

		/// <summary>
		/// Executes a scalar.
		/// </summary>
		public virtual object ExecSprocScalar(string sprocName, out IDbCommand cmd, IDbDataParameter[] dataParams)
		{
			cmd = this.ConfigureSproc(sprocName, dataParams);
			object retVal = cmd.ExecuteScalar();
			if (cmd.Transaction == null) cmd.Connection.Close();
			return retVal;
		}

		public virtual object ExecSprocScalar(string sprocName, IDbDataParameter[] dataParams)
		{
			IDbCommand cmd = this.CreateCommand(sprocName);
			cmd.CommandType = CommandType.StoredProcedure;
			if (dataParams != null)
			{
				foreach (IDbDataParameter param in dataParams)
				{
					cmd.Parameters.Add(param);
				}
			}
			return this.ExecScalar(cmd);
		}
		
		/// <summary>
		/// Output or return-value parameters are used when the command yields no scalar, e.g. a
		/// procedure that returns its result via an output parameter.
		/// </summary>
		public virtual object ExecScalar(IDbCommand command)
		{
			command.CommandTimeout = this.CommandTimeout;
			if (ParameterTranslation) TranslateParameters(command);
			// Translation happens before a new connection is attached, so it acts only on the text
			// and parameters.
			command.Connection = this.OpenConnection();
			object retVal = command.ExecuteScalar();
			if (command.Transaction == null) command.Connection.Close();

			if (retVal == null) 
			{
				foreach (IDataParameter param in command.Parameters)
				{
					if (param.Direction != ParameterDirection.Input)
					{
						retVal = param.Value;
						break;
					}
				}
			}
			return retVal;
		}
		
		public virtual object ExecScalar(string command, IDbDataParameter[] dataParams)
		{
			IDbCommand cmd = this.CreateCommand(command);
			if (dataParams != null)
			{
				foreach (IDbDataParameter param in dataParams)
				{
					cmd.Parameters.Add(param);
				}
			}
			return this.ExecScalar(cmd);
		}
		
		public virtual object ExecScalar(string command)
		{
			return this.ExecScalar(command, null);
		}

		/// <summary>
		/// Executes a store procedure as a non-query.
		/// </summary>
		public virtual IDbCommand ExecSproc(string sprocName, IDbDataParameter[] dataParams)
		{
			// The command is returned so callers can read output parameter values after execution.
			IDbCommand cmd = this.ConfigureSproc(sprocName, dataParams);
			cmd.ExecuteNonQuery();
			if (cmd.Transaction == null) cmd.Connection.Close();
			return cmd;
		}

		/// <summary>
		/// Executes a store procedure as an IDataReader.
		/// </summary>
		public virtual IDataReader ExecSprocReader(string sprocName, IDbDataParameter[] dataParams)
		{
			IDbCommand cmd = this.ConfigureSproc(sprocName, dataParams);
			return cmd.ExecuteReader(CommandBehavior.CloseConnection);
		}

		/// <summary>
		/// Configures a command as a sproc and opens a connection.
		/// </summary>
		protected virtual IDbCommand ConfigureSproc(string sprocName, IDbDataParameter[] dataParams)
		{
			// Opens the connection before anything runs; the caller or the executing method is
			// responsible for closing it.
			IDbConnection conn = this.OpenConnection();
			IDbCommand cmd = this.CreateCommand(sprocName);
			cmd.Connection = conn;
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandTimeout = this.CommandTimeout;
			if (dataParams != null)
			{
				foreach (IDbDataParameter param in dataParams)
				{
					cmd.Parameters.Add(param);
				}
			}
			if (ParameterTranslation) TranslateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Opens a command connection.
		/// </summary>
		protected virtual IDbConnection OpenConnection()
		{
			IDbConnection conn = this.CreateConnection();
			conn.Open();
			return conn;
		}
		#endregion
	}
}
