/*
 * Defines a WCF service contract for remote data access and a server-side implementation that runs
 * each request against a local data access object. Each operation first calls
 * InitDataAccessObject, which replaces DataAccessObject with a new instance of the requested class
 * and sets its database keys and connection string. This also changes the shared
 * mmAppBase.DatabaseMgr.DatabaseSetKey. Commands arrive as XML strings and are rebuilt into
 * IDbCommand objects by mmWCFDataServiceHelper. List results are wrapped in a factory-made DataSet
 * cast to mmDataSet. SaveDataSet saves the named parent table and then each flagged child table,
 * relinking child foreign keys to the parents' saved keys before committing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main
{
	/// <summary>
	/// Declaring mmDataSet as a known type lets it be serialized where operations return or carry
	/// DataSet values.
	/// </summary>
	[ServiceContractAttribute()]
	[ServiceKnownTypeAttribute(typeof(mmDataSet))]
	public interface ImmWCFDataService
	{
		[OperationContractAttribute()]
		object ExecScalar(string xmlCommand, string dataAccessClass, string databaseSetKey, string databaseKey);

		[OperationContractAttribute()]
		string ExecSproc(string xmlCommand, string dataAccessClass, string databaseSetKey, string databaseKey);

		[OperationContractAttribute()]
		object ExecNonQuery(string xmlCommand, string dataAccessClass, string databaseSetKey, string databaseKey);

		[OperationContractAttribute()]
		mmDataSet GetEmptyDataSet(string tableName, string physicalObjectName, string command, string dataAccessClass, string databaseSetKey, string databaseKey);

		[OperationContractAttribute()]
		mmDataSet GetEmptyDataSetBySproc(string tableName, string schema, string sprocName, string dataAccessClass, string databaseSetKey, string databaseKey);

		[OperationContractAttribute()]
		mmDataSet GetListOfDbcTables(string dataAccessClass, string databaseSetKey, string databaseKey);

		[OperationContractAttribute()]
		mmDataSet GetListOfDbcViews(string dataAccessClass, string databaseSetKey, string databaseKey);
		
		[OperationContractAttribute()]
		mmDataSet GetListOfTableFields(string tableName, string dataAccessClass, string databaseSetKey, string databaseKey);

		[OperationContractAttribute()]
		mmDataSet GetStoredProcedureList(string dataAccessClass, string databaseSetKey, string databaseKey);

		[OperationContractAttribute()]
		mmDataSet FillDataSet(string xmlCommand, string tableName, bool clearOnFill, bool parameterTranslation, string dataAccessClass, string databaseSetKey, string databaseKey);

		[OperationContractAttribute()]
		int SaveDataSet(System.Data.DataSet ds, string tableName, bool autoUseTransactions, string dataAccessClass, string databaseSetKey, string databaseKey);

		/// <summary>
		/// Returns the same DataSet after saving, so keys and values written during the save reach
		/// the caller.
		/// </summary>
		[OperationContractAttribute()]
		System.Data.DataSet SaveDataSetWithRefresh(System.Data.DataSet ds, string tableName, bool autoUseTransactions, string dataAccessClass, string databaseSetKey, string databaseKey);
	}


	public class mmWCFDataService : ImmWCFDataService
	{
		#region Properties
		private mmDataAccessBase _dataAccessObject;
		/// <summary>
		/// Lazily falls back to a "DataAccessSql" object; every service method replaces it anyway
		/// through InitDataAccessObject.
		/// </summary>
		public virtual mmDataAccessBase DataAccessObject
		{
			get
			{
				if (_dataAccessObject == null)
				{
					_dataAccessObject = CreateDataAccessObject("DataAccessSql");
				}
				return _dataAccessObject;
			}
			set { _dataAccessObject = value; }
		}
		#endregion

		#region Service Methods
		public virtual object ExecScalar(string xmlCommand, string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			IDbCommand cmd = mmWCFDataServiceHelper.GetCommandFromXml(xmlCommand, DataAccessObject);

			return DataAccessObject.ExecScalar(cmd);
		}

		/// <summary>
		/// The command is serialized after ExecNonQuery has run, so the returned XML reflects the
		/// command as it stands after execution.
		/// </summary>
		public virtual string ExecSproc(string xmlCommand, string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			IDbCommand cmd = mmWCFDataServiceHelper.GetCommandFromXml(xmlCommand, DataAccessObject);

			DataAccessObject.ExecNonQuery(cmd);

			return mmWCFDataServiceHelper.GetSerializedCommand(cmd);
		}

		public virtual object ExecNonQuery(string xmlCommand, string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			IDbCommand cmd = mmWCFDataServiceHelper.GetCommandFromXml(xmlCommand, DataAccessObject);

			return DataAccessObject.ExecNonQuery(cmd);
		}

		/// <summary>
		/// Passing null as the DataSet leaves its creation to the data access object. The cast
		/// throws if the returned set is not an mmDataSet.
		/// </summary>
		public virtual mmDataSet GetEmptyDataSet(string tableName, string physicalObjectName, string command, string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			return (mmDataSet) DataAccessObject.GetEmptyDataSet(null, tableName, physicalObjectName, command);
		}
	
		public virtual mmDataSet GetEmptyDataSetBySproc(string tableName, string schema, string sprocName, string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			return (mmDataSet) DataAccessObject.GetEmptyDataSetBySproc(null, tableName, schema, sprocName);
		}

		public virtual mmDataSet GetListOfDbcTables(string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			// The table is added to a fresh factory DataSet; the cast below needs the factory to
			// produce an mmDataSet.
			DataTable dt = DataAccessObject.GetListOfDbcTables();
			DataSet ds = mmAppBase.Factory.CreateDataSet();
			ds.Tables.Add(dt);

			return (mmDataSet) ds;
		}


		public virtual mmDataSet GetListOfDbcViews(string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			DataTable dt = DataAccessObject.GetListOfDbcViews();
			DataSet ds = mmAppBase.Factory.CreateDataSet();
			ds.Tables.Add(dt);

			return (mmDataSet) ds;
		}

		public virtual mmDataSet GetListOfTableFields(string tableName, string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			DataTable dt = DataAccessObject.GetListOfTableFields(tableName);
			DataSet ds = mmAppBase.Factory.CreateDataSet();
			ds.Tables.Add(dt);

			return (mmDataSet) ds;
		}

		public virtual mmDataSet GetStoredProcedureList(string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			DataTable dt = DataAccessObject.GetStoredProcedureList();
			DataSet ds = mmAppBase.Factory.CreateDataSet();
			ds.Tables.Add(dt);

			return (mmDataSet) ds;
		}

		public virtual mmDataSet FillDataSet(string xmlCommand, string tableName, bool clearOnFill, bool parameterTranslation, string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			// The DataSet is created empty before initialization and filled by the rebuilt command
			// under tableName.
			DataSet ds = mmAppBase.Factory.CreateDataSet();

			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			IDbCommand cmd = mmWCFDataServiceHelper.GetCommandFromXml(xmlCommand, DataAccessObject);

			DataAccessObject.FillDataSet(ds, cmd, tableName, clearOnFill);

			return (mmDataSet) ds;
		}

		public virtual int SaveDataSet(DataSet ds, string tableName, bool autoUseTransactions, string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			int result = 0;
			// Starts as the request's class, so a child table mapped to that same class reuses the
			// current object rather than creating another.
			String previousDataAccessClass = dataAccessClass;

			InitDataAccessObject(dataAccessClass, databaseSetKey, databaseKey);

			string classMapping;
			IDbConnection conn;
			IDbTransaction trx;
			bool connOpen;
			List<mmDataAccessBase> additionalDataAccessObjects = null;

			mmDataAccessBase _dataAccessObject;

			String childForeignKey;
			String parentTableName;
			object childForeignKeyValue;
			Dictionary<DataRow, object> savedRowKeys = new Dictionary<DataRow, object>();

			if (autoUseTransactions)
			{
				// A transaction is begun here only when the caller asks for it.
				DataAccessObject.TransactionBegin(out conn, out trx, out connOpen);
			}

			try
			{
				foreach (DataTable dataTable in ds.Tables) // Keys of the rows to save, before the save gives new rows theirs
				{
					// Tables without a PrimaryKeyName property give an empty name, fail the
					// Contains check and are skipped.
					string primaryKeyName = Convert.ToString(dataTable.ExtendedProperties["PrimaryKeyName"]);
					if (dataTable.Columns.Contains(primaryKeyName))
					{
						foreach (DataRow row in dataTable.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
						{
							// Keyed by row reference. After the save, savedRow.Key reads the row's
							// new key, while the value keeps the key it had before, such as a
							// temporary -1 that became 57.
							savedRowKeys[row] = row[primaryKeyName];
						}
					}
				}

				// The parent table is saved first so its generated keys exist before child rows
				// are relinked.
				result = SaveDataTable(ds, ds.Tables[tableName], DataAccessObject);

				additionalDataAccessObjects = new List<mmDataAccessBase>();
				_dataAccessObject = DataAccessObject;

				foreach (DataTable dataTable in ds.Tables)
				{
					// Only tables carrying the ChildTable property are saved in this loop; other
					// tables are ignored.
					if (dataTable.ExtendedProperties.Contains("ChildTable")) // Flag this as a child table to transact
					{
						if (dataTable.ExtendedProperties.Contains("DataAccessClass"))
						{
							classMapping = dataTable.ExtendedProperties["DataAccessClass"].ToString();
							if (classMapping != previousDataAccessClass)
							{
								previousDataAccessClass = classMapping;

								// The extra object uses the same database keys and connection
								// string and joins DataAccessObject's connection and transaction,
								// so child saves are committed or rolled back with the parent.
								_dataAccessObject = CreateDataAccessObject(classMapping);
								_dataAccessObject.DatabaseSetKey = DataAccessObject.DatabaseSetKey;
								_dataAccessObject.DatabaseKey = DataAccessObject.DatabaseKey;

								mmAppBase.DatabaseMgr.DatabaseSetKey = databaseSetKey;
								_dataAccessObject.ConnectionString = mmAppBase.DatabaseMgr.GetConnectionString(databaseKey);

								_dataAccessObject.TransactionBegin(DataAccessObject.GetConnection(), DataAccessObject.GetTransaction());
								additionalDataAccessObjects.Add(_dataAccessObject);
							}
						}
						else
						{
							// Child tables without a class mapping are saved through the main data
							// access object.
							_dataAccessObject = DataAccessObject;
						}

						if (dataTable.ExtendedProperties.Contains("ForeignParentKeyField") && dataTable.ExtendedProperties.Contains("ParentTableName"))
						{
							childForeignKey = dataTable.ExtendedProperties["ForeignParentKeyField"].ToString().ToLower();
							parentTableName = dataTable.ExtendedProperties["ParentTableName"].ToString().ToLower();

							// Select() with no arguments returns current rows and excludes deleted
							// ones.
							foreach (DataRow childRow in dataTable.Select())
							{
								childForeignKeyValue = null;
								foreach (KeyValuePair<DataRow, object> savedRow in savedRowKeys) // A line takes the saved key of the parent row whose key it had, or of the first saved if it had none
								{
									// A match on the old key stops the search. A child whose
									// foreign key is DBNull takes the first saved row of the
									// parent table instead. For example, a child holding -1 gets
									// 57 from the parent whose key went from -1 to 57.
									bool ownParent = savedRow.Value.Equals(childRow[childForeignKey]);
									if (savedRow.Key.Table.TableName.ToLower() == parentTableName && (ownParent || (childForeignKeyValue == null && childRow[childForeignKey] == DBNull.Value)))
									{
										childForeignKeyValue = savedRow.Key[savedRow.Key.Table.ExtendedProperties["PrimaryKeyName"].ToString()];
										if (ownParent)
										{
											break;
										}
									}
								}

								// The foreign key is written only when a parent was found and the
								// value actually differs.
								if (childForeignKeyValue != null && !childForeignKeyValue.Equals(childRow[childForeignKey]))
								{
									childRow[childForeignKey] = childForeignKeyValue;
								}
							}
						}

						// Row counts from every child table are added to the parent table's count.
						result += SaveDataTable(ds, dataTable, _dataAccessObject);
					}
				}
			}
			catch (Exception)
			{
				// The rollback runs before rethrowing, so the caller still receives the original
				// exception.
				DataAccessObject.TransactionRollback();
				throw;
			}

			DataAccessObject.TransactionCommit();

			return result;
		}

		public virtual DataSet SaveDataSetWithRefresh(DataSet ds, string tableName, bool autoUseTransactions, string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			SaveDataSet(ds, tableName, autoUseTransactions, dataAccessClass, databaseSetKey, databaseKey);
			return ds;
		}
	
		#endregion

		#region Overridable Methods
		/// <summary>
		/// DatabaseSetKey must be set on the shared DatabaseMgr before GetConnectionString, so the
		/// key is looked up within that set.
		/// </summary>
		protected virtual void InitDataAccessObject(string dataAccessClass, string databaseSetKey, string databaseKey)
		{
			DataAccessObject = CreateDataAccessObject(dataAccessClass);
			DataAccessObject.DatabaseSetKey = databaseSetKey;
			DataAccessObject.DatabaseKey = databaseKey;

			mmAppBase.DatabaseMgr.DatabaseSetKey = databaseSetKey;
			DataAccessObject.ConnectionString = mmAppBase.DatabaseMgr.GetConnectionString(databaseKey);
		}

		protected virtual mmDataAccessBase CreateDataAccessObject(string dataAccessClass)
		{
			return mmAppBase.Factory.CreateDataAccessObject(dataAccessClass);
		}

		/// <summary>
		/// The UpdateSelectStatement property must be present, or ToString fails on null.
		/// XmlSelectCommand is optional; without it, a null adapter is passed. A missing RetrievePK
		/// converts to false, and the key field is passed only when it is true.
		/// </summary>
		protected virtual int SaveDataTable(DataSet ds, DataTable dt, mmDataAccessBase dao)
		{
			string keyField = null;
			IDbDataAdapter dbAdapter = null;

			if (dt.ExtendedProperties.Contains("XmlSelectCommand"))
			{
				string xmlCommand = dt.ExtendedProperties["XmlSelectCommand"].ToString();
				dbAdapter = (IDbDataAdapter) dao.CreateDataAdapter();
				dbAdapter.SelectCommand = mmWCFDataServiceHelper.GetCommandFromXml(xmlCommand, dao);
				
				if (dao.ParameterTranslation)
				{
					dao.TranslateParameters(dbAdapter.SelectCommand);
				}
			}

			dao.UpdateSelectStatement = dt.ExtendedProperties["UpdateSelectStatement"].ToString();

			bool retrievePK = Convert.ToBoolean(dt.ExtendedProperties["RetrievePK"]);
			if (retrievePK)
			{
				object tableKeyField = dt.ExtendedProperties["PrimaryKeyName"];
				if (tableKeyField != null)
				{
					keyField = tableKeyField.ToString();
				}
			}

			return dao.SaveDataSet(ds, dt.TableName, keyField, retrievePK, dbAdapter);
		}

		/// <summary>
		/// Saves through whichever object InitDataAccessObject last installed.
		/// </summary>
		protected virtual int SaveDataTable(DataSet ds, DataTable dt)
		{
			return SaveDataTable(ds, dt, DataAccessObject);
		}

		/// <summary>
		/// Every non-deleted row gets keyValue unless it already holds an equal value; keyValue
		/// must be non-null because Equals is called on it.
		/// </summary>
		protected virtual void PopulateKeyField(string keyField, object keyValue, DataTable dt)
		{
			foreach (DataRow row in dt.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					if (!(row[keyField] != DBNull.Value && keyValue.Equals(row[keyField])))
					{
						row[keyField] = keyValue;
					}
				}
			}
		}
		#endregion
	}
}
