/*
 * Forwards each data operation to a remote WCF data service instead of running it against a local
 * database. Reads, saves and query executions go through mmWCFDataServiceHelper, together with
 * this object, a proxy channel and the name of the data access class the server should create. The
 * proxy is built from a configured endpoint name when one is set, otherwise from an explicit
 * binding and address. TransactionBegin(conn, trx) stores a flag taken from the business object,
 * and TransactionCommit hands the helper's result back to it, so the two must be called in that
 * order with BusinessObject set. Stored procedure commands are built locally before being sent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using MiraLix.MM.Main;

namespace MiraLix.MM.Main.Data
{
	public class mmDataAccessWCFSql : mmDataAccessSql
	{
		/// <summary>
		/// EndpointName stays null here, so CreateWCFProxy builds channels from this binding and
		/// address.
		/// </summary>
		public mmDataAccessWCFSql(WSHttpBinding binding, EndpointAddress remoteAddress)
		{
			Binding = binding;
			RemoteAddress = remoteAddress;
		}

		/// <summary>
		/// The class name set here is only a fallback; a non-empty RemoteDataAccessClass on the
		/// business object still wins.
		/// </summary>
		public mmDataAccessWCFSql(WSHttpBinding binding, EndpointAddress remoteAddress, string dataAccessClass)
			: this(binding, remoteAddress)
		{
			DefaultDataAccessClass = dataAccessClass;
		}

		/// <summary>
		/// Binding and RemoteAddress stay null; channels come from the named endpoint in the client
		/// configuration.
		/// </summary>
		public mmDataAccessWCFSql(String endpointName)
		{
			EndpointName = endpointName;
		}

		/// <summary>
		/// A new ChannelFactory is built on every call, and a non-null EndpointName takes
		/// precedence even when Binding and RemoteAddress are also set.
		/// </summary>
		public virtual ImmWCFDataService CreateWCFProxy()
		{
			ChannelFactory<ImmWCFDataService> cf;
			if (EndpointName != null)
				cf = new ChannelFactory<ImmWCFDataService>(EndpointName);
			else
				cf = new ChannelFactory<ImmWCFDataService>(Binding, RemoteAddress);

			return cf.CreateChannel();
		}

		#region Properties
		
		// Remote reference properties
		private WSHttpBinding _binding;
		private EndpointAddress _remoteAddress;
		private string _endPoint;
		private ImmWCFDataService _dataWCFProxy;

		/// <summary>
		/// Each read builds a fresh channel and overwrites the field, so a value assigned through
		/// the setter is replaced on the next read, and every forwarded operation below uses its
		/// own channel.
		/// </summary>
		public virtual ImmWCFDataService WCFDataProxy
		{
			get
			{
				_dataWCFProxy = CreateWCFProxy();
				return _dataWCFProxy;
			}
			set { _dataWCFProxy = value; }
		}

		public WSHttpBinding Binding
		{
			get { return _binding; }
			set { _binding = value; }
		}

		public EndpointAddress RemoteAddress
		{
			get { return _remoteAddress; }
			set { _remoteAddress = value; }
		}

		public string EndPoint
		{
			get { return _endPoint; }
			set { _endPoint = value; }
		}

		/// <summary>
		/// Holds the value returned by the helper's TransactionBegin until TransactionCommit or
		/// TransactionClear passes it back to the business object.
		/// </summary>
		private bool _autoSaveOnParentSaved = false;
		protected virtual bool AutoSaveOnParentSaved
		{
			get { return _autoSaveOnParentSaved; }
			set { _autoSaveOnParentSaved = value; }
		}

		private string _defaultDataAccessClass = "DataAccessSql";
		public virtual string DefaultDataAccessClass
		{
			// The server is told which data access class to create. For example, with no business
			// object class set, this returns "DataAccessSql", the same name mmWCFDataService falls
			// back to.
			get
			{
				// Business Object code trumps web service code
				if ((BusinessObject != null) && (!mmString.Empty(BusinessObject.RemoteDataAccessClass)))
					return BusinessObject.RemoteDataAccessClass;

				return _defaultDataAccessClass;
			}

			set { _defaultDataAccessClass = value; }
		}

		private string _endpointName = null;
		public string EndpointName
		{
			get { return _endpointName; }
			set { _endpointName = value; }
		}
		#endregion

		#region Methods

		#region Data Read Methods

		public override DataTable GetListOfDbcTables()
		{
			return mmWCFDataServiceHelper.GetListOfDbcTables(this, WCFDataProxy, DefaultDataAccessClass);
		}

		public override DataTable GetListOfDbcViews()
		{
			return mmWCFDataServiceHelper.GetListOfDbcViews(this, WCFDataProxy, DefaultDataAccessClass);
		}

		public override DataTable GetListOfTableFields(string tableName)
		{
			return mmWCFDataServiceHelper.GetListOfTableFields(tableName, this, WCFDataProxy, DefaultDataAccessClass);
		}

		public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill)
		{
			mmWCFDataServiceHelper.FillDataSet(this, WCFDataProxy, DefaultDataAccessClass, ds, dbAdapter, tableName, clearOnFill);
		}

		public override DataSet GetEmptyDataSet(DataSet ds, string tableName, string physicalDbcObjectName, string command)
		{
			return mmWCFDataServiceHelper.GetEmptyDataSet(this, WCFDataProxy, DefaultDataAccessClass, ds, tableName, physicalDbcObjectName, command);
		}

		public override DataSet GetEmptyDataSetBySproc(DataSet ds, String tableName, String schema, String sprocName)
		{
			return mmWCFDataServiceHelper.GetEmptyDataSetBySproc(this, WCFDataProxy, DefaultDataAccessClass, ds, tableName, schema, sprocName);
		}

		/// <summary>
		/// Serialization is done locally; no proxy or class name is involved.
		/// </summary>
		public override string GetSerializedCommand(IDbCommand command)
		{
			return mmWCFDataServiceHelper.GetSerializedCommand(command);
		}

		public override DataTable GetStoredProcedureList()
		{
			return mmWCFDataServiceHelper.GetStoredProcedureList(this, WCFDataProxy, DefaultDataAccessClass);
		}

		#endregion

		#region Data Save Methods

		/// <summary>
		/// The inherited RefreshDataSet method is handed to the helper along with the proxy and
		/// class name.
		/// </summary>
		public override int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter)
		{
			return mmWCFDataServiceHelper.SaveDataSet(this, WCFDataProxy, DefaultDataAccessClass, ds, tableName, primaryKeyName, retrieveAutoIncrementPK, dbAdapter, this.RefreshDataSet);
		}

		/// <summary>
		/// This overload is handled entirely by the helper, without a proxy or class name.
		/// </summary>
		public override void TransactionBegin(out IDbConnection conn, out IDbTransaction trx, out bool connOpen)
		{
			mmWCFDataServiceHelper.TransactionBegin(out conn, out trx, out connOpen);
		}

		/// <summary>
		/// The connection and transaction arguments are not used; only the business object's flag
		/// goes to the helper.
		/// </summary>
		public override void TransactionBegin(IDbConnection conn, IDbTransaction trx)
		{
			AutoSaveOnParentSaved = mmWCFDataServiceHelper.TransactionBegin(this, BusinessObject.AutoSaveOnParentSaved);
		}

		public override void TransactionCommit()
		{
			BusinessObject.AutoSaveOnParentSaved = mmWCFDataServiceHelper.TransactionCommit(AutoSaveOnParentSaved);
		}

		public override void TransactionRollback()
		{
		}

		public override void TransactionClear()
		{
			BusinessObject.AutoSaveOnParentSaved = mmWCFDataServiceHelper.TransactionCommit(AutoSaveOnParentSaved);
		}

		#endregion

		#region Query Execution Methods

		public override int ExecNonQuery(IDbCommand command)
		{
			return mmWCFDataServiceHelper.ExecNonQuery(this, WCFDataProxy, DefaultDataAccessClass, command);
		}

		public override object ExecScalar(IDbCommand command)
		{
			return mmWCFDataServiceHelper.ExecScalar(this, WCFDataProxy, DefaultDataAccessClass, command);
		}

		/// <summary>
		/// The command is assembled locally by ConfigureSproc, so its timeout, parameters and
		/// translation are set before it is sent.
		/// </summary>
		public override IDbCommand ExecSproc(String sprocName, IDbDataParameter[] dataParams)
		{
			IDbCommand cmd = ConfigureSproc(sprocName, dataParams);

			return mmWCFDataServiceHelper.ExecSproc(this, WCFDataProxy, DefaultDataAccessClass, cmd);
		}

		/// <summary>
		/// A stored procedure returning one value is sent through the same helper call as
		/// ExecScalar.
		/// </summary>
		public override Object ExecSprocScalar(String sprocName, IDbDataParameter[] dataParams)
		{
			IDbCommand cmd = ConfigureSproc(sprocName, dataParams);

			return mmWCFDataServiceHelper.ExecScalar(this, WCFDataProxy, DefaultDataAccessClass, cmd);
		}

		public override IDataReader ExecSprocReader(String sprocName, IDbDataParameter[] dataParams)
		{
			throw new Exception("ExecSprocReader not implemented in Web service data access class");
		}
		#endregion

		#region Private Methods

		public override System.Xml.XmlReader ExecXmlReader(string command)
		{
			throw new Exception("ExecXmlReader not implemented in Web service data access class");
		}

		/// <summary>
		/// Parameters are added in array order, and a null array leaves the command without
		/// parameters. Translation runs last so it sees every added parameter.
		/// </summary>
		protected override IDbCommand ConfigureSproc(String sprocName, IDbDataParameter[] dataParams)
		{
			IDbCommand cmd = CreateCommand(sprocName);

			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandTimeout = CommandTimeout;

			// add in the parameters
			if (dataParams != null)
			{
				foreach (IDbDataParameter dataParam in dataParams)
				{
					cmd.Parameters.Add(dataParam);
				}
			}

			if (ParameterTranslation)
			{
				TranslateParameters(cmd);
			}

			return cmd;
		}
		#endregion // End Private Methods

		#endregion
	}
}
