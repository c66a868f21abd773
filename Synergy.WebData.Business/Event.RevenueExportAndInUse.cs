/*
 * Reads and updates event data for exports, statements, revenue and dispatch reports, and edit
 * locking, using stored procedures and inline SQL against the events, eventsxt, spmitems and
 * EventInUse tables. Most list-returning methods follow one pattern. FillDataSet loads the
 * instance's shared DataSet under a fixed table name, a Populate helper maps each row to a view
 * object, and the table is then removed, with DataSet set to null once it holds no tables. Methods
 * that return a DataTable leave their table in DataSet for the caller. Several single-value
 * lookups run ExecScalar and turn a null result into 0 or null. The in-use methods mark and clear
 * EventInUse rows, and EventInUseElsewhere checks them to report whether another user holds an
 * event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using System.Linq;
using System.Threading.Tasks;

namespace Synergy.WebData.Business
{
    public partial class Event : ABusinessObjectGeneric<EventEntity>
    {
        #region Data

        /// <summary>
        /// Runs an export-related stored procedure over the date range for one user and maps each
        /// returned row to an EventDisplayView. The result is an empty list when the procedure
        /// yields no "Exported" table.
        /// </summary>
        public List<EventDisplayView> GetExportedEventsByDatesAndCostCenter(DateTime fromDate, DateTime toDate, string userId = null)
        {
            // The procedure name is not fixed in code. It is read from the Appsettings row on
            // every call, so changing that row changes which procedure runs without rebuilding.
            var proc = ExecScalar("SELECT AppSettingValue FROM Appsettings WHERE Appsetting = 'SalesExportUndoProcedure'");
            
            // A null userId falls back to the current user's UserID, so callers can omit it for
            // the signed-in user.
            FillDataSet(DataSet, (string)proc, "Exported", CommandType.StoredProcedure,
                new[] { CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate), CreateParameter("@UserId", userId ?? mmAppBase.UserMgr.UserID) });

            var list = new List<EventDisplayView>();

            // ReSharper disable once InvertIf
            if (DataSet.Tables.Contains("Exported"))
            {

                var table = DataSet.Tables["Exported"];
                // Each row is converted by PopulateEventDisplayView, and the list keeps the
                // procedure's row order.
                foreach (DataRow row in table.Rows) list.Add(PopulateEventDisplayView(row));                

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    // Removing the table after reading keeps the shared DataSet from piling up
                    // tables across calls. If this was the last table, DataSet is cleared to null,
                    // so the next FillDataSet call receives a null DataSet.
                    DataSet.Tables.Remove(table);
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
            }

            return list;
        }

        /// <summary>
        /// Looks up the event's room key, loads that room through the supplied or a new Room
        /// object, and returns the room's off_prem flag. A caller can pass an existing Room to
        /// reuse it.
        /// </summary>
        public bool IsOffPremise(int eventId, Room room = null)
        {
            // When the event has no row or a null roomFk, the key becomes 0 and is still passed to
            // GetByPk.
            var roomPk = (int?)mmType.GetNullableDbValue(ExecScalar("SELECT roomFk FROM events WHERE eveid = @EventId", CreateParameter("@EventId", eventId))) ?? 0;
            room = room ?? new Room();

            // A null off_prem is treated as off premise. For example, a room whose off_prem is
            // null makes this return true, not false.
            return room.GetByPk(roomPk).off_prem ?? true;
        }

        /// <summary>
        /// Runs the statement procedure, maps rows to StatementView, and optionally replaces
        /// contact details with each customer's organization accounting contact. The try block
        /// covers both steps, so a SqlException raised in either one leads to a retry.
        /// </summary>
        public List<StatementView> GetStatementData(DateTime statementDate, bool includeAllBalances, int tryCounter = 0)
        {
            try
            {
                // includeAllBalances is sent as @IncludeZeroBalances.
                FillDataSet(DataSet, "dbo.usp_StatementByCustomer", "Statements", CommandType.StoredProcedure,
                     CreateParameter("@StatementDate", statementDate), CreateParameter("@IncludeZeroBalances", includeAllBalances));

                var list = new List<StatementView>();
                if (DataSet.Tables.Contains("Statements"))
                {
                    var table = DataSet.Tables["Statements"];
                    // ReSharper disable once LoopCanBeConvertedToQuery
                    foreach (DataRow row in table.Rows) list.Add(PopulateStatementView(row));

                    // Here the removal goes through the RemoveDataTable helper instead of the
                    // inline CanRemove and Remove sequence used by the other methods.
                    RemoveDataTable(table);
                }

                // The enrichment runs only when the UseOrganizationForStatements setting is true.
                // A single Customer instance serves every statement in the loop.
                if (Utility.GetBooleanAppSetting("UseOrganizationForStatements"))
                {
                    var customer = new Customer();
                    foreach (var statementView in list)
                    {
                        // Customers that are not in an organization keep the contact values that
                        // came from the procedure.
                        if (!customer.IsInOrganization(statementView.CustomerId)) continue;
                        CustomerEntity e = customer.GetOrganizationAccountingContactByCustomer(statementView.CustomerId);
                        // Four fields are overwritten from the organization's accounting-contact
                        // customer: its key, billing e-mail, bill-to contact and its choice of
                        // e-mail for statements.
                        statementView.AccountingContactCustomerPk = e.cusid;
                        statementView.AccountingContactBillingEmail = e.bill_e_mail;
                        statementView.BillingContact = e.billtocon;
                        statementView.AccountingContactUseEmailForStatement = e.UseEmailForStatement;
                    }

                }
                return list;
            }
            catch (System.Data.SqlClient.SqlException x)
            {
                // Trace of the retry counter: the first call starts at 0 and each failure
                // increments it before the check. Failures at counters 0 to 3 retry, and the
                // failure at counter 4 raises it to 5, which exceeds 4 and throws. That allows
                // five attempts in total.
                tryCounter++;
                if (tryCounter > 4) throw new InvalidOperationException("Too many SqlExceptions - usp_StatementByCustomer", x);
                // Waits a random 250 to 999 milliseconds before retrying, because the upper bound
                // of Random.Next is exclusive. The wait spreads out retries from callers that fail
                // at the same moment.
                System.Threading.Thread.Sleep(new Random().Next(250, 1000));
                // The retry is a recursive call carrying the counter forward, so the exception
                // from the last attempt becomes the inner exception of the
                // InvalidOperationException.
                return GetStatementData(statementDate, includeAllBalances, tryCounter);
            }            
        }
       
        /// <summary>
        /// Maps each row of the PS accounting analysis procedure for the date range to a
        /// PsAccountingAnalysisView, then detaches the table as the other list methods do.
        /// </summary>
        public List<PsAccountingAnalysisView> GetPsAccountingAnalysisViews(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetPsAccountingAnalysisViews", "PsAnalysis", CommandType.StoredProcedure,
                new[] { CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate) });

             var list = new List<PsAccountingAnalysisView>();
            // ReSharper disable once InvertIf
            if (DataSet.Tables.Contains("PsAnalysis"))
            {
                var table = DataSet.Tables["PsAnalysis"];
                foreach (DataRow row in table.Rows)  list.Add(PopulatePsAccountingAnalysisView(row));

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
            }

            return list;
        }

        /// <summary>
        /// Returns the dispatching times for a single dispatch date, one view per row, or an empty
        /// list when no table comes back.
        /// </summary>
        public List<EventDispatchingTimeView> GetDispatchingTimeViews(DateTime dispatchDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsDispatchTimesByDispatchDate", "DispatchingTimes", CommandType.StoredProcedure,
                CreateParameter("@DispatchDate", dispatchDate));

            var list = new List<EventDispatchingTimeView>();
            // ReSharper disable once InvertIf
            if (DataSet.Tables.Contains("DispatchingTimes"))
            {
                var table = DataSet.Tables["DispatchingTimes"];
                foreach (DataRow row in table.Rows)  list.Add(PopulateEventDispatchingTimeView(row));

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
            }

            return list;
        }


        /// <summary>
        /// Runs the procedure with the date range and returns nothing, so the caller gets no count
        /// of affected events.
        /// </summary>
        public void SetIsExportedByDateRangeEvvoTor(DateTime fromDate, DateTime toDate)
        {            
            // The sproc name here ends in "DCR", while the method name ends in "EvvoTor".
            ExecSproc("usp_eventsSetIsExportedByDateRangeDCR", CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));
        }

        /// <summary>
        /// Unlike the list methods, this leaves the "TodaysEvents" table in the shared DataSet and
        /// hands it back as is. If the table is absent, the DataTableCollection name indexer
        /// returns null.
        /// </summary>
        public DataTable GetTodaysEventsBySalesperson(int userPk)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetTodaysBySalesperson", "TodaysEvents", CommandType.StoredProcedure,
                CreateParameter("@UserPk", userPk));

            return DataSet.Tables["TodaysEvents"];
        }

        /// <summary>
        /// Returns the "CrmEvent" table still attached to the shared DataSet. A later fill with the
        /// same table name acts on this same DataSet.
        /// </summary>
        public DataTable GetForCrmByEvent(int eventId)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetForCrmByEvent", "CrmEvent", CommandType.StoredProcedure,
                    CreateParameter("@EventId", eventId));

            return DataSet.Tables["CrmEvent"];
        }

        /// <summary>
        /// Returns the event's items as the raw "EventItems" DataTable, with no mapping and no
        /// removal from DataSet.
        /// </summary>
        public DataTable GetEventItems(int eventId)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetEventItems", "EventItems", CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            return DataSet.Tables["EventItems"];
        }

        /// <summary>
        /// Sets the status, last editor and edit time in one statement, using the current user's
        /// LAN id as the editor. The method returns true only when at least one events row matched
        /// eventId.
        /// </summary>
        public bool UpdateStatus(int eventId, string newStatus)
        {
            return ExecNonQuery("UPDATE events SET eve_stat = @NewStatus, eve_euser = @User, eve_edit = @Updated WHERE eveid = @EventId",
                CommandType.Text, DatabaseKey, CreateParameter("@NewStatus", newStatus), CreateParameter("@EventId", eventId),
                    CreateParameter("@User", mmAppBase.UserMgr.GetUserLanId()), CreateParameter("@Updated", Utility.Now)) > 0;            
        }

        /// <summary>
        /// Same update as UpdateStatus, but the caller supplies the editor's LAN id. This lets it
        /// run where no current user is available.
        /// </summary>
        public bool UpdateEventStatus(int eventId, string newStatus, string userLanId)
        {
            return ExecNonQuery("UPDATE events SET eve_stat = @NewStatus, eve_euser = @User, eve_edit = @Updated WHERE eveid = @EventId",
                CommandType.Text, DatabaseKey, CreateParameter("@NewStatus", newStatus), CreateParameter("@EventId", eventId),
                    CreateParameter("@User", userLanId), CreateParameter("@Updated", Utility.Now)) > 0; 
        }

        /// <summary>
        /// Loads food delivery views for the date range, mapping one view per row through
        /// PopulateEventFoodDeliveryView.
        /// </summary>
        public List<EventFoodDeliveryView> GetEventFoodDeliveryViewByDateRange(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsPopulateEventFoodDeliveryView", "FoodDeliveryView", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));

            var list = new List<EventFoodDeliveryView>();
            // ReSharper disable once InvertIf
            if (DataSet.Tables.Contains("FoodDeliveryView"))
            {
                var table = DataSet.Tables["FoodDeliveryView"];
                foreach (DataRow row in table.Rows) list.Add(PopulateEventFoodDeliveryView(row));

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
            }

            return list;
        }

        /// <summary>
        /// Unlike the other methods, this returns entities through the base class's GetEntityList
        /// instead of view objects.
        /// </summary>
        public mmBindingList<EventEntity> GetOutstandingEventsByCustomer(int customerId)
        {
            return GetEntityList("dbo.usp_eventsSelectOutstandingByCustomer", CreateParameter("@CustomerId", customerId));
        }

        /// <summary>
        /// Returns the event's customer key, or 0 when the event is not found or its cusid is null.
        /// </summary>
        public int GetCustomerId(int eventId)
        {
            return (int?)mmType.GetNullableDbValue(ExecScalar("SELECT cusid FROM events WHERE eveid = @EventId",
                CreateParameter("@EventId", eventId))) ?? 0;
        }

        /// <summary>
        /// Builds id and text pairs for events from fromDate onward. This FillDataSet call passes
        /// no CommandType, unlike most calls in this class.
        /// </summary>
        public List<Pair<int, string>> GetForAutoComplete(DateTime fromDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsSelectForAutoComplete", "AutoComplete", CreateParameter("@FromDate", fromDate));

            var list = new List<Pair<int, string>>();
            // ReSharper disable once InvertIf
            if (DataSet.Tables.Contains("AutoComplete"))
            {
                var table = DataSet.Tables["AutoComplete"];
                // Field<int> throws on a DBNull EventId, so the procedure must return a value for
                // every row. A null Event text comes through as a null Second.
                foreach (DataRow row in table.Rows) list.Add(new Pair<int, string>() {First = row.Field<int>("EventId"), Second = row.Field<string>("Event")});

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
            }

            return list;
        }
        /// <summary>
        /// Confirmed, Pending, and Canceled represent the sum of revenue for each status.
        /// Normally we should only expect there to be one row per date, so the sums may not be necessary.
        /// Therefore it's important to draw any further conclusions from the data with caution.
        /// </summary>
        public List<RevenueByDateView> GetRevenueForMonth(DateTime startDate, DateTime endDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsSelectRevenueByDateRange", "Revenue", 
                CreateParameter("@StartDate", startDate), CreateParameter("@EndDate", endDate));

            var list = new List<RevenueByDateView>();
            // ReSharper disable once InvertIf
            if (DataSet.Tables.Contains("Revenue"))
            {
                var table = DataSet.Tables["Revenue"];
                foreach (DataRow row in table.Rows)
                {
                    // Rows with no eve_date are skipped entirely and add nothing to any total.
                    var rowDate = row.Field<DateTime?>("eve_date");
                    if(!rowDate.HasValue) continue;

                    // Each row is merged into the list entry whose Date equals the row's calendar
                    // date, found by a linear search. For example, rows (day D, C, 100) and (day
                    // D, C, 50) produce one entry with Confirmed 150.
                    var revenueByDateView = list.FirstOrDefault(i => i.Date == rowDate.Value.Date);

                    if (revenueByDateView == null)
                    {
                        // The entry is created before the status is checked, so a date whose rows
                        // all carry other statuses still appears in the list with its sums
                        // unchanged.
                        revenueByDateView = new RevenueByDateView() {Date = rowDate.Value};
                        list.Add(revenueByDateView);
                    }

                    // Field<decimal> throws if revenue is DBNull, so every dated row needs a
                    // revenue value.
                    var revenue = row.Field<decimal>("revenue");
                    // Only "C", "P" and "X" are summed, and the comparison is exact and
                    // case-sensitive. Any other status, including null, is ignored.
                    switch (row.Field<string>("status"))
                    {
                        case "C":
                            revenueByDateView.Confirmed = revenueByDateView.Confirmed + revenue;
                            break;
                        case "P":
                            revenueByDateView.Pending = revenueByDateView.Pending + revenue;
                            break;
                        case "X":
                            revenueByDateView.Canceled = revenueByDateView.Canceled + revenue;
                            break;
                    }
                }

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
            }

            return list;
        }

        /// <summary>
        /// Groups revenue rows first by eve_date and then by evt_text, producing one
        /// DailyRevenueView per date and event type pair with the summed Revenue.
        /// </summary>
        public List<DailyRevenueView> GetDailyRevenueViews(DateTime startDate, DateTime endDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsSelectDailyRevenueByEventType", "RevenueByEventType", 
                CreateParameter("@StartDate", startDate), CreateParameter("@EndDate", endDate));

            var list = new List<DailyRevenueView>();
            // ReSharper disable once InvertIf
            if (DataSet.Tables.Contains("RevenueByEventType"))
            {
                var table = DataSet.Tables["RevenueByEventType"];

                //  Group by Date
                foreach (var dailyGroup in table.AsEnumerable().GroupBy(r => r.Field<DateTime?>("eve_date") ?? DateTime.MinValue))
                {
                    // Every row in the group shares the key, so reading the first row yields the
                    // same date as the key, with MinValue for null dates.
                    var date = dailyGroup.First().Field<DateTime?>("eve_date") ?? DateTime.MinValue;

                    // Group by EventType
                    foreach (var typeGroup in dailyGroup.GroupBy(r=> r.Field<string>("evt_text")))
                    {
                        // Example: rows (day D, type A, 100), (day D, type A, 50) and (day D, type
                        // B, 20) yield two views, A with 150 and B with 20.
                        list.Add(new DailyRevenueView()
                        {
                            Date = date,
                            EventType = typeGroup.First().Field<string>("evt_text"),
                            Revenue = typeGroup.Sum(t=>t.Field<decimal>("Revenue"))
                        });
                    }
                }

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
            }

            return list;
        }        

        /// <summary>
        /// Returns evx_spbfk from eventsxt, or 0 when the event has no eventsxt row or the value is
        /// null.
        /// </summary>
        public int GetSpbevPk(int eventId)
        {
            return (int?)mmType.GetNullableDbValue(ExecScalar("SELECT evx_spbfk FROM eventsxt WHERE eveid = @EventId",
                CreateParameter("@EventId", eventId))) ?? 0;
        }

        /// <summary>
        /// Returns evx_spefk from eventsxt with the same 0 default. HasEquipment runs the same
        /// query.
        /// </summary>
        public int GetSpequipPk(int eventId)
        {
            return (int?)mmType.GetNullableDbValue(ExecScalar("SELECT evx_spefk FROM eventsxt WHERE eveid = @EventId",
                CreateParameter("@EventId", eventId))) ?? 0;
        }

        /// <summary>
        /// Returns eveprt_fk from eventsxt, or 0 when it is missing or null.
        /// </summary>
        public int GetPriceTypePk(int eventId)
        {
            return (int?)mmType.GetNullableDbValue(ExecScalar("SELECT eveprt_fk FROM eventsxt WHERE eveid = @EventId",
                CreateParameter("@eventId", eventId))) ?? 0;
        }

        /// <summary>
        /// The event counts as valid when the query returns any non-null value, which happens when
        /// a row with that eveid exists.
        /// </summary>
        public bool EventIdIsValid(int eventId)
        {
            return ExecScalar("SELECT eveid FROM events WHERE eveid = @EventId", CreateParameter("@EventId", eventId)) != null;
        }

        /// <summary>
        /// The cost center defaults to "%" and is passed through unchanged. When no user is signed
        /// in, "WebService" is sent as the user id.
        /// </summary>
        public DataTable GetEventCountsByStatusByDateRangeAndCostCenter(DateTime fromDate, DateTime toDate, string costCenter = "%")
        {
            FillDataSet(DataSet, "dbo.usp_EventCountsByStatusByDateRangeAndCostCenter", "EventCountByStatus", System.Data.CommandType.StoredProcedure
                , CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate)
                , CreateParameter("@Costcenter", costCenter)
                , CreateParameter("@UserId", mmAppBase.UserMgr.UserID ?? "WebService"));

            return DataSet.Tables["EventCountByStatus"];
        }

        /// <summary>
        /// Same as the previous method with an added salesperson filter. It reuses the
        /// "EventCountByStatus" table name and returns that table while it is still attached to
        /// DataSet.
        /// </summary>
        public DataTable GetEventCountsByStatusByDateRangeBySalespersonAndCostCenter(DateTime fromDate, DateTime toDate, string salesperson, string costcenter = "%")
        {
            FillDataSet(DataSet, "dbo.usp_EventCountsByStatusByDateRangeBySalespersonAndCostCenter", "EventCountByStatus", System.Data.CommandType.StoredProcedure
                , CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate)
                , CreateParameter("@Salesperson", salesperson)
                , CreateParameter("@Costcenter", costcenter)
                , CreateParameter("@UserId", mmAppBase.UserMgr.UserID ?? "WebService"));

            return DataSet.Tables["EventCountByStatus"];
        }

        public int? GetDeliveryItemPk(int eventId)
        {
            // The description to match comes from the DeliveryDistanceChargeMiscItemDescription
            // setting. When the setting is absent, the literal default text is used.
            var miscDesc = Utility.GetAppSetting("DeliveryDistanceChargeMiscItemDescription",
                "**Auto-delivery does not exist**", null);

            // A misc item matches when its description contains "Delivery For Zone" or equals the
            // configured text exactly. The method returns null when no item on the event matches.
            return (int?)mmType.GetNullableDbValue(ExecScalar("SELECT TOP 1 smi_pk from spmitems WHERE pmisid = @EventId AND (misdesc LIKE '%Delivery For Zone%' OR misdesc = @MiscDesc)",
                CreateParameter("@EventId", eventId), CreateParameter("@MiscDesc", miscDesc)));
        }

        /// <summary>
        /// Runs the synchronous method on a thread-pool thread. The work still uses this instance's
        /// shared DataSet, the same as a direct call.
        /// </summary>
        public async Task<List<EventMappingView>> GetEventMappingViewsByDateAsync(DateTime date)
        {
            return await Task.Run(() => GetEventMappingViewsByDate(date));
        }

        public List<EventMappingView> GetEventMappingViewsByDate(DateTime date)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetEventMappingViews", "MappingViews", CommandType.StoredProcedure,
                CreateParameter("@Date", date));

            var list = new List<EventMappingView>();
            // ReSharper disable once InvertIf
            if (DataSet.Tables.Contains("MappingViews"))
            {
                var table = DataSet.Tables["MappingViews"];
                // Maps each row through PopulateEventMappingView and adds the results in row
                // order.
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventMappingView(row)));

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
            }

            return list;
        }

        public bool HasEquipment(int eventId)
        {
            var equipPk = (int?)mmType.GetNullableDbValue(ExecScalar("SELECT evx_spefk FROM eventsxt WHERE eveid = @EventId",
                CreateParameter("@EventId", eventId)));
            // True only for a positive equipment key. A missing row, a null value or 0 all return
            // false.
            return equipPk != null && equipPk > 0;
        }

        public static bool EventItemQuantityIsFrozen(string eventStatus, DateTime? eventDate,
            bool isSupervisor, decimal newQuantity, decimal originalQuantity)
        {
          // Quantity is frozen only when all five conditions hold: the nochngqty setup value is
          // true (null counts as false), the status is "C", the event date is today or earlier,
          // the user is not a supervisor, and the quantity is being lowered. For example, with the
          // setting on, status "C", a date of yesterday, a non-supervisor and a change from 10 to
          // 8, the quantity is frozen, while 10 to 12 is not. A null event date is treated as
          // today. eventStatus must not be null, because Equals is called on it.
          var result = Setup.Values.nochngqty == true
                       && eventStatus.Equals("C")
                       && (eventDate ?? Utility.Today).Date <= Utility.Today
                       && !isSupervisor
                       && newQuantity < originalQuantity;

          return result;
        }
        /// <summary>
        /// Returns the event's evt_code, or null when the event is missing or the code is null.
        /// </summary>
        public string GetEventTypeCode(int eventId)
        {
            return
                mmType.GetNullableDbValue(
                    ExecScalar("SELECT evt_code FROM [events] WHERE eveid = @EventId", CreateParameter("@EventId", eventId))) as string;
        }

        /// <summary>
        /// Only the first row is used to build the model. The method returns null when the table is
        /// absent or empty, and the table is detached from DataSet in both cases.
        /// </summary>
        public DelightedPropertiesModel GetDelightedPropertiesModel(int eventId)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetDelightedPropertiesModel", "DelightedView", CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            DelightedPropertiesModel returnValue = null;
            if (DataSet.Tables.Contains("DelightedView"))
            {
                var table = DataSet.Tables["DelightedView"];
                if (table.Rows.Count > 0)
                    returnValue = PopulateDelightedPropertiesModel(table.Rows[0]);

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns numguests as a decimal, or 0 when the event is not found or the value is null.
        /// </summary>
        public decimal GetNumberOfGuests(int eventId)
        {
            return (decimal?)mmType.GetNullableDbValue(ExecScalar("SELECT numguests FROM events WHERE eveid = @EventId",
                CreateParameter("@EventId", eventId))) ?? 0;
        }

        /// <summary>
        /// Combines the date part of eve_date with the time of day parsed from the timestart
        /// string. For example, eve_date on day D and a timestart of "6:30 PM" give day D at 18:30.
        /// The result is null when the entity is null, timestart does not parse under the current
        /// culture, or eve_date is null.
        /// </summary>
        public static DateTime? GetEventStart(EventEntity entity)
        {
            DateTime time;
            if (entity != null && DateTime.TryParse(entity.timestart, out time) && entity.eve_date != null)
                return entity.eve_date.Value.Date + time.TimeOfDay;
            return null;
        }

        /// <summary>
        /// Returns the event's costcenter text, or null when there is none.
        /// </summary>
        public string GetEventCostcenter(int eventId)
        {
            return mmType.GetNullableDbValue(ExecScalar("SELECT costcenter FROM [dbo].[events] WHERE [eveid] = @EventId",
                CreateParameter("@EventId", eventId))) as string;
        }

        /// <summary>
        /// Stores the exported state as "Y" or "N" in eventsxt.notused12, the column that
        /// EventHasBeenExported reads.
        /// </summary>
        public void SetEventExportedFlag(int eventId, bool isExported = true)
        {
            ExecNonQuery("UPDATE eventsxt SET notused12 = @IsExported WHERE eveid = @EventId"
                , CommandType.Text, DatabaseKey, CreateParameter("@IsExported", isExported ? "Y" : "N")
                , CreateParameter("@EventId", eventId));
        }

        public bool EventHasBeenExported(int eventId)
        {
            var result = ExecScalar("SELECT notused12 FROM eventsxt WHERE eveid = @EventId",
                CreateParameter("@EventId", eventId));

            // Only an exact "Y" after trimming counts as exported. "N", a lowercase "y" and any
            // other text all return false.
            return ((string) mmType.GetNullableDbValue(result)).TrimOrDefault().Equals("Y");
        }

        public List<EventManagementDisplayView> GetEventsNeedingExportBySalesperson(string salesperson)
        {
            // If DaysBeforeRequireExport is missing or not an integer, TryParse leaves days at 0
            // and 0 is sent.
            int days;
            int.TryParse(Utility.GetAppSetting("DaysBeforeRequireExport"), out days);
            // Unlike the other methods, GetDataSet returns a separate DataSet, and the rows are
            // read from its first table.
            var dataSet = GetDataSet("dbo.usp_eventsNeedingExportBySalesperson", CreateParameter("@Salesperson", salesperson), CreateParameter("@Days", days));

            var list = new List<EventManagementDisplayView>();
            // ReSharper disable once InvertIf
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                var table = dataSet.Tables[0];
                foreach (DataRow row in table.Rows) list.Add(PopulateEventManagementDisplayView(row));

                // ReSharper disable once InvertIf
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
                if (DataSet.Tables.Count == 0) DataSet = null;
            }

            return list;
        }

        /// <summary>
        /// Runs the department-key procedure for one event and returns nothing.
        /// </summary>
        public void FixDepartmentFks(int eventId)
        {
            ExecSproc("dbo.usp_eventsFixDepartmentFks", CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Runs the callbacks procedure for one event and returns nothing.
        /// </summary>
        public void SetCallbacks(int eventId)
        {
            ExecSproc("dbo.usp_eventsSetCallbacks", CreateParameter("@EventId", eventId));
        }

        public void ClearInUseUser(string userLanid)
        {            
            // Clears the in-use flag on every event held by this user, not on a single event.
            ExecNonQuery("UPDATE dbo.[EventInUse] SET [InUse] = 0 WHERE [EventUser] = @User", CommandType.Text, DatabaseKey, CreateParameter("@User", userLanid));
        }


        public void MarkEventInUse(int eventId, string userLanId = null)
        {
            // An explicit userLanId is used as given. Otherwise the current user's LAN id is
            // trimmed, and an empty result is recorded as "UNKNOWN".
            var eventUser = userLanId ?? mmAppBase.UserMgr.GetUserLanId().TrimOrDefault();

            if (eventUser.IsEmpty())
                eventUser = "UNKNOWN";

            ExecSproc("dbo.usp_EventInUseMarkInUse", CreateParameter("@EventId", eventId),
                CreateParameter("@UserLanId", eventUser));
        }
		
        public void MarkEventNotInUse(int eventId, string userLanId = null)
        {
            // Clears the flag on every EventInUse row for the event, whichever user held it.
            ExecScalar("UPDATE dbo.[EventInUse] SET [InUse] = 0 WHERE [EventFk] = @EventId",
                CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Returns true only when an InUse row exists for the event and its user differs from the
        /// given or current user. With no such row, the result is false.
        /// </summary>
        public bool EventInUseElsewhere(int eventId, string userLanId = null)
        {
            userLanId = userLanId ?? mmAppBase.UserMgr.GetUserLanId();

            var eventUser = (string) mmType.GetNullableDbValue(ExecScalar("SELECT [EventUser] FROM dbo.[EventInUse] WHERE [InUse] = 1 AND [EventFk] = @EventId",
                CreateParameter("@EventId", eventId)));

            // The comparison trims both names and ignores case, so a stored "jdoe " and a current
            // "JDOE" count as the same user and the result is false.
            return eventUser != null &&
                   !eventUser.TrimOrDefault().Equals(userLanId.TrimOrDefault(), StringComparison.CurrentCultureIgnoreCase);

        }
        #endregion
    }
}
