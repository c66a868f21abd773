using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{

    public partial class Event : ABusinessObjectGeneric<EventEntity>
    {
        #region Public Methods
        /// <summary>
        /// Gets the data about the last user that had this event open.
        /// </summary>
        /// <param name="eventId">The identifier of the event.</param>
        /// <returns>A Pair&lt;&gt; containing the user as the left object and the time the event was last touched by that user.</returns>
        public Pair<string, DateTime> GetEventUser(int eventId)
        {
            // Only the row flagged InUse = 1 counts. A released lock (InUse = 0) reads the same as
            // no lock at all.
            FillDataSet(DataSet, @"SELECT [EventUser], [InUseDate] FROM dbo.[EventInUse] WHERE [EventFk] = @EventId AND [InUse] = 1",
                "EventUser", CommandType.Text, CreateParameter("@EventId", eventId));

            Pair<string, DateTime> retVal = null;

            if (DataSet != null && DataSet.Tables.Contains("EventUser"))
            {
                var dataTable = DataSet.Tables["EventUser"];

                // Exactly one open row is required. If there are no rows, or more than one, the
                // method returns null, so callers cannot tell "nobody has it open" from "several
                // users have it open".
                if (dataTable.Rows.Count == 1)
                {
                    var dataRow = dataTable.Rows[0];

                    retVal = new Pair<string, DateTime>(dataRow.Field<string>("EventUser"), dataRow.Field<DateTime>("InUseDate"));
                }

                // The table is taken out of the shared DataSet after reading. This keeps the next
                // query into this business object from finding these rows still under the same
                // table name.
                if (DataSet.Tables.CanRemove(dataTable))
                {
                    DataSet.Tables.Remove(dataTable);
                }

                // Once the last table is removed, DataSet is reset to null. Every reader in this
                // class therefore checks DataSet for null before touching Tables.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Updates the discount note.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <param name="note">The note.</param>
        public void UpdateDiscountNote(int eventId, string note)
        {
            // This is a plain text update with no row-count check. An event with no eventsxt row
            // is silently left untouched.
            ExecNonQuery(@"UPDATE dbo.[eventsxt] SET [discnt_notes] = @Note WHERE [eveid] = @EventId",
                CommandType.Text, DatabaseKey,
                CreateParameter("@Note", note),
                CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Updates the staff required indicator by using the backend stored procedure.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        public void UpdateStaffRequired(int eventId)
        {
            ExecNonQuery("dbo.usp_UpdateStaff_rqrd",
                CreateParameter("@tnEveid", eventId));
        }

        /// <summary>
        /// Gets the event image data.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <param name="showImages">if set to <c>true</c> [show images].</param>
        /// <returns></returns>
        public List<EventImageView> GetImageData(int eventId, bool showImages)
        {
            // The @ShowPhotographs flag is passed straight to the procedure. Which images come
            // back for true or false is decided there, not here.
            FillDataSet(DataSet, "dbo.usp_eventsSelectImageData", "EventImages",
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId),
                CreateParameter("@ShowPhotographs", showImages));

            var retVal = new List<EventImageView>();

            if (DataSet != null && DataSet.Tables.Contains("EventImages"))
            {
                var dataTable = DataSet.Tables["EventImages"];

                // Rows are mapped in the order the procedure returns them. No sorting is applied
                // here.
                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateEventImageView(row)));

                if (DataSet.Tables.CanRemove(dataTable))
                {
                    DataSet.Tables.Remove(dataTable);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Inserts the event image data.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <param name="group">The group.</param>
        /// <param name="title">The title.</param>
        /// <param name="description">The description.</param>
        /// <param name="storedFilesPk">The stored files pk.</param>
        /// <returns></returns>
        public int InsertEventImageData(int eventId, string group, string title, string description, int storedFilesPk)
        {
            // A null or DBNull scalar from the procedure becomes 0. A caller should treat 0 as "no
            // key returned", not as a valid image key.
            return ((int?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_eventsInsertImageData",
                CreateParameter("@EventId", eventId),
                CreateParameter("@Group", group),
                CreateParameter("@Title", title),
                CreateParameter("@Description", description),
                CreateParameter("@StoredFilesPk", storedFilesPk)))).GetValueOrDefault();
        }

        /// <summary>
        /// Deletes the event image data.
        /// </summary>
        /// <param name="eventImagePk">The event image pk.</param>
        public void DeleteEventImageData(int eventImagePk)
        {
            ExecNonQuery("dbo.usp_eventsDeleteImageData",
                CreateParameter("@EventImagePk", eventImagePk));
        }

        /// <summary>
        /// Gets the seamless data.
        /// </summary>
        /// <param name="view">The view.</param>
        public void GetSeamlessData(SeamlessImportView view)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetSeamlessDataByPoNumberAndDate", "Seamless",
                CommandType.StoredProcedure,
                CreateParameter("PoNumber", view.PoNumber),
                CreateParameter("@EventDate", view.EventDate));

            // Only the first row is used, even if the procedure returns several for the same PO
            // number and date. When no row comes back, the view is left exactly as passed in,
            // including its EventId.
            if (DataSet != null && DataSet.Tables.Contains("Seamless") && DataSet.Tables["Seamless"].Rows.Count > 0)
            {
                var row = DataSet.Tables["Seamless"].Rows[0];

                // Field<int>, Field<decimal> and Field<string> are read without a null check. A
                // DBNull in eveid or event_cost throws here rather than yielding a default.
                view.EventId = row.Field<int>("eveid");
                view.EventCost = row.Field<decimal>("event_cost");
                view.CostCenter = row.Field<string>("costcenter");

                // The lookup by name is repeated here because no local variable holds the table.
                // The removal rules are the same as in the other readers.
                if (DataSet.Tables.CanRemove(DataSet.Tables["Seamless"]))
                {
                    DataSet.Tables.Remove(DataSet.Tables["Seamless"]);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
        }

        /// <summary>
        /// Gets the accounts receivable by date.
        /// </summary>
        /// <param name="cutoffDate">The cutoff date.</param>
        /// <returns></returns>
        public List<AccountsReceivableView> GetAccountsReceivableByDate(DateTime cutoffDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetAccountsReceivableByDate", "ARData",
                CommandType.StoredProcedure,
                CreateParameter("@CutoffDate", cutoffDate));

            var retVal = new List<AccountsReceivableView>();

            if (DataSet != null && DataSet.Tables.Contains("ARData"))
            {
                var dataTable = DataSet.Tables["ARData"];

                // The current and history receivable queries share PopulateAccountsReceivableView.
                // Both procedures must therefore return the same column set.
                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateAccountsReceivableView(row)));

                if (DataSet.Tables.CanRemove(dataTable))
                {
                    DataSet.Tables.Remove(dataTable);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets the accounts receivables history.
        /// </summary>
        /// <param name="cutoffDate">The cutoff date.</param>
        /// <returns></returns>
        public List<AccountsReceivableView> GetAccountsReceivablesHistory(DateTime cutoffDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetAccountsReceivableHistory", "ARHistData",
                CommandType.StoredProcedure,
                CreateParameter("@CutoffDate", cutoffDate));

            var retVal = new List<AccountsReceivableView>();

            if (DataSet != null && DataSet.Tables.Contains("ARHistData"))
            {
                var dataTable = DataSet.Tables["ARHistData"];

                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateAccountsReceivableView(row)));

                if (DataSet.Tables.CanRemove(dataTable))
                {
                    DataSet.Tables.Remove(dataTable);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets the order items by event department and rev code.
        /// 
        /// Retrieves a generic list of OrderItem that are sub-classed according to the department.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <param name="department">The department.</param>
        /// <param name="revCode">The rev code.</param>
        /// <returns></returns>
        public IEnumerable<OrderItem> GetOrderItemsByEventDepartmentAndRevCode(int eventId, string department, string revCode)
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetOrderItemsByEventDepartmentAndRevCode", "OrderItemsByEventDeptRevCode",
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId),
                CreateParameter("@Department", department),
                CreateParameter("@RevCode", revCode));

            var retVal = new List<OrderItem>();

            if (DataSet != null && DataSet.Tables.Contains("OrderItemsByEventDeptRevCode"))
            {
                var dataTable = DataSet.Tables["OrderItemsByEventDeptRevCode"];

                // The department switch runs once per row, not once per call. An unrecognised
                // department throws only when the procedure returns at least one row; with no rows
                // the result is simply an empty list.
                foreach (var row in dataTable.Rows.Cast<DataRow>())
                {
                    // The department code picks the OrderItem subclass. A new department needs
                    // both a case here and a matching builder, or it falls into the
                    // ArgumentException below.
                    switch (department)
                    {
                        case "BEV":
                            retVal.Add(GetBeverageOrderItem(row));
                            break;

                        case "EQU":
                            // Only equipment items need the event id in addition to the row.
                            retVal.Add(GetEquipmentOrderItem(row, eventId));
                            break;

                        case "MEN":
                            retVal.Add(GetRecipeOrderItem(row));
                            break;

                        case "MIS":
                            retVal.Add(GetMiscellaneousItem(row));
                            break;

                        case "STA":
                            retVal.Add(GetStaffItem(row));
                            break;

                        default:
                            throw new ArgumentException("Invalid department", "department");
                    }
                }                // ^^^ foreach (var row....

                if (DataSet.Tables.CanRemove(dataTable))
                {
                    DataSet.Tables.Remove(dataTable);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets the events needing printing.
        /// </summary>
        /// <returns></returns>
        public List<Tuple<int, int>> GetEventsNeedingPrinting()
        {
            FillDataSet(DataSet, "dbo.usp_eventsGetEventsNeedingPrinting", "NeedingPrinting", CommandType.StoredProcedure);

            var retVal = new List<Tuple<int, int>>();

            if (DataSet != null && DataSet.Tables.Contains("NeedingPrinting"))
            {
                var dataTable = DataSet.Tables["NeedingPrinting"];

                foreach (var row in dataTable.Rows.Cast<DataRow>())
                {
                    // Item1 is the event id (eveid) and Item2 is the customer id (cusid). Keep
                    // this order, since callers get only a positional Tuple.
                    retVal.Add(new Tuple<int, int>(row.Field<int>("eveid"), row.Field<int>("cusid")));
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

            return retVal;
        }

        /// <summary>
        /// Marks the event as printed.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <returns></returns>
        public bool MarkEventAsPrinted(int eventId)
        {
            try
            {
                // Each call inserts a new EventPrinted row; nothing here checks for an earlier
                // one. Marking the same event twice records two print entries.
                const string commandText = @"INSERT INTO EventPrinted (EventId, Printed, CreatedBy) VALUES (@EventId, @When, @User)";

                // The timestamp comes from Utility.Now and the user from the logged-in LAN id.
                // Both are therefore taken on this side, not by the database.
                var result = ExecNonQuery(commandText, CommandType.Text, DatabaseKey,
                    CreateParameter("@EventId", eventId),
                    CreateParameter("@When", Utility.Now),
                    CreateParameter("@User", mmAppBase.UserMgr.GetUserLanId()));

                // Success means exactly one row was inserted.
                return result == 1;
            }
            catch (Exception ex)
            {
                // Any failure is published through the Exception Management block and turned into
                // false. Callers never see the exception and must check the return value.
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex, ExceptionCommon.AdditionalInfomation(
                    "Form", nameof(Event),
                    "Method", nameof(MarkEventAsPrinted)));

                return false;
            }
        }

        /// <summary>
        /// Gets the event checklist views.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns></returns>
        public List<EventChecklistView> GetEventChecklistViews(DateTime startDate, DateTime endDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsSelectForChecklistByCostcenterAndDateRange", "ChecklistData",
                CommandType.StoredProcedure,
                CreateParameter("@FromDate", startDate),
                CreateParameter("@ToDate", endDate),
                CreateParameter("@UserId", mmAppBase.UserMgr.UserID));

            var retVal = new List<EventChecklistView>();

            if (DataSet != null && DataSet.Tables.Contains("ChecklistData"))
            {
                var dataTable = DataSet.Tables["ChecklistData"];

                foreach (DataRow row in dataTable.Rows)
                {
                    retVal.Add(PopulateEventChecklistView(row));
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

            return retVal;
        }

        /// <summary>
        /// Gets the event commission views.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns></returns>
        public List<EventCommissionView> GetEventCommissionViews(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsCommissionInfoByDateRange", "CommissionViews", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("ToDate", toDate));

            var retVal = new List<EventCommissionView>();

            if (DataSet != null && DataSet.Tables.Contains("CommissionViews"))
            {
                var dataTable = DataSet.Tables["CommissionViews"];

                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateEventCommissionView(row)));

                // RemoveDataTable does the table cleanup here instead of the inline
                // remove-and-null steps used by the older readers above.
                RemoveDataTable(dataTable);
            }

            return retVal;
        }

        /// <summary>
        /// Updates the rental factor.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <param name="factor">The factor.</param>
        /// <param name="userLanId">The user lan identifier.</param>
        public void UpdateRentalFactor(int eventId, decimal factor, string userLanId)
        {
            ExecNonQuery("dbo.usp_speitemsUpdateRentalFactorForEvent",
                CreateParameter("@EventId", eventId),
                CreateParameter("@RentalFactor", factor),
                CreateParameter("UserLanId", userLanId));

            // The financials are recalculated after the factor is stored. Without this, totals
            // keep reflecting the old rental factor. The order matters: recalculating first would
            // use the previous factor.
            RecalculateFinancials(eventId, 0);
        }

        /// <summary>
        /// Gets the ps account export views.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns></returns>
        public List<PsAccountExportView> GetPsAccountExportViews(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_PSAccountingExport", "PsExport", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));

            var retVal = new List<PsAccountExportView>();

            if (DataSet != null && DataSet.Tables.Contains("PsExport"))
            {
                var dataTable = DataSet.Tables["PsExport"];

                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulatePsAccountExportView(row)));

                RemoveDataTable(dataTable);
            }

            return retVal;
        }

        /// <summary>
        /// Gets the pickup delivery views by pickup date range.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns></returns>
        public List<EventDeliveryPickupView> GetPickupDeliveryViewsByPickupDateRange(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsPickupDeliveryViewsByPickupDateRange",
                "PickupDeliveryViewsByPickup", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));

            var retVal = new List<EventDeliveryPickupView>();

            if (DataSet != null && DataSet.Tables.Contains("PickupDeliveryViewsByPickup"))
            {
                var dataTable = DataSet.Tables["PickupDeliveryViewsByPickup"];

                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateEventDeliveryPickupView(row)));

                RemoveDataTable(dataTable);
            }

            return retVal;
        }

        /// <summary>
        /// Gets the pickup delivery views by delivery date range.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns></returns>
        public List<EventDeliveryPickupView> GetPickupDeliveryViewsByDeliveryDateRange(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsPickupDeliveryViewsByDeliveryDateRange",
                "PickupDeliveryViewsByDelivery", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));

            var retVal = new List<EventDeliveryPickupView>();

            if (DataSet != null && DataSet.Tables.Contains("PickupDeliveryViewsByDelivery"))
            {
                var dataTable = DataSet.Tables["PickupDeliveryViewsByDelivery"];

                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateEventDeliveryPickupView(row)));

                RemoveDataTable(dataTable);
            }

            return retVal;
        }

        /// <summary>
        /// Gets the pickup delivery views by dispatch date.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns></returns>
        public List<EventDeliveryPickupView> GetPickupDeliveryViewsByDispatchDateRange(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsPickupDeliveryViewsByDispatchDateRange",
                "PickupDeliveryViewsByDispatch", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));

            var retVal = new List<EventDeliveryPickupView>();

            if (DataSet != null && DataSet.Tables.Contains("PickupDeliveryViewsByDispatch"))
            {
                var dataTable = DataSet.Tables["PickupDeliveryViewsByDispatch"];

                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateEventDeliveryPickupView(row)));

                RemoveDataTable(dataTable);
            }

            return retVal;
        }

        /// <summary>
        /// Gets the delivery model.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <returns></returns>
        public DataSet GetDeliveryModel(int eventId)
        {
            // GetDataSet hands back a whole DataSet for the caller to own. Unlike the readers
            // above, nothing is removed from this object's DataSet.
            return GetDataSet("dbo.usp_eventGetDeliveryModel", "DeliveryModel",
                CommandType.StoredProcedure,
                CreateParameter("@EventID", eventId));
        }

        /// <summary>
        /// Gets the email address of the event.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <returns></returns>
        public string GetEmailAddress(int eventId)
        {
            // A missing event or a NULL e_mail both come back as an empty string, never null.
            return (string)mmType.GetNullableDbValue(ExecScalar(@"SELECT e_mail FROM events WHERE eveid = @EventId", CreateParameter("@EventId", eventId))) ?? string.Empty;
        }

        /// <summary>
        /// Applies the credit card finance charge.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <returns></returns>
        public bool ApplyCreditCardFinanceCharge(int eventId)
        {
            // A null or DBNull result reads as false. False therefore covers both "procedure
            // declined the charge" and "procedure returned nothing".
            return ((bool?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_eventsApplyCreditCardFinanceCharge",
                CreateParameter("@EventId", eventId)))).GetValueOrDefault();
        }

        /// <summary>
        /// Gets the todays active deliveries and pickups.
        /// </summary>
        /// <returns></returns>
        public List<DeliveryInfoView> GetTodaysActiveDeliveriesAndPickups()
        {
            FillDataSet(DataSet, "dbo.usp_eventsTodaysActiveDeliveriesAndPickups", "DandPs", CommandType.StoredProcedure);

            var retVal = new List<DeliveryInfoView>();

            if (DataSet != null && DataSet.Tables.Contains("DandPs"))
            {
                var dataTable = DataSet.Tables["DandPs"];

                // Today's date comes from Utility.Today, so "today" follows that helper's clock,
                // not the database server's.
                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateDeliveryInfoView(row, Utility.Today)));

                RemoveDataTable(dataTable);
            }

            return retVal;
        }

        /// <summary>
        /// Gets the active deliveries and pickups by date.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        public List<DeliveryInfoView> GetActiveDeliveriesAndPickupsByDate(DateTime date)
        {
            FillDataSet(DataSet, "dbo.usp_eventsActiveDeliveriesAndPickupsByDate", "DandPsByDate", CommandType.StoredProcedure,
                CreateParameter("@Date", date));

            var retVal = new List<DeliveryInfoView>();

            if (DataSet != null && DataSet.Tables.Contains("DandPsByDate"))
            {
                var dataTable = DataSet.Tables["DandPsByDate"];

                // The requested date is passed to each view, matching how the today variant passes
                // Utility.Today.
                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateDeliveryInfoView(row, date)));

                RemoveDataTable(dataTable);
            }

            return retVal;
        }

        /// <summary>
        /// Gets the halls weekly views.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns></returns>
        public List<HallsWeeklyReportingView> GetHallsWeeklyViews(DateTime fromDate, DateTime toDate)
        {
            // The body rows must be loaded first. The A and B prices that follow are attached to
            // these views by EventId.
            FillDataSet(DataSet, "dbo.usp_eventsHallsWeeklyReportBodyWithAging", "HallsWeeklyBody", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate));

            var retVal = new List<HallsWeeklyReportingView>();

            if (DataSet != null && DataSet.Tables.Contains("HallsWeeklyBody"))
            {
                var dataTable = DataSet.Tables["HallsWeeklyBody"];

                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateHallsWeeklyReportingView(row)));

                RemoveDataTable(dataTable);

                // The A/B query runs only when the body table was found. If the body query
                // produced no table, the A and B values are never filled.
                FillDataSet(DataSet, "dbo.usp_eventsHallsWeeklyReportAandB", "HallsWeeklyAB", CommandType.StoredProcedure,
                    CreateParameter("@FromDate", fromDate),
                    CreateParameter("@ToDate", toDate));

                if (DataSet != null && DataSet.Tables.Contains("HallsWeeklyAB"))
                {
                    var abTable = DataSet.Tables["HallsWeeklyAB"];

                    foreach (DataRow row in abTable.Rows)
                    {
                        var eventId = row.Field<int>("EventId");
                        // This is a linear search over the body views for every A/B row, which
                        // costs body count times A/B count. Only the first view with a matching
                        // EventId receives the price.
                        var item = retVal.FirstOrDefault(v => v.EventId == eventId);

                        // A/B rows for events not in the body are skipped silently.
                        if (item != null)
                        {
                            // Codes other than "A" or "B" are ignored. If several rows carry the
                            // same event and code, the last one read wins.
                            switch (row.Field<string>("AB"))
                            {
                                case "A":
                                    // A NULL price is stored as 0. A zero A or B value therefore
                                    // does not prove a price row existed.
                                    item.A = row.Field<decimal?>("Price").GetValueOrDefault();
                                    break;

                                case "B":
                                    item.B = row.Field<decimal?>("Price").GetValueOrDefault();
                                    break;
                            }
                        }
                    }

                    RemoveDataTable(abTable);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets the todays active deliveries and pickups by driver identifier.
        /// </summary>
        /// <param name="driverId">The driver identifier.</param>
        /// <returns></returns>
        public List<DeliveryInfoView> GetTodaysActiveDeliveriesAndPickupsByDriverId(string driverId)
        {
            // All of today's deliveries are fetched and then filtered in memory by driver. The
            // driver match is exact and case-sensitive string equality.
            return GetTodaysActiveDeliveriesAndPickups().Where(d => d.DriverId == driverId).ToList();
        }

        /// <summary>
        /// Gets the active deliveries and pickups by date and driver identifier.
        /// </summary>
        /// <param name="driverId">The driver identifier.</param>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        public List<DeliveryInfoView> GetActiveDeliveriesAndPickupsByDateAndDriverId(string driverId, DateTime date)
        {
            // This is the same in-memory filter as the today variant, applied to the chosen date's
            // full list.
            return GetActiveDeliveriesAndPickupsByDate(date).Where(d => d.DriverId == driverId).ToList();
        }

        /// <summary>
        /// Determines whether [is sell item cost center] [the specified cost center].
        /// </summary>
        /// <param name="costCenter">The cost center.</param>
        /// <returns></returns>
        public bool IsSellItemCostCenter(string costCenter)
        {
            // TOP 1 with no ORDER BY means that, when a cost center has several equipment rows,
            // whichever row the server returns first decides the answer. No matching row, or a
            // NULL SellItem, gives false.
            return ((bool?)mmType.GetNullableDbValue(ExecScalar(@"SELECT TOP 1 e.SellItem FROM equipmt e INNER JOIN equcost c ON e.equid = c.equid WHERE c.costcenter = @CostCenter",
                CreateParameter("@CostCenter", costCenter)))).GetValueOrDefault();
        }

        /// <summary>
        /// Determines whether the event is exportable.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <returns>
        ///   <c>true</c> if eventId is exportable; otherwise, <c>false</c>.
        /// </returns>
        public bool IsExportable(int eventId)
        {
            // The scalar is the event id only when all three joins match, the status allows
            // accounting export, and the event is not yet exported. Any other case yields null,
            // which becomes 0 and so false.
            return ((int?)mmType.GetNullableDbValue(ExecScalar(@"SELECT e.[eveid] FROM [events] e INNER JOIN [eventsxt] x ON e.[eveid] = x.[eveid] INNER JOIN [status] s ON e.[eve_stat] = s.[eve_stat] WHERE e.[eveid] = @EventId AND s.[IsAcctExport] = 1 AND x.[IsExported] = 0",
                CreateParameter("@EventId", eventId)))).GetValueOrDefault() != 0;
        }

        /// <summary>
        /// Marks the event as exported.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        public void MarkEventAsExported(int eventId)
        {
            // Setting IsExported = 1 is what makes IsExportable return false for this event from
            // then on.
            ExecNonQuery(@"UPDATE [eventsxt] SET [IsExported] = 1 WHERE [eveid] = @EventId", CommandType.Text, DatabaseKey, CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Sets the event status.
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <param name="status">The status.</param>
        public void SetEventStatus(int eventId, string status)
        {
            // The status code is written as given, with no check here that it exists in the status
            // table.
            ExecNonQuery(@"UPDATE [events] SET [eve_stat] = @Status WHERE [eveid] = @EventId",
                CommandType.Text, DatabaseKey,
                CreateParameter("@Status", status), CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Gets the PPO view models.
        /// </summary>
        /// <returns></returns>
        public List<EventPpoManagementDisplayView> GetPpoDisplayViews(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsSelectForPpoDisplayViews", "PpoDisplay", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@toDate", toDate));

            var retVal = new List<EventPpoManagementDisplayView>();

            if (DataSet != null && DataSet.Tables.Contains("PpoDisplay"))
            {
                var dataTable = DataSet.Tables["PpoDisplay"];

                // Each view is built from its row before the PPO check below overrides its color.
                retVal.AddRange(dataTable.Rows.Cast<DataRow>().Select(row =>  PopulateEventPpoManagementDisplayView(row)));

                RemoveDataTable(dataTable);
            }

            // Post process view models.
            foreach (var ppoDisplayViewModel in retVal)
            {
                // Any non-null scalar means the event has at least one spfitems row whose recdesc
                // starts with "PPO". The selected value itself is never read.
                if (ExecScalar("SELECT TOP 1 'x' FROM spfitems WHERE menid = @EventId AND recdesc LIKE 'PPO%'",
                        CreateParameter("@EventId", ppoDisplayViewModel.EventId)) != null)
                {
                    // Views with no PPO item keep whatever DisplayColor
                    // PopulateEventPpoManagementDisplayView set.
                    ppoDisplayViewModel.DisplayColor = "Green";
                }
            }

            return retVal;
        }

        #endregion

        /// <summary>
        /// Sets the type of the mail if empty.
        /// </summary>
        /// <param name="eventId">Event ID.</param>
        public void SetMailTypeIfEmpty(int eventId)
        {
            // The default mail type is read from the DefaultMailType app setting on every call.
            // Changing that setting changes what the procedure writes for events that have no mail
            // type.
            ExecNonQuery("dbo.usp_eventsSetMailTypeIfEmpty", CommandType.StoredProcedure, this.DatabaseKey,
                CreateParameter("@EventId", eventId),
                CreateParameter("@MailType", Utility.GetAppSetting("DefaultMailType")));
        }

        /// <summary>
        /// Sets pick up by consumable equipment flag of the event to True if the event has any consumable equipment, which indicates
        /// whether consumable equipment must be physically picked up after an event.
        /// </summary>
        /// <param name="eventId">Event ID.</param>
        /// <remarks>It does that by calling the stored procedure, "[dbo].[usp_eventsSetPickupByConsumableEquipment]" with the parameters,
        /// , "@EventId", <paramref name="eventId"/>.</remarks>
        public void SetPickupByConsumableEquipment(int eventId)
        {
            // Only the event id is sent. The procedure itself decides from the event's equipment
            // whether the pickup flag is set.
            ExecNonQuery("dbo.usp_eventsSetPickupByConsumableEquipment", CommandType.StoredProcedure, this.DatabaseKey,
                CreateParameter("@EventId", eventId));
        }
    }
}
