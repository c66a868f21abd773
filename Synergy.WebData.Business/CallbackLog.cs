using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {
	/// <summary>
	/// A business object for the table 'Callbacklog'.
	/// </summary>
	public class CallbackLog : ABusinessObjectGeneric<CallbackLogEntity> {
		/// <summary>
		/// An isolated entity that represents a single row of table data.
		/// </summary>
		private CallbackLogEntity _entity;
		
		/// <summary>
		/// Getter/Setter for an entity object that represents a single row of table data.
		/// </summary>
		public override CallbackLogEntity Entity {
			// One entity object is created once and then re-pointed at the current DataRow on
			// every get, so a reference kept by a caller changes when the row position moves.
			get {
				if (this._entity == null) {
					_entity = this.CreateEntityObject();
				}
				
				_entity.SetDataRow(this.DataRow);
				return this._entity;
			}
			set {
				this._entity = value;

				// Setting Entity to null also clears DataRow, so the business object then has no
				// current row.
				if (this._entity != null) {
					this.DataRow = _entity.GetDataRow();
				}
				else {
					this.DataRow = null;
				}
			}
		}
		
		/// <summary>
		/// The Business Rules Object for this domain object.
		/// </summary>
		public virtual CallbackLogRules Rules {
			get {
				return ((CallbackLogRules)(this.BusinessRuleObj));
			}
			set {
				BusinessRuleObj = value;
			}
		}
		
		/// <summary>
		/// Returns the data access layer object.
		/// </summary>
		public virtual CallbackLogDataAccess DataAccessObject {
			get {
				return ((CallbackLogDataAccess)(this.GetDataAccessObject()));
			}
		}
		
		/// <summary>
		/// Contructor overridden to establish domain-specific characteristics.
		/// </summary>
		public CallbackLog() {
			// This object's primary table name.
			this.TableName = "Callbacklog";
			// The physical db object (table, view, etc.) to be queried when relying on datasets for this object.
			this.PhysicalDbcObjectName = "dbo.callbacklog";
            // This object's primary key column name.
			this.PrimaryKey = "cbk_id";
			// Call base HookConstructor.
			base.HookConstructor();
			// All access to a Entity object must occur through this business object.  Never modify it directly.
			this.EntityCentric = true;
			// Call remote object, when running stateless.
			this.RemoteDataAccessClass = "CallbackLogDataAccess";
		}

        /// <summary>
		/// This is the proper way to create any DataAccess object. You cannot and should not use the new keyword to allocate your
		/// DataAccess class object.  Doing so would bypass creating your DataAccess object at runtime using either
		/// LocalDataAccess or RemoteDataAccess, transparently.
		/// </summary>
		/// <param name="dataAccessClassName">Class name of the object to create.</param>
		/// <returns>A suitable instance of CallbackLogDataAccess.</returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) {
			// In Remote mode the factory builds the object by class name, which is why
			// RemoteDataAccessClass must match the class name exactly.
			if ((mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF)) {
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else {
				// Do not localize any dynamically activated object type names passed to mmFactory.CreateByName() method.
				return new CallbackLogDataAccess();
			}
		}
		
		/// <summary>
		/// CreateBusinessRuleObject instantiates your business rule object for this domain object.
		/// </summary>
		/// <returns>Instance of CallbackLogRules as an mmBusinessRule Object.</returns>
		protected override mmBusinessRule CreateBusinessRuleObject() {
			return new CallbackLogRules(this);
		}
		
		/// <summary>
		/// HookSetDefaultValues() is the event hook where all data columns contained in the entity
		/// are populated with default object values.
		/// </summary>
		protected override void HookSetDefaultValues(CallbackLogEntity entity) {
			// Strings default to "" and ids to 0 rather than null, so a new row holds values for
			// these columns before it is saved. cbk_callback and cbk_logged are not set here.
			entity.Cancelled = false;
			entity.Completed = false;
			entity.cbk_duration = "";
			entity.cbk_last_action = "";
			entity.cbk_next_action = "";
			entity.cbk_notes = "";
			entity.cbk_phase = "";
			entity.cbk_sal_id = 0;
			entity.cbk_salesperson = "";
			entity.cbk_source = "";
			entity.cbk_source_id = 0;
			entity.cbk_type = "";
		}
		
		/// <summary>
		/// Hook into HookConstructor to perform any custom construction handling that's required.
		/// </summary>
		protected override void HookConstructor() {
		}

		/// <summary>
		/// Returns a single CallbackLogEntity Entity object.  An Index Violation is thrown if the primary key is not found in the database.
		/// </summary>
		/// <returns>A CallbackLogEntity object.</returns>
		public CallbackLogEntity GetByPK(int callbackLogPk) {
			// The summary says a missing key throws an index violation, so callers should not
			// expect null back for an unknown id.
			return GetEntity("dbo.usp_callbacklogSelectByPK", new IDbDataParameter[] {
				this.CreateParameter("@cbk_id", callbackLogPk)
			});
		}
		
		/// <summary>
		/// Returns a mmBindingList containing all of the active callbacks.
		/// </summary>
		/// <returns>mmBindingList containing the active callbacks.</returns>
		public mmBindingList<CallbackLogEntity> GetActive() {
			var bindingList = GetEntityList("dbo.usp_callbacklogSelectActive");
			// The column is made writable again after each load so that the salesperson can be
			// edited in the list; every active-list loader repeats this step.
			this.DataSet.Tables[this.TableName].Columns["cbk_salesperson"].ReadOnly = false;
			return bindingList;
		}
		
		/// <summary>
		/// Returns a mmBindingList containing all of the active callbacks in a specified phase.
		/// </summary>
		/// <returns>mmBindingList containing the active callbacks.</returns>
		public mmBindingList<CallbackLogEntity> GetActiveByType(string callbackLogType) {
			var bindingList = GetEntityList("dbo.usp_callbacklogSelectActiveByType",
				this.CreateParameter("@cbk_type", callbackLogType));
			this.DataSet.Tables[this.TableName].Columns["cbk_salesperson"].ReadOnly = false;
			return bindingList;
		}
		
		/// <summary>
		/// Returns a mmBindingList containing all of the active callbacks in a specified phase and for a specified salesperson.
		/// </summary>
		/// <returns>mmBindingList containing the active callbacks.</returns>
		public mmBindingList<CallbackLogEntity> GetActiveByTypeSalesperson(string callbackLogType, int salesPersonID) {
			var bindingList = GetEntityList("dbo.usp_callbacklogSelectActiveByTypeSalesperson",
				this.CreateParameter("@cbk_type", callbackLogType),
				this.CreateParameter("@cbk_sal_id", salesPersonID));
			this.DataSet.Tables[this.TableName].Columns["cbk_salesperson"].ReadOnly = false;
			return bindingList;
		}
		
		/// <summary>
		/// Returns all callback log rows with a specified Source and SourceId.
		/// </summary>
		public mmBindingList<CallbackLogEntity> GetBySourceID(string source, int sourceID) {
			// Unlike the active loaders, this one leaves the cbk_salesperson column's read-only
			// state as it was loaded.
			return GetEntityList("dbo.usp_callbacklogSelectBySourceID",
				this.CreateParameter("@Source", source),
				this.CreateParameter("@SourceID", sourceID));
		}
		
		/// <summary>
		/// Creates new collection callbacks.
		/// </summary>
		public async Task CreateNewCollectionCallbacksAsync() {
			// The stored procedure runs on a thread-pool thread. The caller's thread is free while
			// it runs, and any exception comes back through the awaited task.
			await
				Task.Run(() => this.ExecSproc("usp_callbacklogCreateCollectionCallbacks"));
		}

		#region Display

		/// <summary>
		/// Returns a list of view objects to be displayed in the callbacks list box.
		/// </summary>
		/// <returns>List&lt;CallbackLogDisplayView></returns>
		public List<CallbackLogDisplayView> GetDisplayViewsByType(
			string callbackType) {
			// The results go into a separate "Display" table, so the entity table already held in
			// the DataSet is not replaced.
			FillDataSet(this.DataSet, "dbo.usp_callbacklogSelectActiveByTypeForDisplay", "Display",
				this.CreateParameter("@CallbackType", callbackType));

			var displayList = new List<CallbackLogDisplayView>();

			if (this.DataSet.Tables.Contains("Display")) {
				var displayTable = this.DataSet.Tables["Display"];

				displayList.AddRange(from DataRow row in displayTable.Rows
					select PopulateCallbackLogDisplayView(row));

				// The "Display" table is removed once it has been copied, so the next call fills a
				// fresh table instead of adding to stale rows.
				if (this.DataSet.Tables.CanRemove(displayTable)) {
					this.DataSet.Tables.Remove(displayTable);
				}

				// When the display table was the only one, the DataSet itself is dropped, so later
				// code must not assume DataSet is non-null.
				if (this.DataSet.Tables.Count == 0) {
					this.DataSet = null;
				}
			}

			return displayList;
		}

		private static CallbackLogDisplayView PopulateCallbackLogDisplayView(DataRow row)
{
    CallbackLogDisplayView CallbackLogDisplayViewObj = new CallbackLogDisplayView();
    CallbackLogDisplayViewObj.Callback = row.Field<DateTime?>("cbk_callback");
    CallbackLogDisplayViewObj.CompanyName = row.Field<string>("CompanyName");
    CallbackLogDisplayViewObj.Contact = row.Field<string>("Contact");
    // Field<Int32> throws if cbk_id or cbk_source_id is DBNull. Only cbk_callback is read as
    // nullable.
    CallbackLogDisplayViewObj.Id = row.Field<Int32>("cbk_id");
    CallbackLogDisplayViewObj.NextAction = row.Field<string>("cbk_next_action");
    CallbackLogDisplayViewObj.Notes = row.Field<string>("cbk_notes");
    CallbackLogDisplayViewObj.Salesperson = row.Field<string>("cbk_salesperson");
    CallbackLogDisplayViewObj.Source = row.Field<string>("cbk_source");
    CallbackLogDisplayViewObj.SourceId = row.Field<Int32>("cbk_source_id");
    return CallbackLogDisplayViewObj;
}

		#endregion

		#region Export
		
		/// <summary>
		/// Returns a list of view objects to be exported to a flat file.
		/// </summary>
		/// <param name="fromDate">Start of the date range.</param>
		/// <param name="toDate">End of the date range.</param>
		/// <returns>List&lt;CallbackLogExportView></returns>
		public List<CallbackLogExportView> GetExportViewsByDateRange(
			DateTime fromDate, DateTime toDate) {
			FillDataSet(this.DataSet, "dbo.usp_callbacklogSelectExportViewsByDateRange", "Export",
				this.CreateParameter("@FromDate", fromDate),
				this.CreateParameter("@ToDate", toDate));

			var exportList = new List<CallbackLogExportView>();

			if (this.DataSet.Tables.Contains("Export")) {
				var exportTable = this.DataSet.Tables["Export"];

				exportList.AddRange(from DataRow row in exportTable.Rows
					select PopulateCallbackLogExportView(row));

				// Here the table is dropped through RemoveDataTable, unlike the inline removal
				// used in the display path.
				RemoveDataTable(exportTable);
			}
			
			return exportList;
		}
		
		private static CallbackLogExportView PopulateCallbackLogExportView(DataRow row)
{
    CallbackLogExportView CallbackLogExportViewObj = new CallbackLogExportView();
    CallbackLogExportViewObj.cbk_callback = row.Field<DateTime?>("cbk_callback");
    CallbackLogExportViewObj.cbk_duration = row.Field<string>("cbk_duration");
    CallbackLogExportViewObj.cbk_id = row.Field<Int32>("cbk_id");
    CallbackLogExportViewObj.cbk_last_action = row.Field<string>("cbk_last_action");
    // The two DateTime columns are read as nullable, so a NULL date exports as null instead of
    // throwing.
    CallbackLogExportViewObj.cbk_logged = row.Field<DateTime?>("cbk_logged");
    CallbackLogExportViewObj.cbk_next_action = row.Field<string>("cbk_next_action");
    CallbackLogExportViewObj.cbk_phase = row.Field<string>("cbk_phase");
    CallbackLogExportViewObj.cbk_salesperson = row.Field<string>("cbk_salesperson");
    CallbackLogExportViewObj.cbk_source = row.Field<string>("cbk_source");
    CallbackLogExportViewObj.cbk_source_id = row.Field<Int32>("cbk_source_id");
    CallbackLogExportViewObj.cbk_type = row.Field<string>("cbk_type");
    CallbackLogExportViewObj.Contact = row.Field<string>("Contact");
    CallbackLogExportViewObj.Name = row.Field<string>("Name");
    return CallbackLogExportViewObj;
}

		#endregion
	}
}
