/*
 * Loads events and event-based views from the database by status, date range, customer, series,
 * route and cost center, and recalculates an event's financial tables, department totals, tax and
 * credit memos through stored procedures. Most readers either call GetEntityList or GetDataSet
 * directly, or fill a named table into the shared DataSet property, copy its rows into view
 * objects and then remove that table. Many methods wrap the database call in a retry: on
 * SqlException they count the attempt, sleep a random 250–999 ms and call themselves again. They
 * give up after the fifth failure. RecalculateFinancials writes credit memos before it moves
 * session items into the event tables. RecalculateDepartment runs a department procedure, then
 * totals, then tax, in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System.Threading.Tasks;

namespace Synergy.WebData.Business
{
	public partial class Event: ABusinessObjectGeneric<EventEntity>
	{
        #region EventInvoicingView

        /// <summary>
        /// Returns one invoicing view per row from usp_eventsGetInvoicingView. The default
        /// tryCounter of 0 is the first attempt; callers should not pass a value, because the
        /// counter is only the retry budget used by the recursive call below.
        /// </summary>
        public List<EventInvoicingView> GetInvoicingViewsByEventStatusAndDate(String status, DateTime startDate, DateTime endDate, int tryCounter = 0)
        {
            List<EventInvoicingView> result = new List<EventInvoicingView>();
            try
            {
                // Both bounds are cut to their date, so the time of day is dropped and each bound
                // is midnight of its day. The status goes through TrimOrDefault here, while the
                // other status queries use Trim.
                FillDataSet(DataSet, "dbo.usp_eventsGetInvoicingView", "InvoicingView", CommandType.StoredProcedure, CreateParameter("@Eve_Stat", status.TrimOrDefault()), CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
                if (DataSet.Tables.Contains("InvoicingView"))
                {
                    DataTable dt = DataSet.Tables["InvoicingView"];
                    foreach (DataRow dr in dt.Rows)
                    {
                        result.Add(PopulateEventInvoicingView(dr));
                    }
                    // The InvoicingView table is removed from the shared DataSet so the next fill
                    // of the same name starts empty. If no tables remain, the DataSet property is
                    // cleared.
                    if (DataSet.Tables.CanRemove(dt)) { DataSet.Tables.Remove(dt); }
                    if (DataSet.Tables.Count == 0) { DataSet = null; }

                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Retry rule, shared by the other retrying methods: counts 1 to 4 sleep and retry,
                // and the fifth failure (count 5) throws InvalidOperationException with the
                // SqlException inside. That allows at most five attempts. Random.Next(250, 1000)
                // excludes 1000, so each wait is 250–999 ms, and Thread.Sleep blocks the calling
                // thread for that time.
                tryCounter++;
                if (tryCounter > 4) { throw new InvalidOperationException("Too many SqlExceptions - usp_eventsGetInvoicingView", ex); }
                Random r = new Random();
                var t = r.Next(250, 1000);
                Thread.Sleep(t);
                result = GetInvoicingViewsByEventStatusAndDate(status, startDate, endDate, tryCounter);
            }
            return result;
        }
        #endregion EventInvoicingView
		#region mmBindingList<EventEntity>
		/// <summary>
		/// Returns event entities for a status and date range. It retries on SqlException with the
		/// same five-attempt limit.
		/// </summary>
		public mmBindingList<EventEntity> GetByEventStatusAndDate(String status, DateTime startDate, DateTime endDate, int tryCounter = 0)
		{
            try
            {
                return GetEntityList("dbo.usp_eventsSelectByEventStatusDate", CreateParameter("@Eve_Stat", status.Trim()), CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;
                if (tryCounter > 4) { throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectByEventStatusDate", ex); }
                Random r = new Random();
                var t = r.Next(250, 1000);
                Thread.Sleep(t);
                return GetByEventStatusAndDate(status, startDate, endDate, tryCounter);
            }
		}

		/// <summary>
		/// Same parameters as GetByEventStatusAndDate, but it calls a different procedure and has
		/// no retry, so a SqlException reaches the caller.
		/// </summary>
		public mmBindingList<EventEntity> GetAllByEventStatusAndDate(String status, DateTime startDate, DateTime endDate)
		{
			return GetEntityList("dbo.usp_eventsSelectAllByEventStatusDate", CreateParameter("@Eve_Stat", status.Trim()), CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
		}

        
		/// <summary>
		/// Returns the raw shipping DataSet for a status and date range, with the five-attempt
		/// retry. GetEventDispatchingView builds on it.
		/// </summary>
		public DataSet GetEventDataForShipping(String status, DateTime startDate, DateTime endDate, int tryCounter = 0)
		{
            try
            {
                return GetDataSet("dbo.usp_eventsSelectShipByEventStatusAndDateRange", CommandType.StoredProcedure, CreateParameter("@Eve_Stat", status.Trim()), CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;
                if (tryCounter > 4) { throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectShipByEventStatusAndDateRange", ex); }
                Random r = new Random();
                var t = r.Next(250, 1000);
                Thread.Sleep(t);
                return GetEventDataForShipping(status, startDate, endDate, tryCounter);
            }
        }

		/// <summary>
		/// Maps the first table of the shipping DataSet to dispatching views. It returns an empty
		/// list when the DataSet is null or has no tables, so callers never get null.
		/// </summary>
		public IList<EventDispatchingView> GetEventDispatchingView(String status, DateTime startDate, DateTime endDate)
		{
			var DS = GetEventDataForShipping(status, startDate, endDate);
			var result = new List<EventDispatchingView>();
			if (DS != null && DS.Tables.Count > 0)
			{
				foreach (DataRow dr in DS.Tables[0].Rows)
				{
					result.Add(PopulateNewEventDispatchingView(dr));
				}
			}
			return result;
        }



        /// <summary>
        /// Fills a Pickups table into the shared DataSet, maps each row to a pickup view, removes
        /// the table, and then passes the list through RemoveUnnecessaryPickupTrackingItems before
        /// returning it. This method has no retry.
        /// </summary>
        public IList<EventPickupView> GetEventPickupView(String status, DateTime startDate, DateTime endDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsSelectPickupByEventStatusAndPickupDateRange", "Pickups", CommandType.StoredProcedure, CreateParameter("@Eve_Stat", status.Trim()), CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
            var result = new List<EventPickupView>();
            if (DataSet != null && DataSet.Tables.Contains("Pickups"))
            {
                foreach (DataRow dr in DataSet.Tables["Pickups"].Rows)
                {
                    result.Add(PopulateEventPickupView(dr));
                }
            }
            // The Pickups table is removed after mapping so it does not build up across calls in
            // the shared DataSet.
            if (DataSet.Tables.CanRemove(DataSet.Tables["Pickups"])) { DataSet.Tables.Remove(DataSet.Tables["Pickups"]);}
            return RemoveUnnecessaryPickupTrackingItems(result);
        }

		/// <summary>
		/// Both inputs come from app settings: the origin defaults to "EventDate" and the day count
		/// defaults to "30".
		/// </summary>
		public mmBindingList<EventEntity> GetDelinquentEvents()
		{
            string strOrigin = Utility.GetAppSetting("DaysLateOrigin", "EventDate");
			int defaultDays;
			// If the setting is not a valid integer, TryParse leaves defaultDays at 0, and 0 is
			// what the procedure receives.
			int.TryParse(Utility.GetAppSetting("DefaultDelinquentDays", "30"), out defaultDays);
			return GetEntityList("dbo.usp_eventsSelectDelinquent", CreateParameter("@DateOrigin", strOrigin), CreateParameter("@DefaultDays", defaultDays));
		}

		/// <summary>
		/// Casts the procedure's scalar straight to Int32, so the procedure must return an int
		/// value.
		/// </summary>
		public Int32 GetDaysLate(int eventId)
		{
			return (Int32)ExecSprocScalar("dbo.usp_eventsSelectDaysLate", CreateParameter("@eveid", eventId));
		}
		#endregion mmBindingList<EventEntity>

		#region EventEntity
		public mmBindingList<EventEntity> GetEventsBySeries(int seriesId)
		{
			// The series id is sent as a decimal parameter, not an int.
			return GetEntityList("dbo.usp_eventsSelectBySeriesID", CreateParameter("@SeriesID", Convert.ToDecimal(seriesId)));
		}
		#endregion EventEntity

		#region Decimal
		public decimal GetAmountDueByPk(int eventPk)
		{
			// Runs inline SQL and casts the scalar to decimal, so the event must exist and
			// event_cost must not be null.
			return (decimal)ExecScalar("SELECT event_cost FROM events WHERE eveid = @EventId", CreateParameter("@EventId", eventPk));
		}
		#endregion Decimal

		#region DataSet
		public DataSet GetEventInfoByeveid(int eveid)
		{
			string sql = "SELECT * FROM vwEventInformation WHERE eveid = @eveid";
			return GetDataSet(sql, CommandType.Text, CreateParameter("@eveid", eveid));
		}
		#endregion DataSet

		#region DataSet
		public DataSet GetEventRevenueInfo()
		{
			return GetDataSet("dbo.usp_DashBoardEventRevenue", CommandType.StoredProcedure);
		}
		#endregion DataSet

		#region mmBindingList<EventEntity>

		public mmBindingList<EventEntity> GetByCustomerDate(int customerPk, DateTime eventDate)
        {
            return GetEntityList("dbo.usp_eventsSelectByCustomerEventDate", CreateParameter("@CustomerPk", customerPk), CreateParameter("@EventDate", eventDate));
        }

        public mmBindingList<EventEntity> GetPastByCustomerDate(int customerPk, DateTime fromDate)
        {
            return GetEntityList("dbo.usp_eventsSelectPastByCustomerDate", CreateParameter("@CustomerPk", customerPk), CreateParameter("@FromDate", fromDate));
        }
		/// <summary>
		/// Sums event_cost over every event in the series. A series with no events gives 0.
		/// </summary>
		public decimal GetAmountDueBySeries(int seriesId)
		{
			return GetEventsBySeries(seriesId).Select(e => e.event_cost).Sum();
		}
        /// <summary>
        /// Returns the eveid column of every row in the first result table. It returns an empty
        /// list when the procedure gives back no tables.
        /// </summary>
        public List<int> GetEventIdsByRoute(int routePk, int driverID, string truckNumber, DateTime tripDate)
        {
            var DS = GetDataSet("dbo.usp_eventsSelectIdByRoute", CommandType.StoredProcedure,
                CreateParameter("@RoutePk", routePk),
                CreateParameter("@DriverID", driverID),
                CreateParameter("@Truck", truckNumber),
                CreateParameter("@TripDate", tripDate));
            var result = new List<int>();
            if (DS.Tables.Count > 0)
            {
                foreach (DataRow dr in DS.Tables[0].Rows)
                {
                    result.Add(dr.Field<Int32>("eveid"));
                }
            }
            return result;
        }

        public mmBindingList<EventEntity> GetEventsByCusid(int customerId)
        {
            return GetEntityList("dbo.usp_EventsSelectByEventsCusid", CreateParameter("@Cusid", customerId));
        }

        public mmBindingList<EventEntity> GetEventsByCusidDateRange(int customerId, DateTime fromDate, DateTime toDate)
        {
            return GetEntityList("dbo.usp_EventsSelectByEventsCusidDateRange", CreateParameter("@Cusid", customerId), CreateParameter("FromDate", fromDate), CreateParameter("@ToDate", toDate));
        }

        public mmBindingList<EventEntity> GetEventsForOrganizationByCusid(int customerId)
        {
            return GetEntityList("dbo.usp_EventsSelectOrganizationByEventsCusid", CreateParameter("@Cusid", customerId));
        }

        public mmBindingList<EventEntity> GetEventsForOrganizationByCusidDateRange(int customerId, DateTime fromDate, DateTime toDate)
        {
            return GetEntityList("dbo.usp_EventsSelectOrganizationByEventsCusidDateRange", CreateParameter("@Cusid", customerId), CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));
        }

        public mmBindingList<EventEntity> GetEventsWithBalanceDueByCustomer(int customerId)
        {
            return GetEntityList("dbo.usp_EventsSelectWithBalanceDueByCustomer", CreateParameter("@CustomerId", customerId));
        }

        public mmBindingList<EventEntity> GetEventsWithBalanceDueByCustomerDateRange(int customerId, DateTime fromDate, DateTime toDate)
        {
            return GetEntityList("dbo.usp_EventsSelectWithBalanceDueByCustomerDateRange", CreateParameter("@CustomerId", customerId), CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));
        }

        public mmBindingList<EventEntity> GetOrganizationEventsWithBalanceDueByCustomer(int customerId)
        {
            return GetEntityList("dbo.usp_EventsSelectOrganizationWithBalanceDueByCustomer", CreateParameter("@CustomerId", customerId));
        }

        public mmBindingList<EventEntity> GetOrganizationEventsWithBalanceDueByCustomerDateRange(int customerId, DateTime fromDate, DateTime toDate)
        {
            return GetEntityList("dbo.usp_EventsSelectOrganizationWithBalanceDueByCustomerDateRange", CreateParameter("@CustomerId", customerId), CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));
        }

        /// <summary>
        /// Gets EventEntity objects for use in Survey emails.
        /// </summary>
        /// <param name="costCenter"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public mmBindingList<EventEntity> GetEventsForSurveyEmail(string costCenter, DateTime startDate, DateTime endDate)
        {
            return GetEntityList("dbo.usp_eventsSelectSurveyByCostCenter",
                CreateParameter("@CostCenter", costCenter),
                CreateParameter("@StartDate", startDate),
                CreateParameter("@EndDate", endDate));
        }

        public mmBindingList<EventEntity> GetEventsWithCompletedSurvey(string costCenter, DateTime startDate, DateTime endDate)
        {
            return GetEntityList("dbo.usp_eventsSelectSurveyCompletedByCostCenterAndDate",
                CreateParameter("@CostCenter", costCenter),
                CreateParameter("@StartDate", startDate),
                CreateParameter("@EndDate", endDate));
        }
		#endregion mmBindingList<EventEntity>

		public DataSet GetEventItemsByEvent(int eventId)
		{
			return GetDataSet("dbo.usp_GetItemsByEventId", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));
		}

		#region List<IOrderItem>
		/// <summary>
		/// Runs the synchronous GetOrderItems on a thread-pool thread, so any retry sleeps block
		/// that thread, not the caller.
		/// </summary>
		public Task<List<IOrderItem>> GetOrderItemsAsync(int eventId,
			bool getBeverage, bool getEquipment, bool getMiscellaneous, bool getRecipe, bool getStaff)
		{
			return Task.Run(() => GetOrderItems(eventId, getBeverage, getEquipment, getMiscellaneous, getRecipe, getStaff));
		}
		/// <summary>
		/// Loads order items for an event, limited to the departments whose flags are true. The
		/// trace entry is written once for each attempt, because retries re-enter this method.
		/// </summary>
		public List<IOrderItem> GetOrderItems(int eventId,
			bool getBeverage, bool getEquipment, bool getMiscellaneous, bool getRecipe, bool getStaff, int tryCounter = 0)
		{
			List<IOrderItem> result;

			// Writes the entry trace only when event tracing is on.
			if (Utility.Trace(TraceType.Event))
			{
				var tb = new TraceBag();
				tb.Container = "Event";
				tb.Method = "GetOrderItems";
				tb.Notes = string.Format("Enter: getBeverage = {0}; getEquipment = {1}; getMiscellaneous = {2}; getRecipe = {3}; getStaff = {4}",
							getBeverage, getEquipment, getMiscellaneous, getRecipe, getStaff);
				tb.TraceType = TraceType.Event;
				tb.TypePk = eventId;
				tb.User = mmAppBase.UserMgr.GetUserLanId();
				tb.When = Utility.Now;
				Utility.LogTrace(tb);
			}
			try
			{
				// Uses the data-reader loader only for local data access outside unit tests. Unit
				// tests and every other access mode use the DataSet loader.
				if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.Local && !UnitTestDetector.IsRunningUnitTest)
				{
					result = GetOrderItemsByDataReader(eventId, getBeverage, getEquipment, getMiscellaneous, getRecipe, getStaff);
				}
				else
				{
					result = GetOrderItemsByDataSet(eventId, getBeverage, getEquipment, getMiscellaneous, getRecipe, getStaff);
				}
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				// Same five-attempt, random 250–999 ms retry as the other readers. The exception
				// message names this method instead of a procedure.
				tryCounter++;
				if (tryCounter > 4) { throw new InvalidOperationException("Too many SqlExceptions - GetOrderItems", ex); }
				Random r = new Random();
				var t = r.Next(250, 1000);
				Thread.Sleep(t);
				result = GetOrderItems(eventId, getBeverage, getEquipment, getMiscellaneous, getRecipe, getStaff, tryCounter);
			}
			return result;
		}

		#endregion  List<IOrderItem>

		#region Event recalculatrions
		/// <summary>
		/// Rebuilds the event's order items from usp_GetOrderItemsByEventIdPartial and, unless
		/// suppressGettingBags is true, attaches their property bags. Each item starts with IsDirty
		/// false, so freshly loaded items read as unchanged.
		/// </summary>
		public List<OrderItem> RefreshOrderItems(int eventId, bool suppressGettingBags = false, int tryCounter = 0)
		{
			List<OrderItem> result = new List<OrderItem>();
			try
			{
				FillDataSet(DataSet, "dbo.usp_GetOrderItemsByEventIdPartial", "OrderItems", CommandType.StoredProcedure,
				   CreateParameter("@EventId", eventId)
				);

				// This guard skips mapping when the fill produced no OrderItems table. The bag
				// step below still runs and receives the empty list.
				if (DataSet != null && DataSet.Tables["OrderItems"] != null)
				{
					DataTable dtOrderItems = DataSet.Tables["OrderItems"];
					foreach (DataRow dr in dtOrderItems.Rows)
					{
						DepartmentType department;
						// Parses the department name case-insensitively. An unknown or null name
						// leaves department at the enum's default value without raising an error.
						Enum.TryParse<DepartmentType>(dr.Field<String>("Department"), true, out department);
						// A row counts as a package item if SubPackage is "Y" or PackageCode is
						// non-empty.
						bool isPackageItem = (dr.Field<String>("SubPackage") == "Y" || dr.Field<String>("PackageCode").IsNotEmpty());
						Int32 packageCode = 0;
						if (dr.Field<String>("PackageCode").IsNotEmpty())
						{
							// A non-numeric PackageCode leaves packageCode at 0. A package item
							// then gets PackageItemPk 0, while a non-package item gets null.
							Int32.TryParse(dr.Field<String>("PackageCode"), out packageCode);
						}
						// PackageItemIsExploded is true whenever SubPackage is not "Y", null
						// included. PackageQuantity is rounded to an int with ties going to the
						// even number, so 2.5 becomes 2 and 3.5 becomes 4. PrintItem defaults to
						// true when null, and the other flags default to false.
						result.Add(
							new OrderItem
							{
								Department = department,
								SpItemsPk = dr.Field<Int32?>("SpItemsPk") ?? 0,
								ItemPk = dr.Field<Int32?>("ItemPk") ?? 0,
								GroupName = dr.Field<String>("Group"),
								Quantity = dr.Field<Decimal?>("Quantity") ?? 0.0M,
								Description = dr.Field<String>("Description"),
								Notes = dr.Field<String>("Notes"),
								Price = dr.Field<Decimal?>("Price") ?? 0.0M,
								PriceChange = dr.Field<Boolean?>("PriceChange") ?? false,
								TotalPrice = dr.Field<Decimal?>("TotalPrice") ?? 0.0M,
								Location = dr.Field<String>("Location"),
								ContractNotes = dr.Field<String>("ContractNotes"),
								ProductionNotes = dr.Field<String>("ProductionNotes"),
								Sequence = dr.Field<Decimal?>("Sequence") ?? 0.0M,
								IsPackageItem = isPackageItem,
								PackageItemIsExploded = (dr.Field<String>("SubPackage") != "Y"),
								PackageItemPk = isPackageItem ? (Int32?)packageCode : null,
								PackageName = dr.Field<String>("PackageName"),
								PackageNumber = dr.Field<Int32?>("PackageNumber") ?? 0,
								PackageQuantity = Convert.ToInt32(dr.Field<Decimal?>("PackageQuantity") ?? 0.0M),
								PhotoFk = dr.Field<Int32?>("PhotoFk") ?? 0,
								IsTaxable = dr.Field<Boolean?>("IsTaxable") ?? false,
								PrintItem = dr.Field<Boolean?>("PrintItem") ?? true,
								PrintPhoto = dr.Field<Boolean?>("PrintPhoto") ?? false,
								IsDirty = false
							}
						);
					}
					// Drops the OrderItems table so the next call refills it rather than adding
					// rows to it.
					if (DataSet.Tables.CanRemove(dtOrderItems)) { DataSet.Tables.Remove(dtOrderItems); }
				}
				// Property bags are loaded after the whole list is built, because
				// GetOrderItemPropertyBags receives the list itself.
				if (!suppressGettingBags)
				{
					GetOrderItemPropertyBags(eventId, result);
				}
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				tryCounter++;
				if (tryCounter > 4) { throw new InvalidOperationException("Too many SqlExceptions - usp_GetOrderItemsByEventIdPartial", ex); }
				Random r = new Random();
				var t = r.Next(250, 1000);
				Thread.Sleep(t);
                result = RefreshOrderItems(eventId, suppressGettingBags, tryCounter);
			}
			return result;
		}

		/// <summary>
		/// Runs RecalculateFinancials on a thread-pool thread and awaits it, so its SqlException
		/// retries and sleeps stay off the caller's thread.
		/// </summary>
		public async Task RecalculateFinancialsAsync(int eventId)
		{
			await Task.Run(() => RecalculateFinancials(eventId));
		}
		public void RecalculateFinancials(int eventId, int tryCounter = 0)
		{
			this.Log().WriteDebug(new LogPropertyBag() { DataId = eventId, DataType = this, Message = () => "Recalculate Financials" });
			// WriteCreditMemos runs outside the try block, so its own exceptions are not retried.
			// Its returned error message is discarded here.
			WriteCreditMemos(eventId);
			try
			{

				ExecSproc("dbo.usp_SessionItemsToEventTables", CreateParameter("@sespk", 0), CreateParameter("@eventID", eventId),
					CreateParameter("@User", mmAppBase.UserMgr.GetUserLanId()));

			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				// The pre-increment makes the fifth failure throw, after an error log. Earlier
				// failures are logged as a possible deadlock and retried.
				if (++tryCounter > 4)
				{
					this.Log().WriteError(new LogPropertyBag() { DataId = eventId, DataType = this, Message = () => "Too many SqlExceptions", Exception= ex });
					throw new InvalidOperationException("Too many SqlExceptions", ex);
				}
				this.Log().WriteWarn(new LogPropertyBag() { DataId = eventId, DataType = this, Message = () => $"Possible deadlock - try = {tryCounter}" });
				Random r = new Random();
				var t = r.Next(250, 1000);
				Thread.Sleep(t);
				// The retry re-enters the whole method, so WriteCreditMemos runs again. Its check
				// against existing unhandled memos skips items that already have one.
				RecalculateFinancials(eventId,tryCounter);

			}
		}


		/// <summary>
		/// Department codes are matched case-sensitively. "MENU", "MISC" and "EQUIP" are upper case
		/// while "Beverage" is not, so the caller must pass exactly these strings.
		/// </summary>
		public void RecalculateDepartment(string department, int eventId)
		{
			switch (department)
			{
				case "MENU":
					ExecSproc("dbo.usp_SessionItemsToEventFood", CreateParameter("@sespk", 0), CreateParameter("@eventID", eventId));
					break;
				case "Beverage":
					ExecSproc("dbo.usp_SessionItemsToEventBev", CreateParameter("@sespk", 0), CreateParameter("@eventID", eventId));
					break;
				case "MISC":
					ExecSproc("dbo.usp_SessionItemsToEventMisc", CreateParameter("@sespk", 0), CreateParameter("@eventID", eventId));
					break;
				case "EQUIP":
					ExecSproc("dbo.usp_SessionItemsToEventEquip", CreateParameter("@sespk", 0), CreateParameter("@eventID", eventId));
					break;
				// An unrecognized department returns at once, so neither totals nor tax are
				// recalculated for it.
				default:
					return;
			}
			// Totals are recalculated only after the department procedure has run, and tax only
			// after the totals, with guest count 0. None of these three calls is retried here,
			// except the tax update, which has its own retry.
			ExecSproc("dbo.usp_SessionItemsToEventTotals", CreateParameter("@eventID", eventId), CreateParameter("@guestcount", 0));
			UpdateTaxInfomation(eventId, tryCounter: 0);
		}
        /// <summary>
        /// Updates tax information for the event, stamped with the current user, with the standard
        /// five-attempt retry.
        /// </summary>
        public void UpdateTaxInfomation(int eventId, int tryCounter = 0)
        {
            try
            {
                ExecSproc("dbo.usp_Event_UpdateTaxInfo",
                    CreateParameter("@eveid", eventId),
                    CreateParameter("@User", mmAppBase.UserMgr.GetUserLanId()));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;
                if (tryCounter > 4) { throw new InvalidOperationException("Too many SqlExceptions - usp_Event_UpdateTaxInfo", ex); }
                Random r = new Random();
                var t = r.Next(250, 1000);
                Thread.Sleep(t);
                UpdateTaxInfomation(eventId, tryCounter);
            }
        }

		/// <summary>
		/// Creates one unhandled credit memo for each revenue item of an exported event whose date
		/// has passed, skipping items that already have an unhandled memo. It returns null when
		/// nothing failed or the feature is off; otherwise it returns only the first save error.
		/// </summary>
		public string WriteCreditMemos(int eventId, string userLanId = null)
        {
            string errorMessage = null;
            // The feature runs only when the WriteCreditMemos app setting equals "Yes", ignoring
            // case.
            if (Utility.GetAppSetting("WriteCreditMemos").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
            {
                this.Log().WriteDebug(new LogPropertyBag() { DataId = eventId, DataType = this, Message = () => "Write Credit Memos" });
                // With no userLanId given, the memos are stamped with the current user.
                if (userLanId == null) userLanId = mmAppBase.UserMgr.GetUserLanId();
                // A missing event date becomes DateTime.MinValue, so for such an event the date
                // test below always passes and only the export flag decides.
                var eventDate = GetEventDateForEvent(eventId) ?? DateTime.MinValue;
                if (GetIsExportedForEvent(eventId) && (Utility.Today > eventDate))
                {

                    var creditMemoBusinessObject = new CreditMemo();
                    var existingCreditMemos = creditMemoBusinessObject.GetNotHandledByEvent(eventId);
                    foreach (DataRow row in GetEventRevenueByEvent(eventId).Rows)
                    {
                        // Compares by Item name only. A revenue row whose item already has an
                        // unhandled memo is skipped, which keeps repeated runs from adding
                        // duplicates.
                        if (!existingCreditMemos.Any(l => l.Item.Equals(row.Field<string>("Item"))))
                        {
                            var entity = creditMemoBusinessObject.NewEntity();
                            entity.Created = Utility.Now;
                            entity.CreatedBy = userLanId;
                            entity.EventId = eventId;
                            entity.IsHandled = false;
                            entity.Item = row.Field<string>("Item");
                            // A null revenue amount is stored as 0.
                            entity.OriginalAmount = row.Field<decimal?>("Amount").GetValueOrDefault();
                            // A failed save does not stop the loop: every failure is logged, but
                            // only the first message is kept for the return value.
                            if (creditMemoBusinessObject.SaveEntity(entity) != mmSaveDataResult.RulesPassed)
                            {
                                var newErrorMessage = "Error saving Credit Memo:" + Environment.NewLine + creditMemoBusinessObject.SaveErrorMessage;
                                if (errorMessage == null) { errorMessage = newErrorMessage; }
                                this.Log().Error(new LogPropertyBag() { DataId = eventId, DataType = this, Exception=creditMemoBusinessObject.Exception });
                            }
                        }
                    }
                }
            }
            return errorMessage;
        }

        /// <summary>
        /// Fills EventRevenue into the shared DataSet and returns that table. Unlike the other
        /// fills, the table is left in the DataSet.
        /// </summary>
        private System.Data.DataTable GetEventRevenueByEvent(int eventId)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetRevenueForEventByItem", "EventRevenue", CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));
            return DataSet.Tables["EventRevenue"];
        }

        #endregion Event recalculatrions

        #region UPS Export
        /// <summary>
        /// Returns the UPS WorldShip export rows for the range. The dates are passed with their
        /// time of day, unlike the status queries that truncate to date.
        /// </summary>
        public DataSet GetUPSWorldShipExportData(DateTime startDate, DateTime endDate)
		{
			return GetDataSet("dbo.usp_eventsSelectUPSWorldShipExportData", CommandType.StoredProcedure, 
				CreateParameter("@StartDate", startDate), CreateParameter("@EndDate", endDate));
		}
		#endregion UPS Export
	
		public DataSet GeteventANDSpeitemsDataBymaster_id(int masterId)
		{
			return GetDataSet("dbo.usp_EventsANDSpeitemsSelectBymaster_id", CommandType.StoredProcedure, CreateParameter("@master_id", masterId));
		}

		/// <summary>
		/// Returns display rows for events filtered by the given cost center text, passed as it is.
		/// </summary>
		public DataSet GetForDisplay(string costCenterFilter)
		{
			return GetDataSet("dbo.usp_eventsSelectForDisplayByCostcenter", CommandType.StoredProcedure,
				CreateParameter("@CostCenterFilter", costCenterFilter));
		}

	}
}
