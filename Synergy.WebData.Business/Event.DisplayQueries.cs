/*
 * Runs the Event object's read-only display and reporting queries. Each one calls a stored
 * procedure with a date range, a user id, or a customer, EDI or event key, and returns either the
 * raw DataSet or a list of view objects built one row at a time by the Populate helpers. There are
 * two patterns. GetDataSet hands back its own DataSet. FillDataSet loads rows into the instance's
 * shared DataSet property under a named table, which is then read and usually removed, with
 * DataSet set to null once it has no tables left. The async variants wrap the synchronous methods
 * in Task.Run. Several queries retry on SqlException with a short random pause.
 */
using MiraLix.MM.Main;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Synergy.WebData.Business
{
    public partial class Event : ABusinessObjectGeneric<EventEntity>
    {
        #region Data runtime methods

        public DataSet GetForDisplay(string userId, DateTime fromDate, DateTime toDate)
        {
            // Events for one user's cost center in a date range. This procedure takes @UserId,
            // while the beverage, staff and payroll variants call theirs @UserLanId, so each name
            // must match what its procedure declares.
            return GetDataSet("dbo.usp_eventsSelectForDisplayByCostcenterAndDateRange", CommandType.StoredProcedure, 
                CreateParameter("@UserId", userId),
                CreateParameter("@FromDate", fromDate), 
                CreateParameter("@ToDate", toDate));
        }

        public DataSet GetBeverageForDisplay(string userId, DateTime fromDate, DateTime toDate)
        {
            return GetDataSet("dbo.usp_eventsSelectBeverageForDisplayByCostcenterAndDateRange", CommandType.StoredProcedure,
                CreateParameter("@UserLanId", userId),
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }

        /// <summary>
        /// Reads the financial view for a single event for the current user. The procedure result
        /// is loaded into the shared DataSet under the table name FinView.
        /// </summary>
        public EventFinancialView GetEventFinancialViewByEvent(int eventId)
        {
            FillDataSet(DataSet, "usp_GetEventFinancialView", "FinView", CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId),
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID));

            // Stays null when the procedure returns no rows, so callers must handle a null result.
            EventFinancialView ret = null;
            if (DataSet != null && DataSet.Tables.Contains("FinView"))
            {
                var tbl = DataSet.Tables["FinView"];
                if (tbl.Rows.Count > 0)
                {
                    // Only the first row is used; any further rows for the same event are ignored.
                    ret = PopulateEventFinancialView(tbl.Rows[0]);
                }

                // Detaching the table means a later fill under the name FinView does not find this
                // table still on the shared DataSet.
                if (DataSet.Tables.CanRemove(tbl))
                {
                    DataSet.Tables.Remove(tbl);
                }
                // Once the last table is gone, the shared DataSet is dropped entirely rather than
                // kept as an empty container.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return ret;
        }

        public async Task<List<EventFinancialView>> GetEventFinancialViewsAsync(DateTime fromDate, DateTime toDate)
        {
            // Runs the blocking query, including any retry pauses, on a thread-pool thread,
            // starting with the default retry count of zero.
            return await Task.Run(() => GetEventFinancialViews(fromDate, toDate));
        }
        /// <summary>
        /// Financial views for all events in the range visible to the current user. tryCounter is
        /// internal retry state and should be left at its default by callers. Unlike the
        /// invoice-date variants, toDate is passed through unchanged.
        /// </summary>
        public List<EventFinancialView> GetEventFinancialViews(DateTime fromDate, DateTime toDate, int tryCounter = 0)
        {
            try
            {
                FillDataSet(DataSet, "usp_GetEventFinancialViewData", "FinView", CommandType.StoredProcedure,
                    CreateParameter("@FromDate", fromDate),
                    CreateParameter("@ToDate", toDate),
                    CreateParameter("@UserId", mmAppBase.UserMgr.UserID));

                var res = new List<EventFinancialView>();

                if (DataSet.Tables.Contains("FinView"))
                {
                    var tbl = DataSet.Tables["FinView"];
                    foreach (DataRow row in tbl.Rows)
                    {
                        res.Add(PopulateEventFinancialView(row));
                    }
                    // RemoveDataTable is given the FinView table after its rows have been copied,
                    // so the table is not left behind for the next FinView query.
                    RemoveDataTable(tbl);
                }

                return res;
            }
            catch (SqlException x)
            {
                // The retry count goes 1, 2, 3, 4 on the first four failures. The fifth
                // consecutive failure makes it 5, which exceeds 4 and throws, so there are at most
                // five attempts and four pauses.
                tryCounter++;
                if (tryCounter > 4)
                {
                    // The last SqlException is kept as the inner exception, so its error number
                    // and message are still available to the caller.
                    throw new InvalidOperationException("Too many SqlExceptions - usp_GetEventFinancialViewData", x);
                }
                // Random.Next(250, 1000) gives a pause of 250 to 999 ms, blocking the current
                // thread before the next attempt.
                Thread.Sleep(new Random().Next(250, 1000));
                // Each retry is a recursive call that carries the incremented counter, so a long
                // run of failures adds at most four stack frames.
                return GetEventFinancialViews(fromDate, toDate, tryCounter);
            }
        }

        public async Task<List<EventFinancialView>> GetEventFinancialViewsByInvoiceDateAsync(DateTime fromDate, DateTime toDate)
        {
            // Thread-pool wrapper for the invoice-date query; exceptions, including the final
            // InvalidOperationException, surface when the task is awaited.
            return await Task.Run(() => GetEventFinancialViewsByInvoiceDate(fromDate, toDate));
        }
        /// <summary>
        /// Same flow and retry rules as GetEventFinancialViews, but the range is applied by the
        /// invoice-date procedure.
        /// </summary>
        public List<EventFinancialView> GetEventFinancialViewsByInvoiceDate(DateTime fromDate, DateTime toDate, int tryCounter = 0)
        {
            try
            {
                // The end of the range is moved to 10 ms before the following midnight. A toDate
                // at midnight of day D therefore becomes D 23:59:59.990, so rows stamped during
                // the whole last day fall inside the range.
                FillDataSet(DataSet, "usp_GetEventFinancialViewDataByInvoiceDate", "FinView", CommandType.StoredProcedure,
                    CreateParameter("@FromDate", fromDate),
                    CreateParameter("@ToDate", toDate.AddDays(1).AddMilliseconds(-10)),
                    CreateParameter("@UserId", mmAppBase.UserMgr.UserID));

                var res = new List<EventFinancialView>();

                if (DataSet.Tables.Contains("FinView"))
                {
                    var tbl = DataSet.Tables["FinView"];
                    foreach (DataRow row in tbl.Rows)
                    {
                        res.Add(PopulateEventFinancialView(row));
                    }
                    RemoveDataTable(tbl);
                }

                return res;
            }
            catch (SqlException x)
            {
                // Up to five attempts in total, as with the other retrying queries; the counter is
                // passed on to the recursive call.
                tryCounter++;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_GetEventFinancialViewDataByInvoiceDate", x);
                }
                Thread.Sleep(new Random().Next(250, 1000));
                return GetEventFinancialViewsByInvoiceDate(fromDate, toDate, tryCounter);
            }
        }

        public async Task<List<EventFinancialView>> GetEventFinancialViewsByInvoicePrintDateAsync(DateTime fromDate, DateTime toDate)
        {
            // Thread-pool wrapper for the invoice-print-date query.
            return await Task.Run(() => GetEventFinancialViewsByInvoicePrintDate(fromDate, toDate));
        }
        /// <summary>
        /// Mirrors GetEventFinancialViewsByInvoiceDate, including the end-of-day adjustment of
        /// toDate, but filters by invoice print date.
        /// </summary>
        public List<EventFinancialView> GetEventFinancialViewsByInvoicePrintDate(DateTime fromDate, DateTime toDate, int tryCounter = 0)
        {
            try
            {
                // toDate is stretched to 10 ms before the next midnight, so the final day is
                // included in full.
                FillDataSet(DataSet, "usp_GetEventFinancialViewDataByInvoicePrintDate", "FinView", CommandType.StoredProcedure,
                    CreateParameter("@FromDate", fromDate),
                    CreateParameter("@ToDate", toDate.AddDays(1).AddMilliseconds(-10)),
                    CreateParameter("@UserId", mmAppBase.UserMgr.UserID));

                var res = new List<EventFinancialView>();

                if (DataSet.Tables.Contains("FinView"))
                {
                    var tbl = DataSet.Tables["FinView"];
                    foreach (DataRow row in tbl.Rows)
                    {
                        res.Add(PopulateEventFinancialView(row));
                    }
                    RemoveDataTable(tbl);
                }

                return res;
            }
            catch (SqlException x)
            {
                // Fifth consecutive SqlException ends the retries with an
                // InvalidOperationException that names this procedure.
                tryCounter++;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_GetEventFinancialViewDataByInvoicePrintDate", x);
                }
                Thread.Sleep(new Random().Next(250, 1000));
                return GetEventFinancialViewsByInvoicePrintDate(fromDate, toDate, tryCounter);
            }
        }

        /// <summary>
        /// Cost-center events filtered by call date instead of event date, returned as a raw
        /// DataSet.
        /// </summary>
        public DataSet GetByCallDateForDisplay(string userId, DateTime fromDate, DateTime toDate)
        {
            return GetDataSet("dbo.usp_eventsSelectForDisplayByCostcenterAndCallDateRange", CommandType.StoredProcedure,
                CreateParameter("@UserId", userId),
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }

        /// <summary>
        /// Events for one customer, limited to the current user's cost center through
        /// mmAppBase.UserMgr.UserID.
        /// </summary>
        public DataSet GetForDisplay(int customerPk)
        {
            return GetDataSet("dbo.usp_eventsSelectForDisplayByCostCenterAndCustomer", CommandType.StoredProcedure,
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                CreateParameter("@CustomerPk", customerPk));
        }

        /// <summary>
        /// Converts the customer query into display views. If no DataSet or no tables come back,
        /// the result is an empty list, never null.
        /// </summary>
        public List<EventManagementDisplayView> GetDisplayViews(int customerPk)
        {
            DataSet eventDisplayDataSet = GetForDisplay(customerPk);
            var ret = new List<EventManagementDisplayView>();
            if (eventDisplayDataSet != null && eventDisplayDataSet.Tables.Count > 0)
            {
                var table = eventDisplayDataSet.Tables[0];
                // The query syntax with an explicit DataRow type casts each row of the untyped
                // Rows collection. Only the first result table is read.
                ret.AddRange(from DataRow row in table.Rows select PopulateEventManagementDisplayView(row));
            }

            return ret;
        }

        /// <summary>
        /// Looks up events by EDI number within the current user's cost center.
        /// </summary>
        public DataSet GetForDisplayByEdiNum(int ediNum)
        {
            return GetDataSet("dbo.usp_eventsSelectForDisplayByCostCenterAndEdiNum", CommandType.StoredProcedure,
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                CreateParameter("@EdiNum", ediNum));
        }

        /// <summary>
        /// Chooses between the all-users and the per-user booked-date procedures based on userId,
        /// runs the query off the calling thread, then maps the rows.
        /// </summary>
        public async Task<List<EventDisplayView>> GetForBookedDateDisplayAsync(DateTime fromDate, DateTime toDate, string userId = null)
        {
            DataSet eventDisplayDataSet;
            // The user-less overload is used when userId.IsEmpty() is true.
            // GetBeverageDisplayViews checks only for null instead, so the two can route an empty
            // string differently.
            if (userId.IsEmpty())
            {
                eventDisplayDataSet = await Task.Run(() => GetForBookedDateDisplay(fromDate, toDate));
            }
            else
            {
                eventDisplayDataSet = await Task.Run(() => GetForBookedDateDisplay(userId, fromDate, toDate));
            }

            var ret = new List<EventDisplayView>();
            if (eventDisplayDataSet != null && eventDisplayDataSet.Tables.Count > 0)
            {
                // AsEnumerable exposes the first table as typed DataRows; each row is mapped with
                // the booking-specific populate method.
                ret.AddRange(from DataRow row in eventDisplayDataSet.Tables[0].AsEnumerable()
                             select PopulateEventDisplayViewForBooking(row));
            }

            return ret;
        }

        public DataSet GetForBookedDateDisplay(string userId, DateTime fromDate, DateTime toDate)
        {
            // Per-user booked-date query; the user id is sent as @UserLanId.
            return GetDataSet("dbo.usp_eventsSelectForDisplayByCostcenterAndBookedDateDateRange", CommandType.StoredProcedure,
                CreateParameter("@UserLanId", userId),
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }

        public DataSet GetEventStaffForDisplay(string userId, DateTime fromDate, DateTime toDate)
        {
            // Staff for events in a date range and a user's cost center, returned unprocessed.
            return GetDataSet("dbo.usp_eventsStaffSelectForDisplayByCostcenterAndDateRange", CommandType.StoredProcedure,
                CreateParameter("@UserLanId", userId),
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }

        public DataSet GetForDisplayWithPayroll(string userId, DateTime fromDate, DateTime toDate)
        {
            // Payroll-inclusive display rows for one user's cost center.
            return GetDataSet("dbo.usp_eventsSelectForDisplayWithPayrollByCostcenterAndDateRange", CommandType.StoredProcedure,
                CreateParameter("@UserLanId", userId),
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }

        public async Task<List<EventManagementDisplayView>> GetDisplayViewsAsync(DateTime fromDate, DateTime toDate, string userId = null)
        {
            // Async entry point; a null userId is passed straight through to the synchronous
            // overload.
            return await Task.Run(() => GetDisplayViews(fromDate, toDate, userId));
        }
        public async Task<List<EventManagementDisplayView>> GetBeverageDisplayViewsAsync(DateTime fromDate, DateTime toDate,
            string userId = null)
        {
            // Async entry point for beverage views; a null userId selects the query that is not
            // limited by user.
            return await Task.Run(() => GetBeverageDisplayViews(fromDate, toDate, userId));
        }

        /// <summary>
        /// This method will take a user ID and call the GetForDisplay method for the date range
        /// </summary>
        public List<EventManagementDisplayView> GetDisplayViews(DateTime fromDate, DateTime toDate, string userId)
        {
            // The userId is used as given; this overload does not fall back to the current user
            // when it is null.
            DataSet eventDisplayDataSet = GetForDisplay(userId, fromDate, toDate);

            var ret = new List<EventManagementDisplayView>();
            if (eventDisplayDataSet != null && eventDisplayDataSet.Tables.Count > 0)
            {
                var table = eventDisplayDataSet.Tables[0];
                ret.AddRange(from DataRow row in table.Rows select PopulateEventManagementDisplayView(row));
            }

            return ret;
        }

        /// <summary>
        /// Date-range display views grouped by event type for a given user, read through the shared
        /// DataSet under the table name DisplayByEvntType.
        /// </summary>
        public List<EventManagementDisplayView> GetDisplayViewsByEventType(DateTime fromDate, DateTime toDate, string userId)
        {
            FillDataSet(DataSet, "dbo.usp_eventsSelectForDisplayByCostcenterEventTypeAndDateRange", "DisplayByEvntType", CommandType.StoredProcedure,
                CreateParameter("@UserId", userId),
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));

            var ret = new List<EventManagementDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("DisplayByEvntType"))
            {
                var tbl = DataSet.Tables["DisplayByEvntType"];
                ret.AddRange(from DataRow row in tbl.Rows select PopulateEventManagementDisplayView(row));

                // The table is removed after mapping so the next call that uses this name does not
                // find it still on the shared DataSet.
                RemoveDataTable(tbl);
            }

            return ret;
        }
        /// <summary>
        /// A null userId runs the beverage query that ignores cost center; any other value,
        /// including an empty string, runs the per-user query.
        /// </summary>
        public List<EventManagementDisplayView> GetBeverageDisplayViews(DateTime fromDate, DateTime toDate, string userId = null)
        {
            DataSet eventDisplayDataSet;
            if (userId == null)
            {
                eventDisplayDataSet = GetBeverageForDisplay(fromDate, toDate);
            }
            else
            {
                eventDisplayDataSet = GetBeverageForDisplay(userId, fromDate, toDate); 
            }

            
            var ret = new List<EventManagementDisplayView>();
            if (eventDisplayDataSet != null && eventDisplayDataSet.Tables.Count > 0)
            {
                var table = eventDisplayDataSet.Tables[0];
                ret.AddRange(from DataRow row in table.Rows select PopulateEventManagementDisplayView(row));
            }

            return ret;
        }

        /// <summary>
        ///     This method will get display views for events in the date range, optionally limited by costcenter
        /// </summary>
        public ObservableCollection<EventDisplayView> GetForDisplay(DateTime fromDate, DateTime toDate, bool useCostcenter, string database = null)
        {
            DataSet ds;
            // A database name turns the procedure name into a three-part name. For example,
            // "Archive" gives "Archive.dbo.usp_eventsSelectForDisplayByDateRange", while null
            // leaves the name unqualified for the connection's own database.
            var dbRef = database == null ? string.Empty : (database + ".");
            if (useCostcenter)
            {
                ds = GetDataSet(dbRef + "dbo.usp_eventsSelectForDisplayByCostcenterAndDateRange", CommandType.StoredProcedure,
                    CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                    CreateParameter("@FromDate", fromDate),
                    CreateParameter("@ToDate", toDate));
            }
            else
            {
                ds = GetDataSet(dbRef + "dbo.usp_eventsSelectForDisplayByDateRange", CommandType.StoredProcedure,
                    CreateParameter("@FromDate", fromDate),
                    CreateParameter("@ToDate", toDate));
            }

            // Both branches feed the same converter, so the two procedures must return the columns
            // DisplayDataSetToViews reads.
            return DisplayDataSetToViews(ds);
        }

        /// <summary>
        ///     Gets a list of event displays that have equipment deliveries in the date range
        /// </summary>
        public List<EventDisplayView> GetForDisplayByEquipmtDeliveryDateRange(DateTime fromDate, DateTime toDate, bool serialNumberItems = false)
        {
            // The @WithSerialNumberItems flag is passed to the procedure as is; its default of
            // false applies when callers omit it.
            FillDataSet(DataSet, "dbo.usp_eventsSelectForDisplayByCostcenterAndEquipDeliveryDateRange", "EquipDeliv", CommandType.StoredProcedure,
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate),
                CreateParameter("@WithSerialNumberItems", serialNumberItems));

            var ret = new List<EventDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("EquipDeliv"))
            {
                var tbl = DataSet.Tables["EquipDeliv"];
                ret.AddRange(from DataRow row in tbl.Rows select PopulateEventDisplayView(row));

                // Removing the table, and then dropping the empty DataSet, clears the shared
                // DataSet before the next fill.
                if (DataSet.Tables.CanRemove(tbl))
                {
                    DataSet.Tables.Remove(tbl);
                }
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return ret;
        }

        public List<EventDisplayView> GetForDisplayByPickupDateRange(DateTime fromDate, DateTime toDate, bool serialNumberItems = false)
        {
            // Pickup-date counterpart of the equipment delivery query. It uses the same parameters
            // and cleanup, with its own table name, Pickup.
            FillDataSet(DataSet, "dbo.usp_eventsSelectForDisplayByCostcenterAndPickupDateRange", "Pickup", CommandType.StoredProcedure,
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate),
                CreateParameter("@WithSerialNumberItems", serialNumberItems));

            var ret = new List<EventDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("Pickup"))
            {
                var tbl = DataSet.Tables["Pickup"];
                ret.AddRange(from DataRow row in tbl.Rows select PopulateEventDisplayView(row));

                if (DataSet.Tables.CanRemove(tbl))
                {
                    DataSet.Tables.Remove(tbl);
                }
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return ret;
        }

        public async Task<IEnumerable<EventSalespersonDisplayView>> GetEventSalespersonDisplayViewsByDateAsync(DateTime fromDate,
            DateTime toDate)
        {
            // Runs the salesperson query on a thread-pool thread; the result is an empty list when
            // nothing matches.
            return await Task.Run(() => GetEventSalespersonDisplayViewsByDate(fromDate, toDate));
        }
        public IEnumerable<EventSalespersonDisplayView> GetEventSalespersonDisplayViewsByDate(DateTime fromDate,
            DateTime toDate)
        {
            // The current user's id is always sent, so results are scoped to that user even though
            // no user parameter is exposed.
            FillDataSet(DataSet, "dbo.usp_eventsSelectSalespersonForDisplayByDateRange", "SalespersonDisplay", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate),
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID));

            var ret = new List<EventSalespersonDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("SalespersonDisplay"))
            {
                var tbl = DataSet.Tables["SalespersonDisplay"];
                foreach (DataRow row in tbl.Rows)
                {
                    // Each row is mapped one at a time, so a failure in
                    // PopulateEventSalespersonDisplayView stops the method before the table is
                    // removed.
                    ret.Add(PopulateEventSalespersonDisplayView(row));
                }

                if (DataSet.Tables.CanRemove(tbl))
                {
                    DataSet.Tables.Remove(tbl);
                }
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return ret;
        }

        /// <summary>
        ///     This method will get staff display views for events in the date range, optionally limited by costcenter
        /// </summary>
        public ObservableCollection<EventDisplayView> GetForStaffDisplay(DateTime fromDate, DateTime toDate,
            bool useCostcenter, string database = null)
        {
            DataSet ds;
            var dbRef = database == null ? string.Empty : (database + ".");
            if (useCostcenter)
            {
                ds = GetDataSet(dbRef + "dbo.usp_eventsSelectForStaffDisplayByCostcenterAndDateRange", CommandType.StoredProcedure,
                    CreateParameter("@UserLanId", mmAppBase.UserMgr.UserID),
                    CreateParameter("@FromDate", fromDate),
                    CreateParameter("@ToDate", toDate));
            }
            else
            {
                ds = GetDataSet(dbRef + "dbo.usp_eventsSelectForStaffDisplayByDateRange", CommandType.StoredProcedure,
                    CreateParameter("@FromDate", fromDate),
                    CreateParameter("@ToDate", toDate));
            }

            return DisplayDataSetToViews(ds);
        }

        /// <summary>
        /// A null userLanId falls back to the signed-in user, so callers can omit it for the usual
        /// case.
        /// </summary>
        public List<EventDisplayView> GetEventDisplayViewsForEventsWithFood(DateTime fromDate, DateTime toDate, string userLanId = null)
        {
            if (userLanId == null)
            {
                userLanId = mmAppBase.UserMgr.UserID;
            }

            FillDataSet(DataSet, "dbo.usp_eventsDisplayViewsForEventsWithFood", "Display", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate),
                CreateParameter("@UserId", userLanId));

            var ret = new List<EventDisplayView>();
            // Only the Display table is read; any other tables the fill adds to the shared DataSet
            // are left there.
            if (DataSet.Tables.Contains("Display"))
            {
                var tbl = DataSet.Tables["Display"];
                foreach (DataRow row in tbl.Rows)
                {
                    ret.Add(PopulateEventDisplayView(row));
                }

                if (DataSet.Tables.CanRemove(tbl))
                {
                    DataSet.Tables.Remove(tbl);
                }
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return ret;
        }

        /// <summary>
        ///     This method will get display views for all events without respect to dates or costcenter
        /// </summary>
        public DataSet GetForDisplay()
        {
            // Unfiltered query with no parameters, covering every event regardless of date or cost
            // center.
            return GetDataSet("dbo.usp_eventsSelectForDisplay", CommandType.StoredProcedure);
        }

        /// <summary>
        ///     This method will get display views for all events in the date range, regardless of costcenter
        /// </summary>
        public DataSet GetForDisplay(DateTime fromDate, DateTime toDate)
        {
            return GetDataSet("dbo.usp_eventsSelectForDisplayByDateRange", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }
        public DataSet GetBeverageForDisplay(DateTime fromDate, DateTime toDate)
        {
            // Beverage events in the range with no user or cost-center filter.
            // GetBeverageDisplayViews uses it when no user is given.
            return GetDataSet("dbo.usp_eventsSelectBeverageForDisplayByDateRange", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }

        /// <summary>
        /// This method will get calldates into a range - useful for calendar view
        /// </summary>
        public DataSet GetByCallDateForDisplay(DateTime fromDate, DateTime toDate)
        {
            return GetDataSet("dbo.usp_eventsSelectForDisplayByCallDateRange", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }

        /// <summary>
        /// This method will get bookeddates into a range - useful for Booked By views 
        /// </summary>
        public DataSet GetForBookedDateDisplay(DateTime fromDate, DateTime toDate)
        {
            return GetDataSet("dbo.usp_eventsSelectForDisplayByBookedDateRange", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }

        public DataSet GetForDisplayWithPayroll(DateTime fromDate, DateTime toDate)
        {
            // Payroll-inclusive rows for all cost centers in the range.
            return GetDataSet("dbo.usp_eventsSelectForDisplayWithPayrollByDateRange", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));
        }
        /// <summary>
        /// Version with "Status" parameter for available or all for Staffing Page
        /// </summary>
        public DataSet GetStaffScheduleByEventDate(DateTime eventDate, char status = 'A', int tryCounter = 0)
        {
            try
            {
                // The date is sent as ToShortDateString text, whose format follows the current
                // culture, rather than as a DateTime value. No CommandType is passed here, so the
                // command type is whatever this GetDataSet overload uses.
                return GetDataSet("dbo.usp_StaffScheduleTree", CreateParameter("@EventDate", eventDate.ToShortDateString()), CreateParameter("@Status", status));
            }
            catch (SqlException x)
            {
                tryCounter++;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_StaffScheduleTree", x);
                }
                Thread.Sleep(new Random().Next(250, 1000));
                // The status is passed on unchanged on each retry, so every attempt runs the same
                // query.
                return GetStaffScheduleByEventDate(eventDate, status, tryCounter);
            }
        }
        /// <summary>
        /// This proc will get all staff in the system grouped into venues with their availability in the schedule noted with ('X'), and show all booked events don that day for that staff member
        /// </summary>
        public DataSet GetStaffScheduleByEventDateAndID(DateTime date, int eventID)
        {
            // Sends the date as culture-formatted short date text, like
            // GetStaffScheduleByEventDate, but does not retry on failure.
            return GetDataSet("dbo.usp_StaffScheduleTreeWithSkillType", CreateParameter("@EventDate", date.ToShortDateString()), CreateParameter("@EventID", eventID));
        }

        /// <summary>
        /// This method will get all the events on a given date including the staff members that have been hired for them
        /// </summary>
        public DataSet GetStaffByEventDate(DateTime eventDate)
        {
            // The DateTime is passed as a value here, unlike the schedule-tree queries, which send
            // formatted text.
            return GetDataSet("dbo.usp_EvntstffSelectStaffByEventDate", CreateParameter("@EventDate", eventDate));
        }

        public IList<EventStaffView> GetEventStaffView(DateTime eventDate)
        {
            // Uses the same procedure as GetStaffByEventDate, but loads the rows into the shared
            // DataSet under EventStaffView so they can be mapped to view objects.
            FillDataSet(DataSet, "dbo.usp_EvntstffSelectStaffByEventDate", "EventStaffView",
                CommandType.StoredProcedure, CreateParameter("@EventDate", eventDate));

            var ret = new List<EventStaffView>();
            if (DataSet.Tables.Contains("EventStaffView"))
            {
                // Rows are mapped, but the EventStaffView table is not removed afterwards and
                // stays on the shared DataSet.
                foreach (DataRow row in DataSet.Tables["EventStaffView"].Rows)
                {
                    ret.Add(PopulateNewEventStaffView(row));
                }
            }

            return ret;
        }

        /// <summary>
        /// This method will get all the events on a given date - for the staffing tree view
        /// </summary>
        public DataSet GetEventByEventDate(DateTime eventDate)
        {
            // Raw DataSet of the events on one date. GetEventStaffingView runs the same procedure
            // and maps its rows instead.
            return GetDataSet("dbo.usp_EvntstffSelectEventByEventDate", CreateParameter("@EventDate", eventDate));
        }

        public IList<EventStaffingView> GetEventStaffingView(DateTime eventDate)
        {
            // Fills the shared DataSet under EventStaffingView, which keeps these rows apart from
            // the EventStaffView table filled by the staff query.
            FillDataSet(DataSet, "dbo.usp_EvntstffSelectEventByEventDate", "EventStaffingView",
                CommandType.StoredProcedure, CreateParameter("@EventDate", eventDate));

            var ret = new List<EventStaffingView>();
            if (DataSet.Tables.Contains("EventStaffingView"))
            {
                foreach (DataRow row in DataSet.Tables["EventStaffingView"].Rows)
                {
                    // Each row becomes an EventStaffingView; if the table is missing, an empty
                    // list is returned.
                    ret.Add(PopulateNewEventStaffingView(row));
                }
            }

            return ret;
        }
        #endregion
    }

}
