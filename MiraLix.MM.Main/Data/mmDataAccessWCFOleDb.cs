/*
 * Two data-access classes are declared here: an OleDb subclass that adds nothing to its base, and
 * an Oracle subclass that sends every database operation to a remote WCF data service instead of a
 * local connection. Each data method reads WCFDataProxy to get a fresh channel and passes it to a
 * static helper in mmWCFDataServiceHelper, together with this object and the data access class
 * name for the server to use. The helper disposes the channel after a successful call. The
 * transaction methods open no connection; they only switch the business object's
 * AutoSaveOnParentSaved flag off and back on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Data.OracleClient;
using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main.Data
{
	/// <summary>
	/// Declares only an empty constructor, so every call goes to mmDataAccessOleDb unchanged.
	/// </summary>
	public class mmDataAccessWCFOleDb : mmDataAccessOleDb
	{
		public mmDataAccessWCFOleDb()
		{
		}
	}

	public class mmDataAccessWCFOracle : mmDataAccessOracle
	{
		/// <summary>
		/// Stays null unless the endpoint-name constructor or the setter assigns it; while null,
		/// CreateWCFProxy builds the factory from Binding and RemoteAddress.
		/// </summary>
		private string _endpointName = null;
		private bool _autoSaveOnParentSaved = false;
		// operating remote URI ...
		private ImmWCFDataService _dataWCFProxy;
		private WSHttpBinding _binding;
		private EndpointAddress _remoteAddress;
		private string _endPoint;


		public virtual ImmWCFDataService WCFDataProxy
		{
			get
			{
				// Each read creates a new channel from a new ChannelFactory; the helper methods
				// dispose it after a successful call, so reuse of an earlier returned proxy is not
				// expected. The setter value is overwritten on the next read.
				_dataWCFProxy = this.CreateWCFProxy();
				return _dataWCFProxy;
			}
			set { _dataWCFProxy = value; }
		}

		// WCF endpoint configuration parameters ...
		public WSHttpBinding Binding { get { return _binding; } set { _binding = value; } }
		public EndpointAddress RemoteAddress { get { return _remoteAddress; } set { _remoteAddress = value; } }
		public string EndPoint { get { return _endPoint; } set { _endPoint = value; } }
		public string EndpointName { get { return _endpointName; } set { _endpointName = value; } }

		/// <summary>
		/// Holds the business object's AutoSaveOnParentSaved setting while a transaction is under way.
		/// </summary>
		protected virtual bool AutoSaveOnParentSaved
		{
			get { return _autoSaveOnParentSaved; }
			set { _autoSaveOnParentSaved = value; }
		}

		public virtual string DefaultDataAccessClass
		{
			get 
			{
				// A RemoteDataAccessClass that is set on the business object takes precedence over
				// the default stored here.
				if(this.BusinessObject != null && !mmString.Empty(this.BusinessObject.RemoteDataAccessClass))
					return this.BusinessObject.RemoteDataAccessClass;
				return _defaultDataAccessClass; 
			}
			set { _defaultDataAccessClass = value; }
		}


		/// <summary>
		/// This name is sent to the service with each call to select the server-side data access
		/// class, unless the business object supplies its own.
		/// </summary>
		private string _defaultDataAccessClass = "DataAccessOracle";

		public mmDataAccessWCFOracle(WSHttpBinding binding, EndpointAddress remoteAddress)
		{
			this.Binding = binding;
			this.RemoteAddress = remoteAddress;
		}

		/// <summary>
		/// Leaves Binding and RemoteAddress null, so the proxy must come from the named endpoint in
		/// configuration.
		/// </summary>
		public mmDataAccessWCFOracle(string endpointName)
		{
			this.EndpointName = endpointName;
		}

		public mmDataAccessWCFOracle(WSHttpBinding binding, EndpointAddress remoteAddress, string dataAccessClass)
			: this(binding, remoteAddress)
		{
			// The setter stores only the default, so a RemoteDataAccessClass set later on the
			// business object still wins on read.
			DefaultDataAccessClass = dataAccessClass;
		}

		public virtual ImmWCFDataService CreateWCFProxy()
		{
			ChannelFactory<ImmWCFDataService> factory;
			// A named endpoint from configuration wins over Binding and RemoteAddress when both
			// are set.
			if(this.EndpointName != null)
				factory = new ChannelFactory<ImmWCFDataService>(this.EndpointName);
			else
				factory = new ChannelFactory<ImmWCFDataService>(this.Binding, this.RemoteAddress);
			// The helpers cast the returned channel to IDisposable to close it, so a proxy type
			// returned here must be disposable.
			return factory.CreateChannel();
		}

		public override System.Data.DataTable GetListOfDbcTables()
		{
			// Reading WCFDataProxy as an argument opens a new channel for this single call; the
			// result is the first table of the DataSet the service returns.
			return mmWCFDataServiceHelper.GetListOfDbcTables(this, this.WCFDataProxy, this.DefaultDataAccessClass);
		}

		public override System.Data.DataTable GetListOfDbcViews()
		{
			return mmWCFDataServiceHelper.GetListOfDbcViews(this, this.WCFDataProxy, this.DefaultDataAccessClass);
		}

		public override System.Data.DataTable GetListOfTableFields(string tableName)
		{
			return mmWCFDataServiceHelper.GetListOfTableFields(tableName, this, this.WCFDataProxy, this.DefaultDataAccessClass);
		}

		public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill)
		{
			// The helper replaces each same-named table in ds with the service's copy and stores
			// the serialized select command on it.
			mmWCFDataServiceHelper.FillDataSet(this, this.WCFDataProxy, this.DefaultDataAccessClass, ds, dbAdapter, tableName, clearOnFill);
		}

		public override System.Data.DataSet GetEmptyDataSet(DataSet ds, string tableName, string physicalDbcObjectName, string command)
		{
			return mmWCFDataServiceHelper.GetEmptyDataSet(this, this.WCFDataProxy, this.DefaultDataAccessClass, ds, tableName, physicalDbcObjectName, command);
		}

		public override System.Data.DataSet GetEmptyDataSetBySproc(DataSet ds, string tableName, string schema, string sprocName)
		{
			return mmWCFDataServiceHelper.GetEmptyDataSetBySproc(this, this.WCFDataProxy, this.DefaultDataAccessClass, ds, tableName, schema, sprocName);
		}

		public override string GetSerializedCommand(System.Data.IDbCommand command)
		{
			// Needs no proxy: the command's text, type and parameters are written locally as an
			// XML string.
			return mmWCFDataServiceHelper.GetSerializedCommand(command);
		}

		public override System.Data.DataTable GetStoredProcedureList()
		{
			return mmWCFDataServiceHelper.GetStoredProcedureList(this, this.WCFDataProxy, this.DefaultDataAccessClass);
		}

		public override int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter)
		{
			// With RefreshDataSet true, the service's DataSet becomes the business object's
			// current one and the result is -1; otherwise the result is the service's row count.
			return mmWCFDataServiceHelper.SaveDataSet(this, this.WCFDataProxy, this.DefaultDataAccessClass, ds, tableName, primaryKeyName, retrieveAutoIncrementPK, dbAdapter, this.RefreshDataSet);
		}

		public override void TransactionBegin(out IDbConnection conn, out IDbTransaction trx, out bool connOpen)
		{
			// No client-side connection exists, so conn and trx come back null and connOpen false.
			mmWCFDataServiceHelper.TransactionBegin(out conn, out trx, out connOpen);
		}

		/// <summary>
		/// The conn and trx arguments are ignored; BusinessObject must be set, since its flag is
		/// read before the call.
		/// </summary>
		public override void TransactionBegin(IDbConnection conn, IDbTransaction trx)
		{
			// Keeps the business object's original AutoSaveOnParentSaved so commit, rollback and
			// clear can restore it.
			AutoSaveOnParentSaved = mmWCFDataServiceHelper.TransactionBegin(this, this.BusinessObject.AutoSaveOnParentSaved);
		}

		public override void TransactionCommit()
		{
			// Writes back the value saved at begin; for example, true at begin was turned false
			// then, and commit sets it true again.
			this.BusinessObject.AutoSaveOnParentSaved = mmWCFDataServiceHelper.TransactionCommit(this.AutoSaveOnParentSaved); 
		}

		public override void TransactionRollback()
		{
			// Rollback and clear restore the flag the same way as commit; on the client no
			// transaction is undone.
			this.BusinessObject.AutoSaveOnParentSaved = mmWCFDataServiceHelper.TransactionCommit(this.AutoSaveOnParentSaved); 
		}

		public override void TransactionClear()
		{
			this.BusinessObject.AutoSaveOnParentSaved = mmWCFDataServiceHelper.TransactionCommit(this.AutoSaveOnParentSaved);
		}

		public override int ExecNonQuery(IDbCommand command)
		{
			// The command is serialized to XML and sent with DatabaseSetKey and DatabaseKey, which
			// choose the server-side database.
			return mmWCFDataServiceHelper.ExecNonQuery(this, this.WCFDataProxy, this.DefaultDataAccessClass, command);
		}

		public override object ExecScalar(IDbCommand command)
		{
			// A DBNull scalar from the service comes back as null.
			return mmWCFDataServiceHelper.ExecScalar(this, this.WCFDataProxy, this.DefaultDataAccessClass, command);
		}

		public override IDataReader ExecSprocReader(string sprocName, IDbDataParameter[] dataParams)
		{
			// No remote reader path exists, so any call throws a plain Exception.
			throw new Exception("ExecSprocReader not implemented in Web service data access class");
		}

		public override System.Xml.XmlReader ExecXmlReader(string command)
		{
			throw new Exception("ExecXmlReader not implemented in Web service data access class");
		}
	}
}
