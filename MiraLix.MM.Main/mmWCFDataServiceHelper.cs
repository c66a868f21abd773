using System;
using System.Data;
using System.Web;
using System.ComponentModel;
using System.Data.OracleClient;
using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main
{
	/// <summary>
	/// Serializable message carrying the text, type and timeout of a SqlCommand.
	/// </summary>
	[Serializable]
	public sealed class mmSqlCommandMessage
	{
		/// <summary>
		/// The command itself is not serialized; only text, type and timeout cross the boundary,
		/// and the command is rebuilt on first access after deserialization.
		/// </summary>
		[NonSerialized]
		private System.Data.SqlClient.SqlCommand _command;
		private string _commandText;
		private System.Data.CommandType _commandType;
		private int _commandTimeout;

		/// <summary>
		/// Exposes the preconfigured SqlCommand.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public System.Data.SqlClient.SqlCommand Command
		{
			get
			{
				// After deserialization the field is null, so the first read builds a new command
				// from the copied fields and caches it.
				if(_command == null)
					_command = CreateCommand();
				return this._command;
			}
		}

		public string CommandText
		{
			get { return this._commandText; }
			set { this._commandText = value; }
		}

		public System.Data.CommandType CommandType
		{
			get { return this._commandType; }
			set { this._commandType = value; }
		}

		public int CommandTimeout
		{
			get { return this._commandTimeout; }
			set { this._commandTimeout = value; }
		}

		/// <summary>
		/// Private constructor for deserialization purposes
		/// </summary>
		private mmSqlCommandMessage()
		{
		}

		/// <summary>
		/// Constructor that takes a prepopulated SqlCommand
		/// </summary>
		/// <param name="command"></param>
		public mmSqlCommandMessage(System.Data.SqlClient.SqlCommand command)
		{
			if(command == null)
				throw new ArgumentNullException("command");

			this._command = command;
			this.CommandText = command.CommandText;
			this.CommandTimeout = command.CommandTimeout;
			this.CommandType = command.CommandType;
		}

		private System.Data.SqlClient.SqlCommand CreateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.CommandText);
			// The text is taken from the copied field, since the Command property is still
			// being built at this point while _command is null.
			cmd.CommandText = this.CommandText;
			cmd.CommandTimeout = this.CommandTimeout;
			cmd.CommandType = this.CommandType;
			return cmd;
		}

	}

	/// <summary>
	/// Summary description for mmWCFDataServiceHelper.
	/// </summary>
	public class mmWCFDataServiceHelper
	{
		/// <summary>
		/// Execute a non-query command on the business service and database
		/// </summary>
		/// <param name="command"></param>
		public static int ExecNonQuery(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass, IDbCommand command)
		{
			// serialize the command ...
			// can't serialize a SqlCommand or crossing the serialized boundary, 
			// so need to find another way to serialize than standard [serializable] mechanism
			string serializedCommand = dao.GetSerializedCommand(command);
			// The proxy is disposed only when the call succeeds; on an exception it is left
			// undisposed and the exception is rethrown.
			int returnCount;
			// execute the command on the remote system ...
			System.IDisposable disp = proxy as System.IDisposable;
			try
			{
				returnCount = (int)proxy.ExecNonQuery(serializedCommand, dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				disp.Dispose();
			}
			catch(Exception ex)
			{
				throw(ex);
			}

			return returnCount;
		}

		/// <summary>
		/// Execute a scalar command on the business service and database
		/// </summary>
		/// <param name="command"></param>
		/// <returns>object</returns>
		public static object ExecScalar(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass, IDbCommand command)
		{
			object returnValue;

			// execute the command on the remote system ...
			System.IDisposable disp = proxy as System.IDisposable;
			try
			{
				string commandText = dao.GetSerializedCommand(command);
				returnValue = proxy.ExecScalar(commandText, dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				disp.Dispose();
			}
			catch(Exception ex)
			{
				throw(ex);
			}

			// DBNull from the service is mapped to null so callers test a single empty value; a
			// scalar of null stays null.
			return returnValue == DBNull.Value ? null : returnValue;
		}

		/// <summary>
		/// Execute a sproc command on the business service and database
		/// </summary>
		/// <param name="command"></param>
		/// <returns>object</returns>
		public static IDbCommand ExecSproc(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass, IDbCommand command)
		{
			// Send IDbCommand to the service
			System.IDisposable disp = proxy as System.IDisposable;
			IDbCommand returnValue = null;

			try
			{
				string commandText = dao.GetSerializedCommand(command);
				commandText = proxy.ExecSproc(commandText, dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				// The service returns the command as XML again, so OUTPUT parameter values arrive
				// as parameter text and are rebuilt here.
				returnValue = GetCommandFromXml(commandText, dao);
				disp.Dispose();
			}
			catch(Exception)
			{
				throw;
			}

			return returnValue;
		}//return IDbCommand object with populated OUTPUT parameters

		/// <summary>
		/// Reads the XML written by GetSerializedCommand. Each parameter needs name, datatype and
		/// direction attributes; non-Oracle parameters also need size and Oracle parameters need
		/// oracletype, otherwise the attribute lookup returns null and reading it throws.
		/// </summary>
		public static IDbCommand GetCommandFromXml(string xmlCommand, mmDataAccessBase dao)
		{
			IDbCommand command = dao.CreateCommand(null);
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xmlCommand);
			System.Xml.XmlNode node = doc.SelectSingleNode("command/text");
			command.CommandText = node.InnerText;
			node = doc.SelectSingleNode("command/type");
			// Only StoredProcedure is mapped; any other type keeps the default of the command
			// returned by CreateCommand.
			if(node.InnerText == "StoredProcedure")
			{
				command.CommandType = CommandType.StoredProcedure;
			}
			System.Xml.XmlNodeList parameterList = doc.SelectNodes("command/parameters/parameter");
			// build command parameters
			foreach(System.Xml.XmlNode nodeParam in parameterList)
			{
				System.Xml.XmlNode paramName = nodeParam.SelectSingleNode("@name");
				System.Xml.XmlNode dataType = nodeParam.SelectSingleNode("@datatype");
				System.Xml.XmlNode direction = nodeParam.SelectSingleNode("@direction");
				System.Xml.XmlNode size = nodeParam.SelectSingleNode("@size");
				string xmlValue = nodeParam.InnerText;
				// The literal text "[null]" marks a null value, matching what the serializer
				// writes, so a real string "[null]" also comes back as null.
				IDbDataParameter param = dao.CreateParameter (paramName.InnerText, xmlValue != "[null]" ? xmlValue : null);
				if(!(param is OracleParameter))
				{
					param.DbType = (DbType)Enum.Parse(typeof(DbType), dataType.InnerText, true);
					param.Direction = (ParameterDirection)Enum.Parse(typeof(ParameterDirection), direction.InnerText, true);
					if(!string.IsNullOrEmpty(size.InnerText))
					{
						param.Size = Convert.ToInt32(size.InnerText);
					}
					// Guid and Binary values are rebuilt from their text form; every other type
					// keeps the string value and relies on DbType for conversion.
					if(param.DbType == DbType.Guid)
					{
						GuidConverter conv = new GuidConverter();
						param.Value = xmlValue != "[null]" ? conv.ConvertFromString(nodeParam.InnerText) : null;
					}
					else if(param.DbType == DbType.Binary)
					{
						if(!string.IsNullOrEmpty(nodeParam.InnerText) && xmlValue != "[null]")
						{
							// Binary values travel as Base64, so an empty element means null
							// rather than an empty array.
							param.Value = Convert.FromBase64String(nodeParam.InnerText);
						}
						else
						{
							param.Value = null;
						}
					}
					command.Parameters.Add(param);
				}
				else
				{
					System.Xml.XmlNode oracleType = nodeParam.SelectSingleNode("@oracletype");
					OracleParameter oparam = param as OracleParameter;
					oparam.OracleType = (OracleType)Enum.Parse(typeof(OracleType), oracleType.InnerText, true);
					oparam.DbType = (DbType)Enum.Parse(typeof(DbType), dataType.InnerText, true);
					oparam.Direction = (ParameterDirection)Enum.Parse(typeof(ParameterDirection), direction.InnerText, true);
					if(oparam.OracleType == OracleType.Number)
					{
						// The value was created from text, so it is a string here; an empty Number
						// element becomes null instead of failing Convert.ToDecimal.
						if(!string.IsNullOrEmpty((string)oparam.Value))
						{
							oparam.Value = Convert.ToDecimal(oparam.Value);
						}
						else
						{
							oparam.Value = null;
						}
					}
					command.Parameters.Add(oparam);
				}
			}

			return command;
		}

		/// <summary>
		/// Get a list of tables from the database
		/// </summary>
		/// <returns>DataTable</returns>
		public static DataTable GetListOfDbcTables(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass)
		{
			DataSet returnDataSet;

			// execute the Get list of tables on the remote system ...
			System.IDisposable disp = proxy as System.IDisposable;
			try
			{
				returnDataSet = proxy.GetListOfDbcTables(dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				disp.Dispose();
			}
			catch(Exception ex)
			{
				throw(ex);
			}

			return returnDataSet.Tables[0];
		}

		/// <summary>
		/// Get a list of views from the database
		/// </summary>
		/// <returns>DataTable</returns>
		public static DataTable GetListOfDbcViews(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass)
		{
			DataSet returnDataSet;

			// execute the Get list of views on the remote system ...
			System.IDisposable disp = proxy as System.IDisposable;
			try
			{
				returnDataSet = proxy.GetListOfDbcViews(dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				disp.Dispose();
			}
			catch(Exception ex)
			{
				throw(ex);
			}

			return returnDataSet.Tables[0];
		}

		/// <summary>
		/// Get a list of fields from the specified database object
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns>DataTable</returns>
		public static DataTable GetListOfTableFields(string tableName, mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass)
		{
			DataSet returnDataSet;

			// execute the Get list of fields on the remote system ...
			System.IDisposable disp = proxy as System.IDisposable;
			try
			{
				returnDataSet = proxy.GetListOfTableFields(tableName, dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				disp.Dispose();
			}
			catch(Exception ex)
			{
				throw(ex);
			}

			return returnDataSet.Tables[0];
		}

		/// <summary>
		/// Fill the DataSet using the provided command on the client and retrieve results from the remote server
		/// </summary>
		/// <params>see individual descriptions below</params>
		public static void FillDataSet(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass, DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill)
		{
			DataSet returnDataSet;
			string serializedCommand = dao.GetSerializedCommand(dbAdapter.SelectCommand);

			// execute it remotely ...
			System.IDisposable disp = proxy as System.IDisposable;
			try
			{
				returnDataSet = proxy.FillDataSet(serializedCommand, tableName, clearOnFill, dao.ParameterTranslation, dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				disp.Dispose();
			}
			catch(Exception ex)
			{
				throw(ex);
			}

			// copy the returned table into the referenced table ...
			foreach(DataTable table in returnDataSet.Tables)
			{
				// A table already in the caller's DataSet with the same name is replaced, not
				// merged, whatever clearOnFill is.
				if(ds.Tables.Contains(table.TableName))
				{
					ds.Tables.Remove(table.TableName);
				}
				DataTable currentTable = table.Copy();
				if(currentTable.ExtendedProperties.Contains("XmlSelectCommand"))
				{
					currentTable.ExtendedProperties.Remove("XmlSelectCommand");
				}
				// The serialized select command is stored on each table so the same query can be
				// rerun later from the table alone.
				currentTable.ExtendedProperties.Add("XmlSelectCommand", serializedCommand);
				ds.Tables.Add(currentTable);
			}
		}// fill dataset using the specified command

		public static DataSet GetEmptyDataSet(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass, DataSet ds, string tableName, string physicalDbcObjectName, string command)
		{
			dao.CurrentTableName = tableName;
			// execute it remotely ...
			System.IDisposable disp = proxy as System.IDisposable;
			try
			{
				// The ds argument is not read; the DataSet returned by the service replaces it.
				ds = proxy.GetEmptyDataSet(tableName, physicalDbcObjectName, command, dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				disp.Dispose();
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			return ds;
		}

		public static DataSet GetEmptyDataSetBySproc(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass, DataSet ds, string tableName, string schema, string sprocName)
		{
			dao.CurrentTableName = tableName;
			// execute it remotely ...
			System.IDisposable disp = proxy as System.IDisposable;
			try
			{
				ds = proxy.GetEmptyDataSetBySproc(tableName, schema, sprocName, dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				disp.Dispose();
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			return ds;
		}

		public static string GetSerializedCommand(IDbCommand command)
		{
			System.Text.StringBuilder strBld = new System.Text.StringBuilder();
			// Command text and type are HTML-encoded so markup characters stay valid inside the
			// XML elements.
			strBld.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n" + 
				"<command>\r\n" + 
				"  <text>" + HttpUtility.HtmlEncode(command.CommandText) + "</text>\r\n" + 
				"  <type>" + HttpUtility.HtmlEncode(command.CommandType.ToString()) + "</type>\r\n" +
				"  <parameters>\r\n");
			foreach(IDbDataParameter param in command.Parameters)
			{
				if(!(param is OracleParameter))
				{
					// Parameter name and enum values go into attributes unencoded, so a name
					// containing quotes or angle brackets yields XML that cannot be read back.
					strBld.Append("    <parameter name=\"" + param.ParameterName + 
						"\" datatype=\"" + param.DbType + 
						"\" direction=\"" + param.Direction + 
						"\" size=\"" + param.Size + 
						"\">");
					if(param.Value != null)
					{
						if(param.Value is byte[])
						{
							strBld.Append(HttpUtility.HtmlEncode(Convert.ToBase64String((byte[])param.Value)));
						}
						else
						{
							strBld.Append(HttpUtility.HtmlEncode(param.Value.ToString()));
						}
					}
					else
					{
						// Null is written as the marker "[null]"; GetCommandFromXml turns it back
						// into null.
						strBld.Append(HttpUtility.HtmlEncode("[null]"));
					}
					strBld.Append("</parameter>\r\n");
				}
				else
				{
					OracleParameter oparam = param as OracleParameter;
					strBld.Append("    <parameter name=\"" + oparam.ParameterName + 
						"\" datatype=\"" + oparam.DbType + 
						"\" oracletype=\"" + oparam.OracleType +
						"\" direction=\"" + oparam.Direction + 
						"\">");
					// Oracle parameters write nothing for a null value, so they come back as an
					// empty string, and a Number parameter then becomes null.
					if(oparam.Value != null)
					{
						strBld.Append(HttpUtility.HtmlEncode(oparam.Value.ToString()));
					}
					strBld.Append("</parameter>\r\n");
				}
			}
			strBld.Append("  </parameters>\r\n");
			strBld.Append("</command>\r\n");
			return strBld.ToString();
		}

		public static DataTable GetStoredProcedureList(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass)
		{
			DataSet returnDataSet;
			// execute it remotely ...
			System.IDisposable disp = proxy as System.IDisposable;
			try
			{
				returnDataSet = proxy.GetStoredProcedureList(dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
				disp.Dispose();
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			return returnDataSet.Tables[0];
		}

		public static int SaveDataSet(mmDataAccessBase dao, ImmWCFDataService proxy, string dataAccessClass, DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter, bool refreshDataSet)
		{
			int returnCount = -1;
			// Extended properties are set before the send so the service knows the update select,
			// key name and whether to fetch auto-increment keys.
			dao.BusinessObject.SetTableExtendedProperties(ds.Tables[tableName], dao.UpdateSelectStatement, primaryKeyName, retrieveAutoIncrementPK);
			// execute it remotely ... we'll return the changed DataSet ...
			System.IDisposable disp = proxy as System.IDisposable;
			if(refreshDataSet)
			{
				try
				{
					ds = proxy.SaveDataSetWithRefresh(ds, tableName, dao.BusinessObject.AutoUseTransactions, dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
					disp.Dispose();
					// With refresh, the DataSet returned by the service becomes the business
					// object's current DataSet; without it, the row count is returned and local
					// changes are accepted.
					dao.BusinessObject.SetCurrentDataSet(ds, tableName, false, true);
				}
				catch(Exception ex)
				{
					throw(ex);
				}
			}
			else
			{
				try
				{
					returnCount = proxy.SaveDataSet(ds, tableName, dao.BusinessObject.AutoUseTransactions, dataAccessClass, dao.DatabaseSetKey, dao.DatabaseKey);
					disp.Dispose();
					ds.Tables[tableName].AcceptChanges();
				}
				catch(Exception ex)
				{
					throw(ex);
				}
			}
			// Removing a table shifts later tables down, so the index only advances when the
			// current table is kept; the loop still runs once per original table.
			int tableIndex = 0;
			int count = ds.Tables.Count;
			for(int i = 0; i < count; i++)
			{
				DataTable tbl = ds.Tables[tableIndex];
				if(tbl.ExtendedProperties.Contains("ChildTable"))
				{
					if(!refreshDataSet) //refreshDataSet will have already done this accept changes
					{
						tbl.AcceptChanges();
					}
					DataTable dataTbl = tbl.Copy();
					// Child tables are taken out of this DataSet and passed back to the business
					// object to be attached again.
					ds.Tables.Remove(tbl);
					// re-attach the child tables ...
					dao.BusinessObject.BubbleDataTableDown(tbl);
				}
				else
				{
					tableIndex += 1;
				}
			}
			return returnCount;
		}

		/// <summary>
		/// No connection or transaction exists on the client, so all outputs are empty and the
		/// connection is reported closed.
		/// </summary>
		public static void TransactionBegin(out IDbConnection conn, out IDbTransaction trx, out bool connOpen)
		{
			conn = null;
			trx = null;
			connOpen = false;
		}

		/// <summary>
		/// We can't begin transactions on client side with autosaveonparentsaved true, tell parent tables to do the save, if this global flag was initially true ...
		/// </summary>
		public static bool TransactionBegin(mmDataAccessBase dao, bool autoSaveOnParentSaved)
		{
			// Saving with parent is turned off while a transaction runs, and the original value is
			// returned so it can be restored later.
			if(autoSaveOnParentSaved)
			{
				dao.BusinessObject.AutoSaveOnParentSaved = false;
				dao.BusinessObject.PrepDataTableForBubble();
			}
			return autoSaveOnParentSaved;
		}

		/// <summary>
		/// Returns the saved flag unchanged; the caller writes it back to the business object.
		/// </summary>
		public static bool TransactionCommit(bool autoSaveOnParentSaved)
		{
			return autoSaveOnParentSaved;
		} // restore transaction-on-parent-set-save flag, if it was initially true ...
	}
}
