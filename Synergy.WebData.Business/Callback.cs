/*
 * Business object for the dbo.callback table. It sets the table name and key, picks a WCF or
 * direct SQL data-access object, supplies CallbackRules for validation and sets defaults for new
 * entities. Besides lookups by key and for active rows, twelve methods fetch customer, event and
 * prospect callbacks, keyed by a user id or by a name sent as @UserName, and optionally narrowed
 * to one @CallbackPk. Each of these fills a named table in the shared DataSet and maps its rows
 * into CallbackData through one of three Populate methods. It then passes the table to
 * RemoveDataTable, or removes it directly and sets DataSet to null once no tables remain.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Generic business object whose entity type is CallbackEntity, so GetEntity and GetEntityList
	/// return that type.
	/// </summary>
	public class Callback : ABusinessObjectGeneric<CallbackEntity>
	{
		/// <summary>
		/// Single entity instance that is reused and rebound to the current row on each read of
		/// Entity.
		/// </summary>
		private CallbackEntity _entity;
		/// <summary>
		/// The getter creates the entity once, then calls SetDataRow with the current DataRow on
		/// every read, so one object always shows whichever row is current. The setter does the
		/// reverse: it takes the DataRow from the given entity, or clears DataRow when given null.
		/// </summary>
		public override CallbackEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity  =  CreateEntityObject();
				}
				_entity.SetDataRow(     DataRow);
				return _entity;
			}
			set
			{
				_entity  =  value;
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}

		/// <summary>
		/// Casts BusinessRuleObj, which CreateBusinessRuleObject fills with a CallbackRules
		/// instance.
		/// </summary>
		public virtual CallbackRules Rules
		{
			get { return (CallbackRules)this.BusinessRuleObj; }
			set { this.BusinessRuleObj = value; }
		}

		/// <summary>
		/// Casts the object from GetDataAccessObject, which is a CallbackDataAccess unless WCF mode
		/// supplies another class.
		/// </summary>
		public virtual CallbackDataAccess DataAccessObject
		{
			get	{ return (CallbackDataAccess)GetDataAccessObject(); }
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public Callback() : base()
		{
			this.TableName = "Callback";
			this.PhysicalDbcObjectName = "dbo.callback";
			this.PrimaryKey = "cbk_id";
			// HookConstructor runs after TableName, PhysicalDbcObjectName and PrimaryKey are set
			// but before EntityCentric and RemoteDataAccessClass, so a hook that set either of
			// those two would be overwritten.
			HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "CallbackDataAccess";
		}

		/// <summary>
		/// Overrides the default method of the same name in mmBusinessObject
		/// to create the data access object based upon the value of the
		/// DefaultDataAccessMode property.
		/// </summary>
		/// <param name="dataAccessClassName"></param>
		/// <returns></returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the framework factory builds the data-access object by the class name it
			// is given; in any other mode a local CallbackDataAccess is created.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new CallbackDataAccess();
			}
		}

		/// <summary>
		/// Instantiates the Business Rules class
		/// </summary>
		protected override  mmBusinessRule CreateBusinessRuleObject()
		{
			return (CallbackRules)new CallbackRules(this);
		}

		/// <summary>
		/// Called during DataAccessObject_FillComplete event, allowing developers to 
		/// apply custom default values after de-normalized fields have had their values
		/// set.
		/// </summary>
		protected override void HookSetDefaultValues(CallbackEntity entity)
		{
			// Now, set any default values for this new entity
			entity.callback = "";
			// New entities are stamped with Utility.Now, and their text fields start as empty
			// strings, factor as 0 and IsActive as true.
			entity.cbk_create = Utility.Now;
			entity.cbk_cuser = "";
			entity.factor = 0;
			entity.IsActive = true;
		}

		/// <summary>
		///  Called from class constructor to allow developers to initialize values
		///  or set hard-coded defaults for various properties or local variables.
		/// </summary>
		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// Retrieve a single instance of the BusinessEntity using it's Primary Key
		/// </summary>
		public CallbackEntity GetByPk(int callbackPk)
		{
			// The @cbk_id parameter matches the PrimaryKey column set in the constructor.
			return (CallbackEntity)this.GetEntity("dbo.usp_callbackSelectByPK", new IDbDataParameter[] {CreateParameter("@cbk_id", callbackPk)});
		}

		public mmBindingList<CallbackEntity> GetActive()
		{
			return GetEntityList("dbo.usp_callbackSelectActive");
		}

		/// <summary>
		/// Returns one CallbackData per row of the CustomersByCusper table, or an empty list when
		/// the procedure produced no such table.
		/// </summary>
		public List<CallbackData> GetCustomerCallbackDataByCusPer(string cussper)
		{
			FillDataSet(DataSet, "dbo.usp_CallbackCustomersByCusPer", "CustomersByCusper", 
						new[] {CreateParameter("@UserName", cussper)});

			var callbacks = new List<CallbackData>();

			if (DataSet.Tables.Contains("CustomersByCusper"))
			{
				var dataTable = DataSet.Tables["CustomersByCusper"];
				callbacks.AddRange(from DataRow row in dataTable.Rows select PopulateCustomerCallbackData(row));
				RemoveDataTable(dataTable);
			}

			return callbacks;
		}

		/// <summary>
		/// Only the first row is mapped, and further rows are ignored; the result is null when the
		/// table is missing or has no rows.
		/// </summary>
		public CallbackData GetCustomerCallbackDataByCusPer(string cussper, int callbackPk)
		{
			FillDataSet(DataSet, "dbo.usp_CallbackCustomerByCusPerId", "CustomerByCusPerId", 
						new[] {CreateParameter("@UserName", cussper), CreateParameter("@CallbackPk", callbackPk)});

			CallbackData callback = null;

			if (DataSet.Tables.Contains("CustomerByCusPerId"))
			{
				var dataTable = DataSet.Tables["CustomerByCusPerId"];
				if (dataTable.Rows.Count > 0)
				{
					callback = PopulateCustomerCallbackData(dataTable.Rows[0]);
				}
				RemoveDataTable(dataTable);
			}
			return callback;
		}

		public List<CallbackData> GetCustomerCallbackData(string userLanId) 
		{
			FillDataSet(this.DataSet, "dbo.usp_CallbackCustomer", "CustomerCallbacks",
			            new[] {CreateParameter("@UserId", userLanId)});

			var callbacks = new List<CallbackData>();

			if (DataSet.Tables.Contains("CustomerCallbacks")) 
			{
				DataTable dataTable = DataSet.Tables["CustomerCallbacks"];

				foreach (DataRow row in dataTable.Rows) 
				{
					callbacks.Add(PopulateCustomerCallbackData(row));
				}

				if (DataSet.Tables.CanRemove(dataTable)) 
				{
					DataSet.Tables.Remove(dataTable);
				}

				if (DataSet.Tables.Count == 0) 
				{
					DataSet = null;
				}
			}
			return callbacks;
		}

		/// <summary>
		/// Returns null when the CustomerCallback table is missing or empty, and otherwise maps the
		/// first row only.
		/// </summary>
		public CallbackData GetCustomerCallbackData(string userLanId, int callbackPk)
		{
			FillDataSet(this.DataSet, "dbo.usp_CallbackCustomerById", "CustomerCallback",
			            new[] { CreateParameter("@UserId", userLanId), CreateParameter("@CallbackPk", callbackPk)});

			CallbackData callback = null;

			if (DataSet.Tables.Contains("CustomerCallback")) 
			{
				var callbacks = DataSet.Tables["CustomerCallback"];

				if (callbacks.Rows.Count > 0) 
				{
					callback = PopulateCustomerCallbackData(callbacks.Rows[0]);
				}

				if (DataSet.Tables.CanRemove(callbacks)) 
				{
					DataSet.Tables.Remove(callbacks);
				}

				if (DataSet.Tables.Count == 0) 
				{
					DataSet = null;
				}
			}
			return callback;
		}

		/// <summary>
		/// Event rows go through PopulateEventCallbackData, so ID comes from eveid and Name from
		/// eve_text.
		/// </summary>
		public List<CallbackData> GetEventCallbackData(string userLanId) 
		{
			FillDataSet(this.DataSet, "dbo.usp_CallbackEvents", "EventCallbacks",
			            new[] {CreateParameter("@UserId", userLanId)});

			List<CallbackData> callbacks = new List<CallbackData>();

			if (DataSet.Tables.Contains("EventCallbacks")) 
			{
				DataTable dataTable = DataSet.Tables["EventCallbacks"];
				foreach (DataRow row in dataTable.Rows) 
				{
					callbacks.Add(PopulateEventCallbackData(row));
				}

				if (DataSet.Tables.CanRemove(dataTable)) 
				{
					DataSet.Tables.Remove(dataTable);
				}

				if (DataSet.Tables.Count == 0) 
				{
					DataSet = null;
				}
			}
			return callbacks;
		}

		public List<CallbackData> GetEventCallbackDataByCusPer(string cussper)
		{
			FillDataSet(DataSet, "dbo.usp_CallbackEventsByCusPer", "EventsByCusper", 
						new[] {CreateParameter("@UserName", cussper)});

			var callbacks = new List<CallbackData>();

			if (DataSet.Tables.Contains("EventsByCusper"))
			{
				var dataTable = DataSet.Tables["EventsByCusper"];
				callbacks.AddRange(from DataRow row in dataTable.Rows select PopulateEventCallbackData(row));
				RemoveDataTable(dataTable);
			}
			return callbacks;
		}

		public CallbackData GetEventCallbackDataByCusPer(string cussper, int callbackPk)
		{
			FillDataSet(DataSet, "dbo.usp_CallbackEventByCusPerId", "EventByCusPerId", 
						new[] {CreateParameter("@UserName", cussper), CreateParameter("@CallbackPk", callbackPk)});

			CallbackData callback = null;

			if (DataSet.Tables.Contains("EventByCusPerId"))
			{
				var dataTable = DataSet.Tables["EventByCusPerId"];
				if (dataTable.Rows.Count > 0)
				{
					callback = PopulateEventCallbackData(dataTable.Rows[0]);
				}
				RemoveDataTable(dataTable);
			}
			return callback;
		}

		public CallbackData GetEventCallbackData(string userLanId, int callbackPk) 
		{
			FillDataSet(this.DataSet, "dbo.usp_CallbackEventById", "EventCallback",
			            new[] { CreateParameter("@UserId", userLanId), CreateParameter("@CallbackPk", callbackPk)});

			// We should  only get 1 row back
			var callback = new CallbackData();

			if (DataSet.Tables.Contains("EventCallback")) 
			{
				var callbacks = DataSet.Tables["EventCallback"];

				// When no row comes back, the result stays the new, empty CallbackData instead of
				// null, so callers cannot test for null here.
				if (callbacks.Rows.Count > 0) 
				{
					callback = PopulateEventCallbackData(callbacks.Rows[0]);
				}

				if (DataSet.Tables.CanRemove(callbacks)) 
				{
					DataSet.Tables.Remove(callbacks);
				}

				if (DataSet.Tables.Count == 0) 
				{
					DataSet = null;
				}
			}
			return callback;
		}

		/// <summary>
		/// Prospect rows go through PopulateProspectCallbackData, which reads pro_ columns in place
		/// of the customer ones.
		/// </summary>
		public List<CallbackData> GetProspectCallbackDataByCusPer(string cussper)
		{
			FillDataSet(DataSet, "dbo.usp_CallbackProspectsByCusPer", "ProspectsByCusper", 
						new[] {CreateParameter("@UserName", cussper)});

			var callbacks = new List<CallbackData>();

			if (DataSet.Tables.Contains("ProspectsByCusper"))
			{
				var dataTable = DataSet.Tables["ProspectsByCusper"];
				callbacks.AddRange(from DataRow row in dataTable.Rows select PopulateProspectCallbackData(row));
				RemoveDataTable(dataTable);
			}
			return callbacks;
		}

		public CallbackData GetProspectCallbackDataByCusPer(string cussper, int callbackPk)
		{
			FillDataSet(DataSet, "dbo.usp_CallbackProspectByCusPerId", "ProspectByCusPerId", 
						new[] {CreateParameter("@UserName", cussper), CreateParameter("@CallbackPk", callbackPk)});

			CallbackData callback = null;

			if (DataSet.Tables.Contains("ProspectByCusPerId"))
			{
				var dataTable = DataSet.Tables["ProspectByCusPerId"];
				if (dataTable.Rows.Count > 0)
				{
					callback = PopulateProspectCallbackData(dataTable.Rows[0]);
				}
				RemoveDataTable(dataTable);
			}
			return callback;
		}

		public List<CallbackData> GetProspectCallbackData(string userLanId) 
		{
			FillDataSet(this.DataSet, "dbo.usp_CallbackProspect", "ProspectCallbacks",
			            new[] {CreateParameter("@UserId", userLanId)});

			var callbacks = new List<CallbackData>();

			if (DataSet.Tables.Contains("ProspectCallbacks")) 
			{
				var dataTable = DataSet.Tables["ProspectCallbacks"];

				foreach (DataRow row in dataTable.Rows) 
				{
					callbacks.Add(PopulateProspectCallbackData(row));
				}

				if (DataSet.Tables.CanRemove(dataTable)) 
				{
					DataSet.Tables.Remove(dataTable);
				}

				if (DataSet.Tables.Count == 0) 
				{
					DataSet = null;
				}
			}
			return callbacks;
		}

		public CallbackData GetProspectCallbackData(string userLanId, int callbackPk)
		{
			FillDataSet(this.DataSet, "dbo.usp_CallbackProspectById", "ProspectCallback",
			            new[] { CreateParameter("@UserId", userLanId), CreateParameter("@CallbackPk", callbackPk)});

			var callback = new CallbackData();

			if (DataSet.Tables.Contains("ProspectCallback")) 
			{
				var callbacks = DataSet.Tables["ProspectCallback"];

				// As in the single-event overload, the method returns an empty CallbackData, not
				// null, when the ProspectCallback table is missing or has no rows.
				if (callbacks.Rows.Count > 0) 
				{
					callback = PopulateProspectCallbackData(callbacks.Rows[0]);
				}

				if (DataSet.Tables.CanRemove(callbacks)) 
				{
					DataSet.Tables.Remove(callbacks);
				}

				if (DataSet.Tables.Count == 0) 
				{
					DataSet = null;
				}
			}
			return callback;
		}

		/// <summary>
		/// Maps a customer row. Field&lt;DateTime&gt; for call_back and Field&lt;int&gt; for cusid
		/// throw on DBNull, while cus_date is read as nullable and may be null.
		/// </summary>
		private static CallbackData PopulateCustomerCallbackData(DataRow row)
		{
			return new CallbackData
			{
				Callback = row.Field<DateTime>("call_back"),
				Date = row.Field<DateTime?>("cus_date"),
				Description = row.Field<string>("cus_vtype"),
				Email = row.Field<string>("e_mail"),
				History = row.Field<string>("lst_actn"),
				HomePhone = row.Field<string>("cus_hphn"),
				ID = row.Field<int>("cusid"),
				LastAction = row.Field<string>("last_actn"),
				Name = row.Field<string>("cus_name"),
				OfficePhone = row.Field<string>("cus_ophn"),
				Representative = row.Field<string>("cus_rep"),
				SalesRep = row.Field<string>("cussper"),
				MobilePhone = row.Field<string>("cus_mphn"),
				WebSite = row.Field<string>("website")
			};
		}

		/// <summary>
		/// Maps an event row. Description takes the customer name, Name takes the event text, and
		/// History is read from the lst_actns column.
		/// </summary>
		private static CallbackData PopulateEventCallbackData(DataRow row)
		{
			return new CallbackData
				{
					Callback = row.Field<DateTime>("call_back"),
					Date = row.Field<DateTime?>("eve_date"),
					Description = row.Field<string>("cus_name"),
					Email = row.Field<string>("e_mail"),
					History = row.Field<string>("lst_actns"),
					HomePhone = row.Field<string>("cus_hphn"),
					LastAction = row.Field<string>("last_actn"),
					ID = row.Field<int>("eveid"),
					Name = row.Field<string>("eve_text"),
					OfficePhone = row.Field<string>("cus_ophn"),
					Representative = row.Field<string>("cus_rep"),
					SalesRep = row.Field<string>("cussper"),
					MobilePhone = row.Field<string>("cus_mphn"),
					WebSite = row.Field<string>("website")
				};
		}

		/// <summary>
		/// Maps a prospect row. Only e_mail, last_actn, website and call_back share their column
		/// names with the customer mapping.
		/// </summary>
		private static CallbackData PopulateProspectCallbackData(DataRow row)
		{
			return new CallbackData
				{
					Callback = row.Field<DateTime>("call_back"),
					Date = row.Field<DateTime?>("pro_date"),
					Description = row.Field<string>("pro_vtype"),
					Email = row.Field<string>("e_mail"),
					History = row.Field<string>("lst_actn"),
					HomePhone = row.Field<string>("pro_hphn"),
					ID = row.Field<int>("pro_id"),
					LastAction = row.Field<string>("last_actn"),
					Name = row.Field<string>("pro_name"),
					OfficePhone = row.Field<string>("pro_ophn"),
					Representative = row.Field<string>("pro_rep"),
					SalesRep = row.Field<string>("pro_sper"),
					MobilePhone = row.Field<string>("pro_mphn"),
					WebSite = row.Field<string>("website")
				};
		}
	}
}
