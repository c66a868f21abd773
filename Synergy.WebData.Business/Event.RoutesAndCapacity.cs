/*
 * Extends the Event business object with queries for routes, truck scheduling, deliveries,
 * salesperson, fulfillment, kitchen prep, reporting and cost centers, plus daily shipping-capacity
 * checks. Most reads run a stored procedure or a text query through FillDataSet into a named table
 * of the shared DataSet. They then map each row into a view object with a Populate helper and
 * remove that table, so a later call that reuses the name starts empty. A few also drop the
 * DataSet itself once it holds no tables. The capacity checks combine an app setting, a per-day
 * event count and a ShippingCapacity budget, and the room-based checks pick which budget applies
 * from the room's rom_site flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using System.Threading;

namespace Synergy.WebData.Business
{
	#region Event

	/// <summary>
	/// Business class with all non-generated methods for the associated <see cref="EventEntity"/>.
	/// </summary>
	public partial class Event : ABusinessObjectGeneric<EventEntity>
	{
		/// <summary>
		/// Loads route events for one route and day. On failure it calls itself again with
		/// tryCounter one higher, so callers leave tryCounter at its default. The fifth consecutive
		/// failure (the counter reaches 5, which exceeds 4) is wrapped in
		/// InvalidOperationException, so there are at most five attempts.
		/// </summary>
		public IList<EventRouteView> GetEventRouteViewByRouteAndDate(int routePk, DateTime selectedDate,
			int tryCounter = 0)
		{
			try
			{
				// Fills the shared DataSet's "RouteDataTable" table; this name must match the
				// Contains and indexer lookups below.
				FillDataSet(DataSet, "dbo.usp_eventsSelectByRouteDateType", "RouteDataTable", CommandType.StoredProcedure,
					CreateParameter("@RoutesFk", routePk),
					CreateParameter("@SelectedDate", selectedDate)
				);

				var returnList = new List<EventRouteView>();
				if (DataSet.Tables.Contains("RouteDataTable"))
				{
					var table = DataSet.Tables["RouteDataTable"];
					foreach (DataRow row in table.Rows)
					{
						var evt = PopulateNewEventRouteView(row);
						// Missing range bounds are replaced with the current time, so every
						// returned view has both rangeStart and rangeEnd set.
						if (!evt.rangeStart.HasValue)
							evt.rangeStart = Utility.Now;
						if (!evt.rangeEnd.HasValue)
							evt.rangeEnd = Utility.Now;
						returnList.Add(evt);
					}
					// Removing the table after reading keeps the next call from finding this
					// call's rows under the same name. When no other table remains, the DataSet
					// reference is dropped as well.
					if (DataSet.Tables.CanRemove(table))
						DataSet.Tables.Remove(table);
					if (DataSet.Tables.Count == 0)
						DataSet = null;
				}

				return returnList;
			}
			catch (Exception ex)
			{
				// Random.Next excludes its upper bound, so each pause lasts 250 to 999 ms before
				// the recursive retry, with a fresh random length per attempt.
				tryCounter++;
				if (tryCounter > 4)
					throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectByRouteDateType", ex);
				Thread.Sleep(new Random().Next(250, 1000));
				return GetEventRouteViewByRouteAndDate(routePk, selectedDate, tryCounter);
			}
		}

		public IList<EventRouteView> GetEventRouteViewByDateTypes(DateTime selectedDate, string selectedTypes,
			int tryCounter = 0)
		{
			try
			{
				var returnList = new List<EventRouteView>();

				FillDataSet(DataSet, "dbo.usp_eventsSelectRouteByDateType", "RouteByDateType", CommandType.StoredProcedure,
					CreateParameter("@SelectedDate", selectedDate),
					CreateParameter("@Type", selectedTypes)
				);

				if (DataSet.Tables.Contains("RouteByDateType"))
					foreach (DataRow row in DataSet.Tables["RouteByDateType"].Rows)
						returnList.Add(PopulateNewEventRouteView(row));

				// Unlike the route-by-route read, this keeps the DataSet even when removing this
				// table leaves it empty.
				if (DataSet.Tables.CanRemove(DataSet.Tables["RouteByDateType"]))
					DataSet.Tables.Remove(DataSet.Tables["RouteByDateType"]);

				return returnList;
			}
			catch (SqlException ex)
			{
				tryCounter++;
				if (tryCounter > 4)
					throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectRouteByDateType", ex);
				Thread.Sleep(new Random().Next(250, 1000));
				return GetEventRouteViewByDateTypes(selectedDate, selectedTypes, tryCounter);
			}
		}

		/// <summary>
		/// Has the same retry shape as the route reads and catches only SqlException. It builds the
		/// list of events for a dispatch date and the selected type string.
		/// </summary>
		public List<EventRouteView> GetEventsForTruckScheduling(DateTime dispatchDate, string selectedTypes,
			int tryCounter = 0)
		{
			try
			{
				FillDataSet(DataSet, "dbo.usp_eventsSelectForTruckScheduling", "TruckScheduling", CommandType.StoredProcedure,
					CreateParameter("@SelectedDate", dispatchDate),
					CreateParameter("@SelectedTypes", selectedTypes)
				);

				var returnList = new List<EventRouteView>();
				if (DataSet.Tables.Contains("TruckScheduling"))
				{
					var table = DataSet.Tables["TruckScheduling"];
					foreach (DataRow row in table.Rows)
						returnList.Add(PopulateNewEventRouteView(row));
					if (DataSet.Tables.CanRemove(table))
						DataSet.Tables.Remove(table);
					if (DataSet.Tables.Count == 0)
						DataSet = null;
				}

				return returnList;
			}
			catch (SqlException ex)
			{
				tryCounter++;
				if (tryCounter > 4)
					throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectRouteByDateType", ex);
				Thread.Sleep(new Random().Next(250, 1000));
				return GetEventsForTruckScheduling(dispatchDate, selectedTypes, tryCounter);
			}
		}

		/// <summary>
		/// Returns the filled table itself rather than mapped views, so the table stays in the
		/// shared DataSet and the caller reads it directly. The signed-in user's ID scopes the
		/// result.
		/// </summary>
		public DataTable GetDeliveriesByDateCostcenter(DateTime selectedDate)
		{
			FillDataSet(DataSet, "usp_eventsSelectDeliveriesByDateCostcenter", "DeliveriesByDate", CommandType.StoredProcedure,
				CreateParameter("@SelectedDate", selectedDate),
				CreateParameter("UserID", mmAppBase.UserMgr.UserID)
			);

			return DataSet.Tables["DeliveriesByDate"];
		}

		/// <summary>
		/// When userId is null, the signed-in user's ID is used; passing an ID queries for that
		/// user instead. The table is returned and left in the DataSet.
		/// </summary>
		public DataTable GetDeliveriesByDateRangeCostCenter(DateTime fromDate, DateTime toDate, string userId = null)
		{
			if (userId == null)
				userId = mmAppBase.UserMgr.UserID;
			FillDataSet(DataSet, "usp_eventsSelectDeliveriesByDateRangeCostcenter", "DeliveriesByDateRange",
				CommandType.StoredProcedure,
				CreateParameter("@FromDate", fromDate),
				CreateParameter("@ToDate", toDate),
				CreateParameter("UserID", userId)
			);

			return DataSet.Tables["DeliveriesByDateRange"];
		}

		/// <summary>
		/// Reads finalcost for the event. A null result becomes 0 through GetValueOrDefault, so a
		/// missing value and a zero cost look the same to callers.
		/// </summary>
		public decimal GetEventTotalCost(int eventId)
		{
			var cmdStr = @"SELECT finalcost FROM events WHERE eveid = @EventId";
			return ((decimal?)
			       mmType.GetNullableDbValue(ExecScalar(cmdStr, CreateParameter("@EventId", eventId)))).GetValueOrDefault();
		}

		/// <summary>
		/// Same lookup as GetEventTotalCost, but against event_cost.
		/// </summary>
		public decimal GetEventCost(int eventId)
		{
			var cmdStr = @"SELECT event_cost FROM events WHERE eveid = @EventId";
			return ((decimal?)
			       mmType.GetNullableDbValue(ExecScalar(cmdStr, CreateParameter("@EventId", eventId)))).GetValueOrDefault();
		}

		/// <summary>
		/// Cancelling is a status change to 'X' rather than a delete, and it stamps the editing
		/// user's LAN id and the current time.
		/// </summary>
		public void CancelEvent(int eventId)
		{
			var cmdStr = @"UPDATE events SET [status] = 'X', eve_euser = @User, eve_edit = @Updated WHERE [eveid] = @EventId";
			ExecNonQuery(cmdStr, CommandType.Text, DatabaseKey,
				CreateParameter("@EventId", eventId),
				CreateParameter("User", mmAppBase.UserMgr.GetUserLanId()),
				CreateParameter("Updated", Utility.Now)
			);
		}

		/// <summary>
		/// Asks usp_DeleteChecks whether the event may be deleted. The first returned row supplies
		/// both the message and the IsOKToDelete flag. No table or no rows means deletion is
		/// allowed, with an empty message.
		/// </summary>
		public bool CanDelete(int eventId, out string message)
		{
			FillDataSet(DataSet, "dbo.usp_DeleteChecks", "DeleteItems", CommandType.StoredProcedure,
				CreateParameter("@Table", "EVENTS"),
				CreateParameter("@ItemID", eventId)
			);

			bool returnBool;
			var table = DataSet.Tables["DeleteItems"];
			if (table != null && table.Rows.Count > 0)
			{
				message = table.Rows[0].Field<string>("ReturnMessage");
				returnBool = table.Rows[0].Field<bool>("IsOKToDelete");
				if (DataSet.Tables.CanRemove(table))
					DataSet.Tables.Remove(table);
			}
			else
			{
				message = string.Empty;
				returnBool = true;
			}
			return returnBool;
		}

		/// <summary>
		/// The three GetEventSalespersonView overloads differ only in their filter: by user and
		/// status, by status alone, or by status within a date range. Each maps rows through
		/// PopulateEventSalespersonView and removes the "SalespersonView" table afterwards, which
		/// matters because all three fill the same table name.
		/// </summary>
		public IList<EventSalespersonView> GetEventSalespersonView(int userPk, string eventStatus)
		{
			FillDataSet(DataSet, "dbo.usp_eventsSelectSalespersonViewByUserAndStatus", "SalespersonView",
				CommandType.StoredProcedure,
				CreateParameter("@UserPk", userPk),
				CreateParameter("@EventStatus", eventStatus)
			);

			var returnList = new List<EventSalespersonView>();
			if (DataSet.Tables.Contains("SalespersonView"))
			{
				foreach (DataRow row in DataSet.Tables["SalespersonView"].Rows)
					returnList.Add(PopulateEventSalespersonView(row));
				if (DataSet.Tables.CanRemove(DataSet.Tables["SalespersonView"]))
					DataSet.Tables.Remove(DataSet.Tables["SalespersonView"]);
			}
			return returnList;
		}

		public IList<EventSalespersonView> GetEventSalespersonView(string eventStatus)
		{
			FillDataSet(DataSet, "dbo.usp_eventsSelectSalespersonViewByStatus", "SalespersonView",
				CommandType.StoredProcedure,
				CreateParameter("@EventStatus", eventStatus)
			);

			var returnList = new List<EventSalespersonView>();
			if (DataSet.Tables.Contains("SalespersonView"))
			{
				foreach (DataRow row in DataSet.Tables["SalespersonView"].Rows)
					returnList.Add(PopulateEventSalespersonView(row));
				if (DataSet.Tables.CanRemove(DataSet.Tables["SalespersonView"]))
					DataSet.Tables.Remove(DataSet.Tables["SalespersonView"]);
			}
			return returnList;
		}

		public IList<EventSalespersonView> GetEventSalespersonView(string eventStatus, DateTime fromDate, DateTime toDate)
		{
			// The range is widened to whole days. fromDate is cut to midnight and toDate is moved
			// to 23:59:59 of its own day, so a toDate at 14:30 still includes that day's later
			// events.
			FillDataSet(DataSet, "dbo.usp_eventsSelectSalespersonViewByStatusAndDateRange", "SalespersonView",
				CommandType.StoredProcedure,
				CreateParameter("@EventStatus", eventStatus),
				CreateParameter("@FromDate", fromDate.Date),
				CreateParameter("@ToDate", toDate.Date.AddDays(1).AddSeconds(-1))
			);

			var returnList = new List<EventSalespersonView>();
			if (DataSet.Tables.Contains("SalespersonView"))
			{
				foreach (DataRow row in DataSet.Tables["SalespersonView"].Rows)
					returnList.Add(PopulateEventSalespersonView(row));
				if (DataSet.Tables.CanRemove(DataSet.Tables["SalespersonView"]))
					DataSet.Tables.Remove(DataSet.Tables["SalespersonView"]);
			}
			return returnList;
		}

		/// <summary>
		/// Uses the same whole-day widening as the date-range salesperson view, then maps rows
		/// through PopulateEventFulfillmentView.
		/// </summary>
		public IList<EventFulfillmentView> GetFulfillmentViewByDeliveryDateRange(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet, "dbo.usp_eventsSelectFulfillmentViewByDeliveryDateRange", "FulfillmentView",
				CommandType.StoredProcedure,
				CreateParameter("@StartDate", fromDate.Date),
				CreateParameter("@EndDate", toDate.Date.AddDays(1).AddSeconds(-1))
			);

			var returnList = new List<EventFulfillmentView>();
			if (DataSet.Tables.Contains("FulfillmentView"))
			{
				foreach (DataRow row in DataSet.Tables["FulfillmentView"].Rows)
					returnList.Add(PopulateEventFulfillmentView(row));
				if (DataSet.Tables.CanRemove(DataSet.Tables["FulfillmentView"]))
					DataSet.Tables.Remove(DataSet.Tables["FulfillmentView"]);
			}
			return returnList;
		}

		/// <summary>
		/// Marks events in the given range as exported, with the procedure deciding which events
		/// qualify. Nothing is returned.
		/// </summary>
		public void SetIsExportedByDateRange(DateTime startDate, DateTime endDate)
		{
			ExecSproc("usp_eventsSetIsExportedByDateRange",
				CreateParameter("@EventDateFrom", startDate),
				CreateParameter("@EventDateTo", endDate)
			);
		}

		/// <summary>
		/// Each of the three count methods passes only the date part, so the time of day on the
		/// argument is ignored. The scalar result is cast directly to int.
		/// </summary>
		public int WillCallCountByDate(DateTime willCallDate)
		{
			return
				(int)
						mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_eventsWillCallCountByDate",
							CreateParameter("@WillCallDate", willCallDate.Date)));
		}

		public int NonWillCallPickupCountByDate(DateTime nonWillCallPickupDate)
		{
			return
				(int)
						mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_eventsNonWillCallPickupCountByDate",
							CreateParameter("@NonWillCallPickupDate", nonWillCallPickupDate.Date)));
		}

		public int NonWillCallEquipmentDeliveryCountByDate(DateTime nonWillCallEquipmentDeliveryDate)
		{
			return
				(int)
						mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_eventsNonWillCallEquipmentDeliveryCountByDate",
							CreateParameter("@NonWillCallEquipmentDeliveryDate", nonWillCallEquipmentDeliveryDate.Date)));
		}

		/// <summary>
		/// Capacity checks run only when the CheckShippingCapacityForEquipmentDeliveryAndPickup
		/// setting equals YES in any letter case; its default "No" makes them return true. The day
		/// passes when the capacity entity has no values, or when the delivery budget strictly
		/// exceeds the events already counted. With a budget of 10, a count of 9 passes and a count
		/// of 10 fails.
		/// </summary>
		public bool NonWillCallEquipmentDeliveryDoesNotViolateCapacityForDay(DateTime equipmentDeliveryDate)
		{
			if (Utility.GetAppSetting("CheckShippingCapacityForEquipmentDeliveryAndPickup", "No", null).ToUpper() == "YES")
			{
				var count = NonWillCallEquipmentDeliveryCountByDate(equipmentDeliveryDate);
				var shippingCapacityBO = new ShippingCapacity();
				var shippingCapacityEntity = shippingCapacityBO.GetByShippingDate(equipmentDeliveryDate);
				return !shippingCapacityEntity.HasValues || shippingCapacityEntity.DeliveryBudget > count;
			}
			return true;
		}

		/// <summary>
		/// Same rule as the equipment-delivery check, comparing WillCallBudget with the day's
		/// will-call count.
		/// </summary>
		public bool WillCallDoesNotViolateCapacityForDay(DateTime willCallDate)
		{
			if (Utility.GetAppSetting("CheckShippingCapacityForEquipmentDeliveryAndPickup", "No", null).ToUpper() == "YES")
			{
				var count = WillCallCountByDate(willCallDate);
				var shippingCapacityBO = new ShippingCapacity();
				var shippingCapacityEntity = shippingCapacityBO.GetByShippingDate(willCallDate);
				return !shippingCapacityEntity.HasValues || shippingCapacityEntity.WillCallBudget > count;
			}
			return true;
		}

		/// <summary>
		/// Same rule, comparing PickupBudget with the day's non-will-call pickup count.
		/// </summary>
		public bool NonWillCallPickupDoesNotViolateCapacityForDay(DateTime nonWillCallPickupDate)
		{
			if (Utility.GetAppSetting("CheckShippingCapacityForEquipmentDeliveryAndPickup", "No", null).ToUpper() == "YES")
			{
				var count = NonWillCallPickupCountByDate(nonWillCallPickupDate);
				var shippingCapacityBO = new ShippingCapacity();
				var shippingCapacityEntity = shippingCapacityBO.GetByShippingDate(nonWillCallPickupDate);
				return !shippingCapacityEntity.HasValues || shippingCapacityEntity.PickupBudget > count;
			}
			return true;
		}

		/// <summary>
		/// Chooses the check from the room's rom_site flag: true means will-call, false means
		/// non-will-call equipment delivery. A room that isn't found, or a null flag, skips
		/// checking and returns true.
		/// </summary>
		public bool DeliveryDoesNotViolateCapacityForDayAndRoom(DateTime deliveryDate, int roomPk)
		{
			var doesNotViolate = true;

			var roomBO = new Room();
			var roomEntity = roomBO.GetByPk(roomPk);
			if (roomEntity != null)
			{
				if (roomEntity.rom_site.HasValue && roomEntity.rom_site.Value)
					doesNotViolate = WillCallDoesNotViolateCapacityForDay(deliveryDate);
				else if (roomEntity.rom_site.HasValue && !roomEntity.rom_site.Value)
					doesNotViolate = NonWillCallEquipmentDeliveryDoesNotViolateCapacityForDay(deliveryDate);
			}

			return doesNotViolate;
		}

		/// <summary>
		/// Mirrors the delivery version, except that a false rom_site uses the pickup budget
		/// instead of the delivery budget. A true flag still uses the will-call budget.
		/// </summary>
		public bool PickupDoesNotViolateCapacityForDayAndRoom(DateTime pickupDate, int roomPk)
		{
			var doesNotViolate = true;

			var roomBO = new Room();
			var roomEntity = roomBO.GetByPk(roomPk);
			if (roomEntity != null)
			{
				if (roomEntity.rom_site.HasValue && roomEntity.rom_site.Value)
					doesNotViolate = WillCallDoesNotViolateCapacityForDay(pickupDate);
				else if (roomEntity.rom_site.HasValue && !roomEntity.rom_site.Value)
					doesNotViolate = NonWillCallPickupDoesNotViolateCapacityForDay(pickupDate);
			}

			return doesNotViolate;
		}

		/// <summary>
		/// Logs entry, then returns true as soon as any returned row has IsTracked set. The loop
		/// stops early, but the table is still removed afterwards.
		/// </summary>
		public bool EventContainsEquipmentItemsWithInventoryTracking(int eventId)
		{
			this.Log().WriteInfo(
				new LogPropertyBag
				{
					DataId = eventId,
					DataType = this,
					Message = () => string.Format("Entering")
				}, "EventContainsEquipmentItemsWithInventoryTracking");

			var returnBool = false;
			FillDataSet(DataSet, "dbo.usp_eventsEquipmentInventoryTracking", "InventoryTracked", CommandType.StoredProcedure,
				CreateParameter("@EventId", eventId)
			);

			if (DataSet.Tables.Contains("InventoryTracked"))
			{
				var table = DataSet.Tables["InventoryTracked"];
				foreach (DataRow row in table.Rows)
				{
					if (row.Field<bool>("IsTracked"))
					{
						returnBool = true;
						break;
					}
				}

				if (DataSet.Tables.CanRemove(table))
					DataSet.Tables.Remove(table);
			}

			return returnBool;
		}

		/// <summary>
		/// Stores the series id in the event's usrn1 column and stamps the editor and edit time,
		/// like CancelEvent.
		/// </summary>
		public void UpdateEventWithSerisId(int eventId, int seriesId)
		{
			var cmdStr = @"UPDATE events SET usrn1 = @SeriesId, eve_euser = @User, eve_edit = @Updated " +
			             @" WHERE eveid = @EventId";
			ExecNonQuery(cmdStr, CommandType.Text, DatabaseKey,
				CreateParameter("@SeriesId", seriesId),
				CreateParameter("@EventId", eventId),
				CreateParameter("User", mmAppBase.UserMgr.GetUserLanId()),
				CreateParameter("Updated", Utility.Now)
			);
		}

		/// <summary>
		/// Passes the date range unchanged, without whole-day widening, and maps each row to a
		/// kitchen prep view.
		/// </summary>
		public IList<EventKitchenPrepView> SelectPrepInfo(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet, "dbo.usp_eventsSelectPrepInfo", "PrepInfo", CommandType.StoredProcedure,
				CreateParameter("@FromDate", fromDate),
				CreateParameter("@ToDate", toDate)
			);

			var returnList = new List<EventKitchenPrepView>();
			if (DataSet.Tables.Contains("PrepInfo"))
			{
				var table = DataSet.Tables["PrepInfo"];
				foreach (DataRow row in table.Rows)
				{
					returnList.Add(PopulateEventKitchenPrepView(row));
				}
				if (DataSet.Tables.CanRemove(table))
					DataSet.Tables.Remove(table);
			}

			return returnList;
		}

		/// <summary>
		/// Returns a pair: the cost center as Item1 and the receiving cost center as Item2. The
		/// CostCenterSource setting, trimmed and upper-cased with a default of AppSetting, picks
		/// how they are found. An unrecognised source leaves both empty, and any exception is
		/// swallowed, so the caller gets whatever values were set before it.
		/// </summary>
		public Tuple<string, string> GetCostCenters(int? roomPk)
		{
			var costCenter = string.Empty;
			var returnCostCenter = string.Empty;
			try
			{
				var cmdStr = string.Empty;
				switch (Utility.GetAppSetting("CostCenterSource", "AppSetting", null).ToUpper().Trim())
				{
					case "APPSETTING":
						// Both values come straight from configuration, each defaulting to
						// "Catering".
						costCenter = Utility.GetAppSetting("CostCenter", "Catering", null);
						returnCostCenter = Utility.GetAppSetting("recv_cstcn", "Catering", null);
						break;
					case "ZIPCODE":
						// Maps the room to its zip code and the zip code to a cost center row.
						// Only the first matching row is used, and trailing spaces are trimmed
						// from both columns.
						cmdStr =
							@"SELECT c.costcenter, c.recv_cstcn FROM costcntr c INNER JOIN utzp1 z ON c.cst_pk = z.costcntrfk " +
							@"INNER JOIN rooms r ON z.zip_code = r.loc_zip WHERE r.rom_code = @RoomPk";
						FillDataSet(DataSet, cmdStr, "dsZip", CommandType.Text, new SqlParameter("@RoomPk", roomPk));
						if (DataSet.Tables.Contains("dsZip"))
						{
							var table = DataSet.Tables["dsZip"];
							if (table.Rows.Count > 0)
							{
								costCenter = ((string)table.Rows[0]["costcenter"]).TrimEnd();
								returnCostCenter = ((string)table.Rows[0]["recv_cstcn"]).TrimEnd();
							}
							if (DataSet.Tables.CanRemove(table))
								DataSet.Tables.Remove(table);
						}
						break;
					case "ROOM":
						// Works in two steps: first the room's own costcenter, then that code's
						// recv_cstcn from costcntr. These values are not trimmed, and the second
						// query runs only when the room row was found.
						cmdStr = @"SELECT costcenter FROM rooms WHERE rom_code = @RoomPk";
						FillDataSet(DataSet, cmdStr, "dsRooms", CommandType.Text, new SqlParameter("@RoomPk", roomPk));
						if (DataSet.Tables.Contains("dsRooms"))
						{
							var table = DataSet.Tables["dsRooms"];
							if (table.Rows.Count > 0)
							{
								costCenter = (string)table.Rows[0]["costcenter"];
								if (DataSet.Tables.CanRemove(table))
									DataSet.Tables.Remove(table);
								cmdStr = @"SELECT recv_cstcn FROM costcntr WHERE costcenter = @CostCenter";
								FillDataSet(DataSet, cmdStr, "dsCostCenters", CommandType.Text,
									new SqlParameter("@CostCenter", costCenter));
								if (DataSet.Tables.Contains("dsCostCenters"))
								{
									table = DataSet.Tables["dsCostCenters"];
									if (table.Rows.Count > 0)
										returnCostCenter = (string)table.Rows[0]["recv_cstcn"];
									if (DataSet.Tables.CanRemove(table))
										DataSet.Tables.Remove(table);
								}
							}
						}
						break;
				}
			}
			catch (Exception)
			{
			}

			return new Tuple<string, string>(costCenter, returnCostCenter);
		}

		/// <summary>
		/// Returns one aging view built from the first row for the customer and date, or null when
		/// the procedure yields no row.
		/// </summary>
		public AccountAgingView GetAccountAging(int customerPk, DateTime agingDate)
		{
			FillDataSet(DataSet, "dbo.usp_AgingForCustomer", "Aging", CommandType.StoredProcedure,
				CreateParameter("@CustomerPk", customerPk),
				CreateParameter("@Date", agingDate)
			);

			AccountAgingView returnObject = null;
			if (DataSet != null && DataSet.Tables.Contains("Aging"))
			{
				var table = DataSet.Tables["Aging"];
				if (table.Rows.Count > 0)
				{
					returnObject = PopulateAccountAgingView(table.Rows[0]);
					if (DataSet.Tables.CanRemove(table))
						DataSet.Tables.Remove(table);
				}
			}

			return returnObject;
		}

		/// <summary>
		/// Passes the range and cost center through unchanged and maps each row with
		/// PopulatePOSReportingView.
		/// </summary>
		public List<POSReportingView> GetPOSReportingViews(DateTime fromDate, DateTime toDate, string costcenter)
		{
			FillDataSet(DataSet, "dbo.usp_eventPOSReportingByCostCenterDateRange", "POSReporting", CommandType.StoredProcedure,
				CreateParameter("@StartDate", fromDate),
				CreateParameter("@EndDate", toDate),
				CreateParameter("@CostCenter", costcenter)
			);

			var returnList = new List<POSReportingView>();

			if (DataSet != null && DataSet.Tables.Contains("POSReporting"))
			{
				var dataTable = DataSet.Tables["POSReporting"];
				foreach (DataRow row in dataTable.Rows)
					returnList.Add(PopulatePOSReportingView(row));
				if (DataSet.Tables.CanRemove(dataTable))
					DataSet.Tables.Remove(dataTable);
			}

			return returnList;
		}

		/// <summary>
		/// Treats the hours before 03:00 as part of the previous day: at 01:30 the query uses
		/// yesterday's date, and at 03:00 or later it uses today's. Returns entities rather than
		/// view objects.
		/// </summary>
		public mmBindingList<EventEntity> GetOpenEventsForTodayAndTable(int tablesPk)
		{
			var selectedDate = Utility.Now.Date;
			if (Utility.Now < Utility.Today.AddHours(3))
				selectedDate = selectedDate.AddDays(-1);
			return
				GetEntityList("dbo.usp_eventsSelectOpenForTodayAndTable",
					CreateParameter("@Date", selectedDate),
					CreateParameter("@TablePk", tablesPk)
				);
		}

		/// <summary>
		/// Returns eve_date, or null when the lookup yields no value.
		/// </summary>
		public DateTime? GetEventDateForEvent(int eventId)
		{
			var cmdStr = @"SELECT eve_date FROM events WHERE eveid = @EventId";
			return (DateTime?)mmType.GetNullableDbValue(ExecScalar(cmdStr, CreateParameter("@EventId", eventId)));
		}

		/// <summary>
		/// Reads IsExported from eventsxt; a null result counts as not exported.
		/// </summary>
		public bool GetIsExportedForEvent(int eventId)
		{
			var cmdStr = @"SELECT IsExported FROM eventsxt WHERE eveid = @EventId";
			return ((bool?)mmType.GetNullableDbValue(ExecScalar(cmdStr, CreateParameter("@EventId", eventId)))).GetValueOrDefault();
		}

		/// <summary>
		/// Returns the event's costcenter as stored, untrimmed, or null when no value comes back.
		/// </summary>
		public string GetEventCostCenter(int eventId)
		{
			var cmdStr = @"SELECT costcenter FROM events WHERE eveid = @EventId";
			return (string)mmType.GetNullableDbValue(ExecScalar(cmdStr, CreateParameter("@EventId", eventId)));
		}

		/// <summary>
		/// Both bounds are cut to midnight here, with no end-of-day widening. Whether events on
		/// toDate itself are included depends on how the procedure treats ToDate.
		/// </summary>
		public List<EventProductionReportingView> GetEventProductionReportingViews(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet, "dbo.usp_eventsProductionReportingViews", "Production", CommandType.StoredProcedure,
				CreateParameter("@FromDate", fromDate.Date),
				CreateParameter("ToDate", toDate.Date)
			);

			var returnList = new List<EventProductionReportingView>();
			if (DataSet.Tables.Contains("Production"))
			{
				var dataTable = DataSet.Tables["Production"];
				foreach (DataRow row in dataTable.Rows)
				{
					returnList.Add(PopulateEventProductionReportingView(row));
				}
				if (DataSet.Tables.CanRemove(dataTable))
					DataSet.Tables.Remove(dataTable);
				if (DataSet.Tables.Count == 0)
					DataSet = null;
			}

			return returnList;
		}

		/// <summary>
		/// Scoped to the signed-in user's ID, with the range passed unchanged. Like the route
		/// reads, it drops the DataSet once its last table is removed.
		/// </summary>
		public List<EventDisplayView> GetUnassignedEventStaffByCostcenterAndDateRange(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(DataSet, "dbo.usp_eventsStaffSelectUnassignedForDisplayByCostcenterAndDateRange", "Display",
				CommandType.StoredProcedure, CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
				CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate)
			);

			var returnList = new List<EventDisplayView>();
			if (DataSet.Tables.Contains("Display"))
			{
				var dataTable = DataSet.Tables["Display"];
				foreach (DataRow row in dataTable.Rows)
					returnList.Add(PopulateEventDisplayView(row));
				if (DataSet.Tables.CanRemove(dataTable))
					DataSet.Tables.Remove(dataTable);
				if (DataSet.Tables.Count == 0)
					DataSet = null;
			}

			return returnList;
		}
	}
	#endregion
}
