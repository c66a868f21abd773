/*
 * Reads and updates event records through inline SQL and stored procedures, maps the returned rows
 * into view models, and builds order items for each department with display colours taken from app
 * settings. Several methods fill the inherited DataSet under a fixed table name, copy its rows
 * into a list with the matching Populate or Get helper, and then pass the table to
 * RemoveDataTable. GetEventDeliveryViews calls GetEventDeliveryDetailsViews for each parent row,
 * so both use that same DataSet one after the other. The staff builder turns setup and teardown
 * text into decimal hours with TimeToHoursConverter.
 */
using MiraLix.MM.Main;
using Synergy.WebData.Business.Avalara;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

namespace Synergy.WebData.Business
{
    public partial class Event : ABusinessObjectGeneric<EventEntity>
    {
        #region Public Methods

        /// <summary>
        /// Returns one FEES table with a single row of fee totals summed over all eventrev rows of
        /// the event.
        /// </summary>
        public DataSet GetEventFees(int eventId)
        {
            // ISNULL turns each null amount into 0 before summing, so one null column does not
            // null the whole total. If no eventrev row matches, SQL SUM still returns one row, but
            // every column in it is NULL.
            const string sqlGetFees =
                "SELECT "
                + "SUM(ISNULL([grat_amt],0)) AS GratAmt, "
                + "SUM(ISNULL([serv_amt],0)) AS ServAmt, "
                + "SUM(ISNULL([comm_amt],0)) AS CommAmt, "
                + "SUM(ISNULL([waiv_amt],0)) AS WaivAmt, "
                + "SUM(ISNULL([fuel_amt],0)) AS FuelAmt "
                + "FROM [dbo].[eventrev] "
                + "WHERE [eveid] = @EventId";

            return GetDataSet(sqlGetFees, "FEES", CommandType.Text, CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Writes both status columns in one statement, so the status code and its text are updated
        /// together.
        /// </summary>
        public void UpdateStatus(int eventId, string status, string statusText)
        {
            const string sqlUpdateStatus =
                "UPDATE events SET [status] = @Status, [eve_stat] = @StatusText "
                + "WHERE [eveid] = @EventId";

            ExecNonQuery(sqlUpdateStatus,
                    CommandType.Text,
                    DatabaseKey,
                    CreateParameter("@Status", status),
                    CreateParameter("@StatusText", statusText),
                    CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Runs five stored procedures in a fixed order (Beverage, Equipment, Miscellaneous,
        /// Recipe, Staff) and appends their rows, so the list is grouped by department in that
        /// order. A procedure that yields no table adds nothing, and the remaining ones still run.
        /// </summary>
        public List<LineItemModel> GetAvalaraLineItemModels(int eventId)
        {
            var list = new List<LineItemModel>();
            var tableName = "Beverage";

            FillDataSet(DataSet, "dbo.usp_eventsGetBeverageLineItemModels", tableName, CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            if (DataSet != null && DataSet.Tables.Contains(tableName))
            {
                var table = DataSet.Tables[tableName];
                // AddRange enumerates the Select right away, so every row is copied into the list
                // before RemoveDataTable runs on the next line.
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateLineItemModel(row)));
                RemoveDataTable(table);
            }

            // The same local name is reused for each department, because each block reads back the
            // table it just filled under that name.
            tableName = "Equipment";

            FillDataSet(DataSet, "dbo.usp_eventsGetEquipmentLineItemModels", tableName, CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            if (DataSet != null && DataSet.Tables.Contains(tableName))
            {
                var table = DataSet.Tables[tableName];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateLineItemModel(row)));
                RemoveDataTable(table);
            }

            tableName = "Miscellaneous";

            FillDataSet(DataSet, "dbo.usp_eventsGetMiscellaneousLineItemModels", tableName, CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            if (DataSet != null && DataSet.Tables.Contains(tableName))
            {
                var table = DataSet.Tables[tableName];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateLineItemModel(row)));
                RemoveDataTable(table);
            }

            tableName = "Recipe";

            FillDataSet(DataSet, "dbo.usp_eventsGetRecipeLineItemModels", tableName, CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            if (DataSet != null && DataSet.Tables.Contains(tableName))
            {
                var table = DataSet.Tables[tableName];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateLineItemModel(row)));
                RemoveDataTable(table);
            }

            tableName = "Staff";

            FillDataSet(DataSet, "dbo.usp_eventsGetStaffLineItemModels", tableName, CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            if (DataSet != null && DataSet.Tables.Contains(tableName))
            {
                var table = DataSet.Tables[tableName];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateLineItemModel(row)));
                RemoveDataTable(table);
            }

            return list;
        }

        /// <summary>
        /// Calls .Date on both ends, so the procedure gets midnight values and any time of day on
        /// the arguments is dropped.
        /// </summary>
        public DataSet GetByStaffAndDateRange(int staffPk, DateTime fromDate, DateTime toDate)
        {
            return GetDataSet(
                "dbo.usp_eventsSelectLocationViewByStaffAndEventDateRange",
                CommandType.StoredProcedure,
                CreateParameter("@StaffPk", staffPk),
                CreateParameter("@StartDate", fromDate.Date),
                CreateParameter("@EndDate", toDate.Date));
        }

        /// <summary>
        /// Loads the parent delivery rows, then loads each event's detail rows and colours the
        /// parent from them.
        /// </summary>
        public List<EventDeliveryView> GetEventDeliveryViews(string department, string costCenter, DateTime fromDate, DateTime toDate)
        {
            FillDataSet(
                DataSet,
                "dbo.usp_eventsPopulateEventDeliveryViews",
                "EquipPacklist",
                CommandType.StoredProcedure,
                CreateParameter("@Department", department),
                CreateParameter("@CostCenter", costCenter),
                CreateParameter("@FromDate", fromDate.Date),
                CreateParameter("@ToDate", toDate.Date));

            var list = new List<EventDeliveryView>();

            // The parent table is removed before the loop below, and each
            // GetEventDeliveryDetailsViews call fills the same DataSet under a different table
            // name.
            if (DataSet != null && DataSet.Tables.Contains("EquipPacklist"))
            {
                var table = DataSet.Tables["EquipPacklist"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventDeliveryView(row)));
                RemoveDataTable(table);
            }

            foreach (var view in list)
            {
                view.Details = GetEventDeliveryDetailsViews(view.EventId, department, costCenter);

                // All returns true for an empty sequence, so an event with no detail rows is shown
                // LightGray. Example: details with EndTime {set, set} give LightGray; {set, null}
                // with any StartTime set gives Yellow; none started leaves DisplayColor as the
                // procedure set it.
                if (view.Details.All(v => v.EndTime.HasValue))
                {
                    view.DisplayColor = "LightGray";
                }
                else if (view.Details.Any(v => v.StartTime.HasValue))
                {
                    view.DisplayColor = "Yellow";
                }
            }

            return list;
        }

        /// <summary>
        /// Department and cost center are passed through unchanged, so the detail rows are filtered
        /// the same way as the parent list that calls this.
        /// </summary>
        public List<EventDeliveryDetailsView> GetEventDeliveryDetailsViews(int eventId, string department, string costCenter)
        {
            FillDataSet(
                DataSet,
                "dbo.usp_eventsPopulateEventDeliveryDetailViews",
                "EquipPacklistDetails",
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId),
                CreateParameter("@Department", department),
                CreateParameter("@CostCenter", costCenter));

            var list = new List<EventDeliveryDetailsView>();

            if (DataSet != null && DataSet.Tables.Contains("EquipPacklistDetails"))
            {
                var table = DataSet.Tables["EquipPacklistDetails"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventDeliveryDetailsView(row)));
                RemoveDataTable(table);
            }

            foreach (var view in list)
            {
                // Finished (EndTime set) takes priority over started, so a row with both times set
                // is LightGray, not Yellow.
                if (view.EndTime.HasValue)
                {
                    view.DisplayColor = "LightGray";
                }
                else if (view.StartTime.HasValue)
                {
                    view.DisplayColor = "Yellow";
                }
            }

            return list;
        }

        /// <summary>
        /// RTRIM on the server strips trailing spaces from the stored name before the value is
        /// returned.
        /// </summary>
        public string GetEventName(int eventId)
        {
            const string sqlGetEventName =
                "SELECT RTRIM([eve_text]) FROM [dbo].[events] WHERE [eveid] = @EventId";

            return (string)ExecScalar(sqlGetEventName, CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Reads from the DataSet that GetDataSet returns, not from the shared DataSet, and no
        /// RemoveDataTable call follows.
        /// </summary>
        public List<CommissionsByRevCodeView> GetCommissionsByRevCodeViews(int eventId)
        {
            const string resultsKey = "Commissions";

            var ds = GetDataSet(
                "dbo.usp_GetCommissionsByRevCodeViews",
                resultsKey,
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            var list = new List<CommissionsByRevCodeView>();

            if (ds != null && ds.Tables.Contains(resultsKey))
            {
                var table = ds.Tables[resultsKey];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateCommissionsByRevCodeViews(row)));
            }

            return list;
        }

        public void SetCommissions(int enentId)
        {
            ExecSproc("dbo.usp_EventRevEmpComm_Event",
                CreateParameter("@EveID", enentId));
        }

        /// <summary>
        /// The date is cut to midnight, so inventory is requested for the whole calendar day.
        /// </summary>
        public List<EventEquipmentInventoryView> GetEquipmentInventoryViews(DateTime eventDate)
        {
            const string resultsKey = "InventoryViews";

            var ds = GetDataSet(
                "dbo.usp_eventGetEquipmentInventory",
                resultsKey,
                CommandType.StoredProcedure,
                CreateParameter("@EventDate", eventDate.Date));

            var list = new List<EventEquipmentInventoryView>();

            if (ds != null && ds.Tables.Contains(resultsKey))
            {
                var table = ds.Tables[resultsKey];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventEquipmentInventoryView(row)));
                RemoveDataTable(table);
            }

            return list;
        }

        /// <summary>
        /// Only OverrideCommissionPct and Notes are written from the view. The row is matched by
        /// event id plus the view's rev_code, so every eventrev row with that pair is updated.
        /// </summary>
        public void AdjustCommission(int eventId, CommissionsByRevCodeView view)
        {
            ExecNonQuery(
                "UPDATE [dbo].[eventrev] "
                + "SET [OverrideCommissionPct] = @NewValue, "
                + "    [Notes] = @Notes "
                + "WHERE [eveid] = @EventId "
                + "  AND [rev_code] = @RevCode",
                CommandType.Text,
                DatabaseKey,
                CreateParameter("@NewValue", view.OverrideCommissionPct),
                CreateParameter("@Notes", view.Notes),
                CreateParameter("@EventId", eventId),
                CreateParameter("@RevCode", view.rev_code));
        }

        public List<EventChecklistDisplayView> GetEventChecklistDisplayViews(int eventId)
        {
            const string resultsKey = "ChecklistViews";

            var ds = GetDataSet(
                "dbo.usp_eventsChecklistTimeline",
                resultsKey,
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            var list = new List<EventChecklistDisplayView>();

            if (ds != null && ds.Tables.Contains(resultsKey))
            {
                var table = ds.Tables[resultsKey];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEventChecklistDisplayView(row)));
                RemoveDataTable(table);
            }

            return list;
        }

        /// <summary>
        /// Hands the work to EquipmentOverbookedProcess and returns its result without changes.
        /// </summary>
        public EventEquipmentOverbookedView CheckForOverbookedEquipment(int eventId, string userLanId)
        {
            var process = new EquipmentOverbookedProcess(eventId, userLanId);
            return process.Process();
        }

        /// <summary>
        /// Returns an empty EventInformationHeaderView rather than null when the procedure yields
        /// no table or no rows.
        /// </summary>
        public EventInformationHeaderView GetEventInformationHeader(int eventId)
        {
            const string resultsKey = "InformationHeader";

            var ds = GetDataSet(
                "dbo.usp_eventsGetInformationHeader",
                resultsKey,
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            var view = new EventInformationHeaderView();

            if (ds != null && ds.Tables.Contains(resultsKey) && ds.Tables[resultsKey].Rows.Count > 0)
            {
                var table = ds.Tables[resultsKey];
                // Only the first row is used. A table with no rows leaves the empty view.
                view = PopulateEventInformationHeader(table.Rows[0]);
                RemoveDataTable(table);
            }

            return view;
        }

        /// <summary>Obtains the given location for the specified event.</summary>
        /// <param name="eventId">Event Primary Key</param>
        /// <returns>Primary Key of Spaces</returns>
        public int GetEventEvxSpeFk(int eventId)
        {
            const string sqlGetSpeFk = "SELECT evx_spefk FROM eventsxt WHERE eveid = @EventId";
            return (int)ExecScalar(sqlGetSpeFk, CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Same single-column lookup on eventsxt as GetEventEvxSpeFk, reading evx_spbfk. The result
        /// is unboxed directly to int.
        /// </summary>
        public int GetEventEvxSpbFk(int eventId)
        {
            const string sqlGetSpbFk = "SELECT evx_spbfk FROM eventsxt WHERE eveid = @EventId";
            return (int)ExecScalar(sqlGetSpbFk, CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Same pattern as the lookups above, reading evx_smefk for the event.
        /// </summary>
        public int GetEventEvxSmeFk(int eventId)
        {
            const string sqlGetSmeFk = "SELECT evx_smefk FROM eventsxt WHERE eveid = @EventId";
            return (int)ExecScalar(sqlGetSmeFk, CreateParameter("@EventId", eventId));
        }

        public int GetEventEvxSpmFk(int eventId)
        {
            const string sqlGetSpmFk = "SELECT evx_spmfk FROM eventsxt WHERE eveid = @EventId";
            return (int)ExecScalar(sqlGetSpmFk, CreateParameter("@EventId", eventId));
        }

        public int GetEventEvxSpsFk(int eventId)
        {
            const string sqlGetSpsFk = "SELECT evx_spsfk FROM eventsxt WHERE eveid = @EventId";
            return (int)ExecScalar(sqlGetSpsFk, CreateParameter("@EventId", eventId));
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns a status message instead of throwing. Callers get the result of
        /// AddDistanceCharge on success, or one of two fixed messages on failure.
        /// </summary>
        private string AddDistanceBasedDeliveryCharge(EventEntity eventEntity, string userLanId = null)
        {
            // Checked first, because AddDistanceCharge below receives the event's cost center.
            if (eventEntity.costcenter.IsEmpty())
                return "Event must have a cost center for distance based delivery";

            var miscellaneous = new Miscellaneous();
            // The misc item is found by a description stored in the
            // DeliveryDistanceChargeMiscItemDescription app setting, not by key.
            var charge = miscellaneous.GetByDescription(Utility.GetAppSetting("DeliveryDistanceChargeMiscItemDescription"));

            // A null charge and a charge without values both fall through to the same "Unable to
            // determine" message.
            if (!ReferenceEquals(charge, null))
            {
                if (charge.HasValues)
                {
                    // The delivery address is built from the event's extended customer address
                    // fields and passed to AddDistanceCharge.
                    var address = new Address
                    {
                        Address1 = eventEntity.adres1Xt,
                        City = eventEntity.cus_cityXt,
                        State = eventEntity.cus_stXt,
                        ZipCode = eventEntity.cus_zipXt
                    };

                    var eventMiscItem = new EventMiscellaneousItem();
                    var result = eventMiscItem.AddDistanceCharge(eventEntity.eveid, charge, address, eventEntity.costcenter, userLanId);
                    // Runs after the charge is added, so the event's miscellaneous financials
                    // include the new item.
                    eventMiscItem.UpdateMiscellaneousFinancials(eventEntity.eveid, userLanId);

                    // Message is a lambda, so the text is only built if the logger evaluates it.
                    this.Log().WriteDebug(new LogPropertyBag
                    {
                        DataId = eventEntity.eveid,
                        DataType = this,
                        Message = () => "Added delivery charge: result = " + result
                    }, nameof(AddDistanceBasedDeliveryCharge));

                    return result;
                }
            }

            return "Unable to determine the Distance Charge Misc Item";
        }

        /// <summary>
        /// Builds the common order item, attaches beverage properties, and picks a display colour.
        /// </summary>
        private OrderItem GetBeverageOrderItem(DataRow row)
        {
            var view = GetCommonOrderItemByDataSet(row, DepartmentType.Beverage);

            var props = new BeveragePropertyBag
            {
                Portion = null,
                Scale = row.Field<bool?>("Scale") ?? default(bool),
                Unit = row.Field<string>("Unit")
            };

            view.PropertyBag = props;

            const string yellow = "Yellow";
            const string purple = "Purple";

            var changeColor = Utility.GetAppSetting("ItemPriceChangeColor", yellow);
            var inactiveColor = Utility.GetAppSetting("ItemInactiveColor", purple);

            // Nested conditional: an inactive item gets inactiveColor; an active item with a price
            // change gets changeColor; any other active item gets null. Example: IsActive=true,
            // PriceChange=false gives null.
            view.DisplayColor = view.IsActive ? view.PriceChange ? changeColor : null : inactiveColor;

            return view;
        }

        /// <summary>
        /// The colour checks run in priority order: inactive, then subrental or overbooked, then
        /// price change, then a cost center that differs from the event's. Only the first match
        /// applies.
        /// </summary>
        private OrderItem GetEquipmentOrderItem(DataRow row, int eventId)
        {
            const string red = "Red";
            const string green = "Green";
            const string purple = "Purple";

            var view = GetCommonOrderItemByDataSet(row, DepartmentType.Equipment);

            // Null numeric and flag columns default to 0 or false. Only ThumbnailFk and the string
            // columns stay null. SpfitemsPk is read from the RecEquipFk column.
            var props = new EquipmentPropertyBag
            {
                Assembly = row.Field<string>("Assembly"),
                RentalFactor = row.Field<decimal?>("RentalFactor") ?? default(decimal),
                IsSubrental = row.Field<bool?>("IsSubrental") ?? default(bool),
                OptionalItemPk = row.Field<int?>("OptionalItemPk") ?? default(int),
                OverbookedQuantity = row.Field<decimal?>("pei_overbk") ?? default(decimal),
                PropGroup = row.Field<string>("PropGroup"),
                PropSection = row.Field<string>("PropSection"),
                SubRentalQuantity = row.Field<int?>("SubRentalQuantity") ?? default(int),
                Scale = row.Field<bool?>("Scale") ?? default(bool),
                SpfitemsPk = row.Field<int?>("RecEquipFk") ?? default(int),
                ThumbnailFk = row.Field<int?>("ThumbnailFk"),
                CostCenter = row.Field<string>("CostCenter"),
                Portion = null,
                Unit = row.Field<string>("Unit")
            };

            view.PropertyBag = props;

            // The event's cost center is looked up for every equipment row this builds.
            var eventCostCenter = GetEventCostCenter(eventId).TrimOrDefault();

            if (!view.IsActive)
            {
                view.DisplayColor = Utility.GetAppSetting("ItemInactiveColor", purple);
            }
            else if (props.IsSubrental || props.OverbookedQuantity < default(decimal))
            {
                view.DisplayColor = Utility.GetAppSetting("SubRentalEquipmentItemColor", red);
            }
            else if (view.PriceChange)
            {
                view.DisplayColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");
            }
            else if (!props.CostCenter.TrimOrDefault().Equals(eventCostCenter, StringComparison.OrdinalIgnoreCase))
            {
                view.DisplayColor = Utility.GetAppSetting("ItemForeignCostCenterColor", green);
            }

            return view;
        }

        /// <summary>
        /// Unlike the other builders, this one sets Portion from the row. Group comes from the
        /// Group2 column.
        /// </summary>
        private OrderItem GetRecipeOrderItem(DataRow row)
        {
            var view = GetCommonOrderItemByDataSet(row, DepartmentType.Recipe);

            var props = new RecipePropertyBag
            {
                EquipmentDescription = row.Field<string>("EquipmentDescription"),
                EquipmentQuantity = row.Field<decimal?>("EquipmentQuantity") ?? default(decimal),
                Group = row.Field<int?>("Group2"),
                MenuPage = row.Field<string>("MenuPage"),
                OptionalItemPk = row.Field<int?>("OptionalItemPk") ?? default(int),
                PackageItemPk = row.Field<int>("PackageItemPk"),
                PastryDescription = row.Field<string>("PastryDescription"),
                Portion = row.Field<decimal?>("Portion"),
                RecipeAlt = row.Field<decimal?>("RecipeAlt"),
                Scale = row.Field<bool?>("Scale") ?? default(bool),
                Unit = row.Field<string>("Unit")
            };

            view.PropertyBag = props;

            const string yellow = "Yellow";
            const string purple = "Purple";

            var changeColor = Utility.GetAppSetting("ItemPriceChangeColor", yellow);
            var inactiveColor = Utility.GetAppSetting("ItemInactiveColor", purple);

            // Same colour rule as the beverage builder: inactive gets the inactive colour, an
            // active price change gets the change colour, otherwise null.
            view.DisplayColor = view.IsActive ? view.PriceChange ? changeColor : null : inactiveColor;

            return view;
        }

        /// <summary>
        /// Only the inactive colour is set here; price changes do not change the colour of
        /// miscellaneous items.
        /// </summary>
        private OrderItem GetMiscellaneousItem(DataRow row)
        {
            const string purple = "Purple";

            var view = GetCommonOrderItemByDataSet(row, DepartmentType.Miscellaneous);

            var props = new MiscellaneousPropertyBag
            {
                Portion = null,
                PropGroup = row.Field<string>("PropGroup"),
                PropSection = row.Field<string>("PropSection"),
                Scale = row.Field<bool?>("Scale") ?? default(bool),
                Unit = row.Field<string>("Unit")
            };

            view.PropertyBag = props;

            // A row whose ItemPk is 0 is never coloured as inactive, even if IsActive is false.
            if (view.ItemPk != default(int) && !view.IsActive)
            {
                view.DisplayColor = Utility.GetAppSetting("ItemInactiveColor", purple);
            }

            return view;
        }

        /// <summary>
        /// Staff start and end times are parsed from text, and setup and teardown are turned into
        /// decimal-hour strings.
        /// </summary>
        private OrderItem GetStaffItem(DataRow row)
        {
            const string purple = "Purple";

            var view = GetCommonOrderItemByDataSet(row, DepartmentType.Staff);
            
            // A failed TryParse leaves DateTime.MinValue, so an empty or unreadable SchedStart or
            // SchedEnd becomes a TimeOfDay of 00:00.
            DateTime.TryParse(row.Field<string>("SchedStart"), out var schedStart);
            DateTime.TryParse(row.Field<string>("SchedEnd"), out var schedEnd);

            var props = new StaffPropertyBag
            {
                DressCode = row.Field<string>("DressCode"),
                Dressed = row.Field<string>("Dressed"),
                End = schedEnd.TimeOfDay,
                Meals = row.Field<string>("Meals"),
                Portion = null,
                Setup = TimeToHoursConverter(row.Field<string>("Setup")),
                Start = schedStart.TimeOfDay,
                Teardown = TimeToHoursConverter(row.Field<string>("Teardown")),
                TotalHours = row.Field<decimal?>("TotalHours"),
                Unit = row.Field<string>("Unit")
            };

            view.PropertyBag = props;

            // Only the inactive colour applies to staff items.
            if (!view.IsActive)
            {
                view.DisplayColor = Utility.GetAppSetting("ItemInactiveColor", purple);
            }

            return view;
        }

        /// <summary>
        /// Fills three fields when they are empty and leaves any value already set.
        /// </summary>
        private void FixEventEntity(EventEntity entity)
        {
            if (entity.comment == null) entity.comment = string.Empty;
            // The creating user falls back to the editing user, and then to the current user's LAN
            // id when eve_euser is empty.
            if (entity.eve_cuser == null) entity.eve_cuser = entity.eve_euser.IsNotEmpty() ? entity.eve_euser : mmAppBase.UserMgr.GetUserLanId();
            // A missing create date is set to a fixed 1900-01-01 value instead of being left null.
            if (!entity.eve_create.HasValue) entity.eve_create = new DateTime(1900, 1, 1);
        }

        /// <summary>
        /// Turns "h:mm" text into a decimal hour string. Input that is empty or has no colon
        /// returns "0".
        /// </summary>
        public string TimeToHoursConverter(string time)
        {
            if (time.IsNotEmpty() && time.Contains(':'))
            {
                // The sign is taken from the first character and not from the parsed hours,
                // because "-0:30" parses to 0 hours and would otherwise lose its minus sign.
                var sign = time.Left(1) == "-"
                    ? "-"
                    : string.Empty;

                // Parse failures leave 0. Example: "1:30:00" gives a minutes part of "30:00",
                // which fails to parse, so the result is "1".
                int.TryParse(time.Substring(0, time.IndexOf(':')), out var hrs);
                int.TryParse(time.Substring(time.IndexOf(':') + 1), out var mins);

                // Math.Abs(hrs) plus minutes divided by 60 as a decimal, formatted with invariant
                // culture so the separator is always ".". Examples: "2:45" gives "2.75", "-1:30"
                // gives "-1.5", and "1:20" gives the long decimal 1.3333333333333333333333333333.
                return sign + (Math.Abs(hrs) + mins / 60m).ToString(CultureInfo.InvariantCulture);
            }

            return "0";
        }
#endregion


        #region Private Static
        /// <summary>
        /// Maps one event row to a display view. Most values come straight from columns named after
        /// the database fields.
        /// </summary>
        internal static EventDisplayView PopulateEventDisplayView(DataRow row)
        {
            // Field<decimal> on event_cost and Field<int> on eveid throw on DBNull, so those
            // columns must be non-null. A null cusid becomes 0.
            return new EventDisplayView
            {
                BillingEmail = row.Field<string>("bil_email"),
                BookDate = row.Field<DateTime?>("book_date"),
                Callback = row.Field<DateTime?>("call_back"),
                CallDate = row.Field<DateTime?>("caldate"),
                Costcenter = row.Field<string>("costcenter"),
                CustomerEmail = row.Field<string>("e_mail"),
                CustomerName = row.Field<string>("cus_name"),
                CustomerPk = row.Field<int?>("cusid") ?? default(int),
                CustomerRep = row.Field<string>("cus_rep"),
                CustomerType = row.Field<string>("ctp_text"),
                DisplayColor = row.Field<string>("DisplayColor"),
                EquipmentDeliveryDate = row.Field<DateTime?>("del_date"),
                EventCode = row.Field<string>("evt_code"),
                EventCost = row.Field<decimal>("event_cost"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text"),
                EventStatus = row.Field<string>("status"),
                FoodDeliveryDate = null,
                Location = row.Field<string>("location"),
                MailType = row.Field<string>("mailtype"),
                MobilePhone = row.Table.Columns.Contains("cus_mphn") ? row.Field<string>("cus_mphn") : null,
                NumberGuests = row.Field<decimal?>("numguests"),
                PayrollHasBeenProcessed = false,
                PickupDate = row.Field<DateTime?>("pickdate"),
                PickupFromTime = row.Field<string>("pickfrtime"),
                PickupToTime = row.Field<string>("picktotime"),
                ReceiveCostcenter = row.Field<string>("recv_cstcn"),
                ReferredBy = row.Field<string>("refrby"),
                Salesperson = row.Field<string>("cussper"),
                StatusText = row.Field<string>("eve_stat")
            };
        }
        #endregion
    }
}
