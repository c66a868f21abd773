/*
 * Route business object that loads and maps route records and dispatch data from stored
 * procedures, built on a generic business-object base that owns the current DataRow, DataSet and
 * data-access object. The Entity property keeps a single RouteEntity bound to whichever row the
 * base currently holds, while Rules and DataAccessObject cast base-held objects to their
 * route-specific types. The query methods either return raw DataSets and tables, or project result
 * rows into view objects with DataRow.Field. CheckForRouteConsistency and GetNextRoute build on
 * these queries to produce a warning text or a usable route number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System.Collections;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The "Route" Business Object class.
	/// </summary>
	public class Route : ABusinessObjectGeneric<RouteEntity>
	{
		/// <summary>
		/// Cached entity, created on first use and re-pointed at the current DataRow on every read
		/// of Entity.
		/// </summary>
		private RouteEntity _entity;

		/// <summary>Main data object</summary>
		public override RouteEntity Entity
		{
			get
			{
				// Created only once, so callers holding the returned entity keep seeing the same
				// instance as the underlying row changes.
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}

				// Rebinding on each get keeps the entity reading and writing the row the base
				// object currently points at, even after that row has been replaced.
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;

				// Assigning an entity also moves the base object's DataRow to that entity's row,
				// and assigning null clears the row, so Entity and DataRow stay in step.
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
		/// Gets and sets business rules associated with this object.
		/// </summary>
		public virtual RouteRules Rules
		{
			// The cast assumes BusinessRuleObj holds the RouteRules created by
			// CreateBusinessRuleObject. Any other rule type would throw here.
			get { return (RouteRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		/// <summary>
		/// Gets data access object associated with this Business object.
		/// </summary>
		public virtual RouteDataAccess DataAccessObject
		{
			get
			{
				return (RouteDataAccess)GetDataAccessObject();
			}
		}

		/// <summary>Constructor</summary>
		public Route()
		{
			TableName = "Routes";
			PhysicalDbcObjectName = "dbo.Routes";
			this.PrimaryKey = "RoutesPk";
			// The hook runs after the table, physical name and key are set, but before
			// EntityCentric and RemoteDataAccessClass are assigned, so an override sees only the
			// first three.
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "RouteDataAccess";
		}

		/// <summary>Build a data access object. Called from within mmBusinessObject.</summary>
		/// <returns></returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In web-service mode the data access object is resolved by class name through the
			// application factory. Otherwise a local RouteDataAccess is created directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}

			return new RouteDataAccess();
		}

		/// <summary>Create and return associated rules object.</summary>
		/// <returns></returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
            return new RouteRules(this);
		}

		/// <summary>
		/// Provides a means to hook in to the object before data is applied
		/// </summary>
		protected override void HookSetDefaultValues(RouteEntity entity)
		{
			// Only these five fields get defaults. RoutesPk, rts_edit and rts_euser keep whatever
			// value the entity already has.
			entity.Created = Utility.Now;
			entity.Description = "";
			entity.IsActive = true;
			entity.Route = "";
			entity.rts_cuser = "";
		}

		/// <summary>
		/// Provides a means to hook in to the object constructor
		/// </summary>
		protected override void HookConstructor()
		{
			// Optional override
		}

		public RouteEntity GetByPk(int routePk)
		{
			// Runs the primary-key select procedure with a single @RoutesPk parameter and returns
			// the resulting entity.
			return GetEntity("dbo.usp_RoutesSelectByPK", new IDbDataParameter[] 
            { 
                CreateParameter("@RoutesPk", routePk) 
            }
			);
		}

		public mmBindingList<RouteEntity> GetActive()
		{
			return GetEntityList("dbo.usp_RoutesSelectActive");
		}
		/// <summary>
		/// Returns the raw DataSet from the procedure, keyed only by the trip date. Callers read
		/// the tables themselves.
		/// </summary>
		public DataSet GetRouteInfo(DateTime date)
		{
			return GetDataSet("dbo.usp_RoutesGetInfoByTripDate",
			CommandType.StoredProcedure,
			CreateParameter("@TripDate", date));
		}

		public DataSet GetIncompleteRoutes(DateTime date)
		{
			return GetDataSet("dbo.usp_RoutesGetIncompleteRoutes",
			CommandType.StoredProcedure,
			CreateParameter("@TripDate", date));
		}

		public List<RouteIncompleteDeliveryView> GetIncompleteDelivery(DateTime date)
		{
			// The rows are projected into view objects and the source table is then removed, so
			// the returned list does not depend on the DataSet staying alive.
			var result = GetDataSet("dbo.usp_RoutesGetIncompleteDelivery",
			CommandType.StoredProcedure,
			CreateParameter("@TripDate", date));

			var list = new List<RouteIncompleteDeliveryView>(); 

			// A null result or an empty table set produces an empty list instead of an exception.
			if (result != null && result.Tables.Count > 0)
			{
				var table = result.Tables[0];

				// AddRange enumerates the deferred query right away, which is why removing the
				// table on the next line is safe.
				list.AddRange(from DataRow row in table.Rows select PopulateRouteIncompleteDeliveryView(row));

				RemoveDataTable(table);
			}

			return list;

		}

		/// <summary>
		/// Field&lt;int&gt; on eqt_eveid throws if that column is DBNull, so every row must carry
		/// an event id. The other columns may be null.
		/// </summary>
		private static RouteIncompleteDeliveryView PopulateRouteIncompleteDeliveryView(DataRow row)
		{
			var view = new RouteIncompleteDeliveryView
						{
							DeliveryFrom = row.Field<string>("equdeliv2"),
							DeliveryTo = row.Field<string>("ops_delito"),
							EventId = row.Field<int>("eqt_eveid"),
							PickupFrom = row.Field<string>("picklvtime"),
							PickupTo = row.Field<string>("ops_pickto"),
							TripDate = row.Field<DateTime?>("eqt_tripDate")
						};

			return view;
		}

		public DataSet GetEventsXtInfoForTripDate(DateTime date)
		{
			return GetDataSet("dbo.usp_RoutesGetEventsxtInfoByDate", 
			CommandType.StoredProcedure,
			CreateParameter("@TripDate", date));
		}

		/// <summary>
		/// Get route info data for a date range and recipeGroups
		/// </summary>
		/// <param name="eventDate">event date to start looking</param>
		/// <param name="recipeGroups">Comma separated recipe group</param>
		/// <returns></returns>
		public DataSet GetInfoByEventDateRangeRecipeGroups(DateTime eventDate, string recipeGroups)
		{
			return GetDataSet("dbo.usp_RoutesGetInfoByEventDateRangeRecipeGroup",
			CommandType.StoredProcedure,
			CreateParameter("@EventDate", eventDate),
			CreateParameter("@RecipeGroups", recipeGroups));
		}

		/// <summary>
		/// The flags are sent as 1 or 0. The result table is named "Mapping" and read back by that
		/// name.
		/// </summary>
		public DataTable GetRoutesForMapping(DateTime deliveryDate, bool showFood = true, bool showEquipment = true)
		{
			return GetDataSet("dbo.usp_Toolbox_Mappoint_Grid",
				"Mapping",
				CreateParameter("@Date", deliveryDate),
				CreateParameter("@ShowFood", showFood ? 1 : 0),
				CreateParameter("@ShowEquip", showEquipment ? 1 : 0)
				).Tables["Mapping"];
		}

		public DataTable GetRouteInformation(DateTime routeDate, string truckNumber,
											 int driverId)
		{
			return GetDataSet("dbo.usp_GetMapPointList",
				"RouteInfo",
				CreateParameter("@DeliveryDT", routeDate),
				CreateParameter("@TruckID", truckNumber),
				CreateParameter("@TruckDriverID", driverId)
				).Tables["RouteInfo"];
		}

        public IList<RouteEventView> GetRouteEventView(DateTime dispatchDate)
        {
            // Unlike the other queries, this fills the object's own DataSet under the
            // "RouteEventView" table name rather than returning a new DataSet.
            FillDataSet(DataSet, "usp_GetRouteEventViewByDate",
                "RouteEventView", CommandType.StoredProcedure,
                CreateParameter("@DispatchDate", dispatchDate));

            List<RouteEventView> list = new List<RouteEventView>();

            // The table check avoids a null lookup when the procedure produced no table, in which
            // case an empty list is returned.
            if (DataSet.Tables.Contains("RouteEventView"))
            {
                foreach (DataRow row in DataSet.Tables["RouteEventView"].Rows)
                {
                    list.Add(FillRouteEventView(row));
                }
            }

            return list;
        }

        private RouteEventView FillRouteEventView(DataRow row)
        {
            // Column names map one-to-one onto the view's members. eveid is read as a non-nullable
            // int and throws on DBNull, while dates and stop number are nullable.
            return new RouteEventView
            {
                cus_name = row.Field<string>("cus_name"),
                cus_rep = row.Field<string>("cus_rep"),
                cussper = row.Field<string>("cussper"),
                del_date = row.Field<DateTime?>("del_date"),
                del_date2 = row.Field<DateTime?>("del_date2"),
                dr2number = row.Field<string>("dr2number"),
                eqt_estReturn = row.Field<DateTime?>("eqt_estReturn"),
                eqt_stopNumber = row.Field<int?>("eqt_stopNumber"),
                eve_adres1 = row.Field<string>("eve_adres1"),
                eve_adres2 = row.Field<string>("eve_adres2"),
                eve_cus_city = row.Field<string>("eve_cus_city"),
                eve_cus_st = row.Field<string>("eve_cus_st"),
                eve_cus_zip = row.Field<string>("eve_cus_zip"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_text = row.Field<string>("eve_text"),
                eveid = row.Field<int>("eveid"),
                evt_text = row.Field<string>("evt_text"),
                evx_eqdelv = row.Field<DateTime?>("evx_eqdelv"),
                evx_eqleav = row.Field<DateTime?>("evx_eqleav"),
                evx_fddelv = row.Field<DateTime?>("evx_fddelv"),
                evx_fdleav = row.Field<DateTime?>("evx_fdleav"),
                evx_pickfr = row.Field<DateTime?>("evx_pickfr"),
                evx_picklv = row.Field<DateTime?>("evx_picklv"),
                evx_pickto = row.Field<DateTime?>("evx_pickto"),
                pickdate = row.Field<DateTime?>("pickdate"),
                Route = row.Field<string>("Route"),
                timeend = row.Field<string>("timeend"),
                timestart = row.Field<string>("timestart"),
                tr1name = row.Field<string>("tr1name"),
                tr1number = row.Field<string>("tr1number"),
                tr2name = row.Field<string>("tr2name"),
                tr3name = row.Field<string>("tr3name"),
                tr3number = row.Field<string>("tr3number")
            };
        }

		/// <summary>
		/// Checks whether the driver and truck of each event trip match the dispatching data for the trip date,
		/// and returns a warning text naming the routes to review, or null when all is consistent.
		/// </summary>
		/// <param name="tripDate"></param>
		/// <returns></returns>
		public string CheckForRouteConsistency(DateTime tripDate)
		{
			string issueText = null;

			var eventsDataSet = GetEventsXtInfoForTripDate(tripDate);

			if (eventsDataSet != null && eventsDataSet.Tables.Count > 0)
			{
				// A row is flagged when the event's staff id differs from the dispatch driver id,
				// or its truck number differs from the dispatch truck. Both ids null counts as a
				// match, and so do both truck numbers null. A null on one side only counts as a
				// mismatch.
				var rowsInProblem = from row in eventsDataSet.Tables[0].AsEnumerable()
													  where (row.Field<int?>("eqt_staid") != row.Field<int?>("driverId")
													  || !string.Equals(row.Field<string>("eqt_truckno"), row.Field<string>("truckNo")))
													  select row;

				// Any row is enough to build a warning. With no mismatches the method returns
				// null.
				if (rowsInProblem.Any())
				{
					// Determine routes and store them in a list
					var routesWithProblem = new List<string>();

					foreach (var row in rowsInProblem)
					{
						// Routes are de-duplicated in first-seen order. Mismatches on routes A, A,
						// B yield two review lines, A then B.
						if (!routesWithProblem.Contains(row.Field<string>("Route")))
						{
							routesWithProblem.Add(row.Field<string>("Route"));
						}
					}

					var message = new System.Text.StringBuilder("There is an Event and Dispatching synchronization issue.");

					foreach (var item in routesWithProblem)
					{
						// Each route adds one line after the header, separated by
						// Environment.NewLine.
						message.AppendFormat("{0}Please review route {1} and update the schedule accordingly with a complete re-save to correct the problem.",
										Environment.NewLine, item);
					}

					issueText = message.ToString();
				}
			}

			return issueText;
		}

		/// <summary>
		/// Retrieve a next route number for the dispatch date.
		/// Throw InvalidOperationException when no route is available.
		/// </summary>
		/// <param name="dispatchDate"></param>
		/// <returns></returns>
		public int GetNextRoute(DateTime dispatchDate)
		{
			// A null scalar becomes 0 through GetValueOrDefault, so "no value" and a literal 0
			// from the procedure are treated the same.
			int retVal = ((int?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_RoutesGetNextRoute", CreateParameter("@DispatchDate", dispatchDate)))).GetValueOrDefault();

			// Zero is reserved for "none available", so callers only ever receive a non-zero route
			// number or an exception.
			if (retVal==0 ) 
			{
				throw new InvalidOperationException("No available route");
			}

			return retVal;
		}

	}
}
