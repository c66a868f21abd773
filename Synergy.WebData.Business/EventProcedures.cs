/*
 * Implements event data operations for the Event business object by calling stored procedures and
 * a few inline SQL statements through the base class helpers (FillDataSet, ExecNonQuery,
 * ExecScalar, GetEntityList, ExecSproc). Lookup methods fill a named table in the shared DataSet,
 * read its rows into lists, and then detach that table. Methods that return a DataTable do it the
 * other way round: they detach any earlier table of that name first, and leave the new one in the
 * DataSet for the caller. Several write and read calls retry on SqlException after a random pause,
 * and the delivery-charge logic decides between adding and removing a charge based on IsPickup.
 * Where a user LAN id is optional, it defaults to the current user's from mmAppBase.UserMgr.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public partial class Event : ABusinessObjectGeneric<EventEntity>
    {
        public List<string> GetEventLocations(DepartmentType department, int eventId)
        {
            var locales = new List<string>();

            // Fills the "EventLocations" table of the shared DataSet. It is read straight
            // afterwards and detached, so the next call starts without it.
            this.FillDataSet(DataSet, "dbo.usp_GetEventLocationsByDepartment", "EventLocations",
                CommandType.StoredProcedure,
                this.CreateParameter("@Department", department.ToString()),
                this.CreateParameter("@EventId", eventId)
            );

            var eventLocations = this.DataSet.Tables["EventLocations"];
            if (eventLocations != null)
            {
                foreach (DataRow eventLocation in eventLocations.Rows)
                {
                    locales.Add(eventLocation.Field<string>("Location"));
                }

                // CanRemove guards against a table that cannot be taken out of the collection.
                // Removing the table keeps the shared DataSet from carrying this lookup into later
                // calls.
                if (this.DataSet.Tables.CanRemove(eventLocations))
                {
                    this.DataSet.Tables.Remove(eventLocations);
                }
            }

            return locales;
        }

        /// <summary>
        /// Same pattern as GetEventLocations, but reads the "propsect" column of the "PropSections"
        /// table. Absent rows give an empty list.
        /// </summary>
        public List<string> GetEventPropSections(DepartmentType department, int eventId)
        {
            var locales = new List<string>();

            this.FillDataSet(DataSet, "dbo.usp_GetEventPropSectionsByDepartment", "PropSections",
                CommandType.StoredProcedure,
                this.CreateParameter("@Department", department.ToString()),
                this.CreateParameter("@EventId", eventId)
            );

            var propSections = this.DataSet.Tables["PropSections"];
            if (propSections != null)
            {
                foreach (DataRow prop in propSections.Rows)
                {
                    // The column name here is "propsect", as the procedure returns it. A different
                    // name would make Field<string> throw for each row.
                    locales.Add(prop.Field<string>("propsect"));
                }

                if (this.DataSet.Tables.CanRemove(propSections))
                {
                    this.DataSet.Tables.Remove(propSections);
                }
            }

            return locales;
        }

        /// <summary>
        /// Same pattern again, with the "PropGroups" table and its "propgroup" column, filtered by
        /// department and event.
        /// </summary>
        public List<string> GetEventPropGroups(DepartmentType department, int eventId)
        {
            var locales = new List<string>();

            this.FillDataSet(DataSet, "dbo.usp_GetEventPropGroupsByDepartment", "PropGroups",
                CommandType.StoredProcedure,
                this.CreateParameter("@Department", department.ToString()),
                this.CreateParameter("@EventId", eventId)
            );

            var propGroups = this.DataSet.Tables["PropGroups"];
            if (propGroups != null)
            {
                foreach (DataRow prop in propGroups.Rows)
                {
                    locales.Add(prop.Field<string>("propgroup"));
                }

                if (this.DataSet.Tables.CanRemove(propGroups))
                {
                    this.DataSet.Tables.Remove(propGroups);
                }
            }

            return locales;
        }

        /// <summary>
        /// Handles the engaging of AutoDeliveryChargeItem setup.
        /// </summary>
        /// <param name="eventEntity">The actual, populated, EventEntity.</param>
        public String HandleAutoAddDeliveryCharge(EventEntity eventEntity, DeliveryChargeType type = DeliveryChargeType.Normal, string userLanId = null)
        {
            // A null user id is replaced by the current user's LAN id, so callers that run as a
            // different user can pass one explicitly. The returned string comes only from
            // AddDistanceBasedDeliveryCharge; every other path returns null.
            if (userLanId == null) { userLanId = mmAppBase.UserMgr.GetUserLanId(); }
            // Normal honours the autodelchg setup flag and the dlz_code field. DistanceBasedCharge
            // skips both checks and looks only at whether the event is a pickup.
            switch (type)
            {
                // A charge is added only when dlz_code is false and the event is not a pickup. Any
                // other combination removes an existing delivery charge instead.
                case DeliveryChargeType.Normal:
                    // don't do anything if setup is not configured
                    if (Setup.Values.autodelchg != true)
                    {
                        return null;
                    }
                    // check if this is a pickup event
                    if (eventEntity.dlz_code == false && !this.IsPickup(eventEntity.eveid))
                    {
                        // The app setting is compared case-insensitively under the current
                        // culture, so "yes" or "YES" also selects the distance-based charge.
                        if (Utility.GetAppSetting("DeliveryDistanceChargeIsUsed").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return AddDistanceBasedDeliveryCharge(eventEntity, userLanId);
                        }
                        else
                        {
                            // Without distance charging, the stored procedure adds the standard
                            // charge for the event, recording the given user. Nothing is returned
                            // in this case.
                            ExecNonQuery("dbo.usp_AutoAddDeliveryCharge",
                                this.CreateParameter("@EventId", eventEntity.eveid),
                                this.CreateParameter("@User", userLanId)
                            );
                            return null;
                        }
                    }
                    else
                    {
                        // remove delivery charge
                        EventMiscellaneousItem.RemoveDeliveryCharge(eventEntity.eveid, userLanId);
                        return null;
                    }
                // Used when the caller wants the distance-based charge regardless of the setup
                // flag and the dlz_code field.
                case DeliveryChargeType.DistanceBasedCharge:
                    if (!IsPickup(eventEntity.eveid))
                    {
                        return AddDistanceBasedDeliveryCharge(eventEntity, userLanId);
                    }
                    else
                    {
                        // remove delivery charge
                        EventMiscellaneousItem.RemoveDeliveryCharge(eventEntity.eveid, userLanId);
                        return null;
                    }
                // Any enum value other than the two handled above ends in an ApplicationException
                // that names the value.
                default:
                    throw new ApplicationException($"Invalid delivery charge type: {type}");
            }
        }
        

        /// <summary>
        /// An event counts as a pickup when the rom_site value of its room, joined through roomFK,
        /// is true. The value is read as a nullable bool.
        /// </summary>
        public bool IsPickup(int eventId)
        {
            var isPickup = (bool?)this.ExecScalar("SELECT r.rom_site FROM events e INNER JOIN rooms r ON e.[roomFK] = r.[rom_code] WHERE e.[eveid] = @EventId",
                this.CreateParameter("@EventId", eventId)).GetNullableDbValue();

            // A null result becomes false through GetValueOrDefault, so an event whose room site
            // is null is treated as not a pickup.
            return isPickup.GetValueOrDefault();
        }

        /// <summary>
        /// Returns true only when the check procedure yields a DataSet whose first table has at
        /// least one row. A null DataSet, no tables or zero rows all give false.
        /// </summary>
        public bool CreditCardOk(int eventId)
        {
            var ds = GetDataSet("usp_CreditCardCheck", CommandType.StoredProcedure, this.CreateParameter("@tnEveid", eventId));
            return (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0);
        }

        /// <summary>
        /// Runs the cost-center update procedure. On SqlException it retries by calling itself with
        /// an incremented tryCounter.
        /// </summary>
        public void UpdateEventCostCenters(int eventId, string userLanId = null, int tryCounter = 0)
        {
            if (userLanId == null) { userLanId = mmAppBase.UserMgr.GetUserLanId(); }
            try
            {
                this.ExecNonQuery("dbo.usp_UpdateEventCostcenters",
                    this.CreateParameter("@EventId", eventId),
                    this.CreateParameter("UserLanId", userLanId));
            }
            catch (SqlException ex)
            {
                // Starting from 0, the counter reaches 5 on the fifth failure, and 5 > 4 throws.
                // That makes five attempts in total before the InvalidOperationException wraps the
                // last SqlException.
                tryCounter = tryCounter + 1;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_UpdateEventCostcenters", ex);
                }
                // The pause before each retry is a random 250 to 999 milliseconds, since the upper
                // bound of Random.Next is exclusive. This spreads out repeated attempts from
                // concurrent callers.
                Thread.Sleep(new Random().Next(250, 1000));
                UpdateEventCostCenters(eventId, userLanId, tryCounter);
            }
            
        }

        #region StoredFiles


        /// <summary>
        /// Stores a file through StoredFile and links it to the event. Returns true only when both
        /// the store and the link insert succeed.
        /// </summary>
        public bool StoreEventFile(int eventId, string fileNameWithPath, string fileType, string description, string tags, string source = "Events")
        {
            // An event id of 0 returns false before any file is stored, so no StoredFiles row is
            // created for it.
            if (eventId == 0)
            {
                return false;
            }

            var storedFile = new StoredFile();
            // StoreFile returns the new StoredFiles key. A value of 0 or less means no link is
            // written and the method returns false.
            var storedFilePk = storedFile.StoreFile(fileNameWithPath, fileType, description, source, tags);

            if (storedFilePk > 0)
            {
                var sql =
                    $"INSERT INTO EventsStoredFiles (EventsFk, StoredFilesFk) VALUES ({eventId}, {storedFilePk})";
                // The insert runs as text against this.DatabaseKey. Success means at least one
                // affected row.
                return (this.ExecNonQuery(sql, CommandType.Text, this.DatabaseKey) > 0);
            }

            return false;
        }

        /// <summary>
        /// Lists the key and file name of every file linked to the event, through the
        /// GetStoredFiles overload that takes a query and an event id.
        /// </summary>
        public List<Pair<int, string>> GetStoredFiles(int eventId)
        {
            return GetStoredFiles("SELECT s.StoredFilesPk, s.FileName FROM EventsStoredFiles e " +
                                  "INNER JOIN StoredFiles s ON e.StoredFilesFk = s.StoredFilesPk " +
                                  "WHERE e.EventsFk = @EventId", eventId);
        }

        /// <summary>
        /// Same query as GetStoredFiles, with the extra IsPublic = 1 filter that restricts the list
        /// to public files.
        /// </summary>
        public List<Pair<int, string>> GetPublicStoredFiles(int eventId)
        {
            return GetStoredFiles("SELECT s.StoredFilesPk, s.FileName FROM EventsStoredFiles e " +
                                  "INNER JOIN StoredFiles s ON e.StoredFilesFk = s.StoredFilesPk " +
                                  "WHERE e.EventsFk = @EventId AND s.IsPublic = 1", eventId);
        }

        /// <summary>
        /// Removes the event-to-file link first, and only if that affected a row, deletes the
        /// StoredFiles row itself. The result is true only when both deletes affected rows.
        /// </summary>
        public bool DeleteStoredEventFile(int eventId, int storedFilePk)
        {
            var result = false;
            try
            {
                var sql = $"DELETE FROM EventsStoredFiles WHERE EventsFk = {eventId} AND StoredFilesFk = {storedFilePk}";
                // When no link row matches this event and file, the file row is left in place and
                // the result stays false.
                if (this.ExecNonQuery(sql, CommandType.Text, this.DatabaseKey) > 0)
                {
                    // The two deletes are separate commands. A false result can therefore follow a
                    // link that has already been removed, if the second delete affects nothing.
                    sql = $"DELETE FROM StoredFiles WHERE StoredFilesPk = {storedFilePk}";

                    if (this.ExecNonQuery(sql, CommandType.Text, this.DatabaseKey) > 0)
                    {
                        result = true;
                    }
                }
            }
            catch (Exception)
            {
            }

            // Any exception in either delete is caught, so callers see only false, with no error
            // detail.
            return result;
        }
        #endregion

        /// <summary>
        /// Parameter names shared by the date-range procedures further down, and the table name
        /// under which event counts per date are filled.
        /// </summary>
        private const string StartDateParameter = "@StartDate";
        private const string EndDateParameter = "@EndDate";
        private const string EventDatesByMonthAndYearTableName = "EventDatesByMonthAndYear";

        /// <summary>
        /// Recalculates deposits for the event. It passes the numeric UserID of the current user
        /// rather than a LAN id.
        /// </summary>
        public void UpdateEventDeposits(int eventId)
        {
            this.ExecSproc("dbo.usp_UpdateEventDeposits",
                    this.CreateParameter("@EventId", eventId),
                    this.CreateParameter("@UserId", mmAppBase.UserMgr.UserID));
        }

        /// <summary>
        /// Returns one pair per date with its count, as produced by the range procedure. The filled
        /// table is detached after reading, so repeated calls don't accumulate it.
        /// </summary>
        public List<Pair<DateTime, int>> GetEventDatesByMonthAndYear(DateTime startDate, DateTime endDate)
        {
            
            this.FillDataSet(DataSet, "dbo.usp_eventsDatesWithEventsInDateRange", EventDatesByMonthAndYearTableName, 
                this.CreateParameter("@StartDate", startDate.ToShortDateString()), 
                this.CreateParameter("@EndDate", endDate));
            var table = DataSet.Tables[EventDatesByMonthAndYearTableName];
            var result = new List<Pair<DateTime, int>>();
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Each row must carry a non-null "Date" and "Count". Field<T> on a
                    // non-nullable type throws for a DBNull value.
                    result.Add(new Pair<DateTime, int>(row.Field<DateTime>("Date"), row.Field<int>("Count")));
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds full DateTime values on the entity by taking the date part of a date field and
        /// adding the time of day parsed from the matching time string. For example, a del_date at
        /// midnight combined with equipleave "9:30 AM" gives evx_eqleav at 09:30 on that day. The
        /// same entity instance is returned.
        /// </summary>
        public static EventEntity SetExtendedDateTimes(EventEntity entity)
        {
            // A null entity, or one without values, passes through unchanged.
            if (entity != null && entity.HasValues)
            {
                // If a time string fails DateTime.TryParse, the target field keeps whatever value
                // it already had. An unparseable time therefore does not clear an earlier value.
                if (entity.del_date != null && DateTime.TryParse(entity.equipleave, out var equipLeave))
                    entity.evx_eqleav = entity.del_date.Value.Date.Add(equipLeave.TimeOfDay);
                if (entity.del_date != null && DateTime.TryParse(entity.equipdeliv, out var equipDelivery))
                    entity.evx_eqdelv = entity.del_date.Value.Date.Add(equipDelivery.TimeOfDay);
                // Fallback order for equipment leave: first use the equipment delivery time, and
                // if that is also null, use del_date plus the event start time.
                if (entity.evx_eqleav == null)
                {
                    if (entity.evx_eqdelv != null)
                        entity.evx_eqleav = entity.evx_eqdelv;
                    else if (entity.del_date != null && DateTime.TryParse(entity.timestart, out var timestart))
                        entity.evx_eqleav = entity.del_date.Value.Add(timestart.TimeOfDay);
                }
                // Food times use del_date2 instead of del_date, and have no fallback chain.
                if (entity.del_date2 != null && DateTime.TryParse(entity.foodleave, out var foodLeave))
                    entity.evx_fdleav = entity.del_date2.Value.Date.Add(foodLeave.TimeOfDay);
                if (entity.del_date2 != null && DateTime.TryParse(entity.fooddeliv, out var foodDelivery))
                    entity.evx_fddelv = entity.del_date2.Value.Add(foodDelivery.TimeOfDay);
                // The three pickup times (from, to, leave) all take their date from pickdate.
                if (entity.pickdate != null && DateTime.TryParse(entity.pickfrtime, out var pickFrom))
                    entity.evx_pickfr = entity.pickdate.Value.Date.Add(pickFrom.TimeOfDay);
                if (entity.pickdate != null && DateTime.TryParse(entity.picktotime, out var pickTo))
                    entity.evx_pickto = entity.pickdate.Value.Date.Add(pickTo.TimeOfDay);
                if (entity.pickdate != null && DateTime.TryParse(entity.picklvtime, out var pickLeave))
                    entity.evx_picklv = entity.pickdate.Value.Date.Add(pickLeave.TimeOfDay);
                // Fallback order for pickup-to: first use pickup-from, and if that is also null,
                // use pickdate plus the event end time.
                if (entity.evx_pickto == null)
                {
                    if (entity.evx_pickfr != null)
                        entity.evx_pickto = entity.evx_pickfr;
                    else if (entity.pickdate != null && DateTime.TryParse(entity.timeend, out var timeend))
                        entity.evx_pickto = entity.pickdate.Value.Add(timeend.TimeOfDay);
                }
            }
            return entity;
        }

        #region EventCountsPreview
        /// <summary>
        /// The four count methods below all fill the same table name. A call to any one of them
        /// detaches the table that the previous one left in the DataSet.
        /// </summary>
        const string EventCountsByStatusDateTableName = "EventCountByStatus";
        const string EventDateParam = "@EventDate";
        const string SalespersonParam = "@Salesperson";
        const string CostcenterParam = "@Costcenter";
        const string UserParam = "@UserId";
        /// <summary>
        /// The count table stays in the DataSet after return. A caller that keeps the reference
        /// still holds its rows once a later count call has detached it.
        /// </summary>
        public DataTable GetEventCountsByStatusByDateAndCostCenter(DateTime eventDate, string costcenter = "%")
        {
            //always return a new table
            if (this.DataSet != null && this.DataSet.Tables.CanRemove(this.DataSet.Tables[EventCountsByStatusDateTableName]))
            {
                this.DataSet.Tables.Remove(this.DataSet.Tables[EventCountsByStatusDateTableName]);
            }
            // The user id is taken from the current user, not from a parameter, so counts are
            // requested per signed-in user. The default costcenter "%" is sent to the procedure
            // unchanged.
            this.FillDataSet(DataSet, "dbo.usp_EventCountsByStatusByDateAnCostCenter", EventCountsByStatusDateTableName, 
                CommandType.StoredProcedure, this.CreateParameter(EventDateParam, eventDate), 
                this.CreateParameter(CostcenterParam, costcenter), this.CreateParameter(UserParam, mmAppBase.UserMgr.UserID));

            return DataSet.Tables[EventCountsByStatusDateTableName];
        }

        public DataTable GetEventCountsByCustomerByDateAnCostCenter(DateTime eventDate, int customerPk, string costcenter = "%")
        {
            //always return a new table
            if (this.DataSet != null && this.DataSet.Tables.CanRemove(this.DataSet.Tables[EventCountsByStatusDateTableName]))
            {
                this.DataSet.Tables.Remove(this.DataSet.Tables[EventCountsByStatusDateTableName]);
            }
            this.FillDataSet(DataSet, "dbo.usp_EventCountsByCustomerByDateAnCostCenter", EventCountsByStatusDateTableName, 
                CommandType.StoredProcedure, this.CreateParameter(EventDateParam, eventDate),
                this.CreateParameter("@CustomerPk", customerPk), this.CreateParameter(CostcenterParam, costcenter),
                this.CreateParameter(UserParam, mmAppBase.UserMgr.UserID));

            return DataSet.Tables[EventCountsByStatusDateTableName];
        }

        const string StartDateParam = "@StartEventDate";
        const string EndDateParam = "@EndEventDate";
        const string CustomerPkParam = "@CustomerPk";
        const string CalendarViewTableName = "CalendarViews";
        const string UserIdParam = "@UserId";
        /// <summary>
        /// Unlike the count methods, this one takes the user id from the caller. It maps each row
        /// to an EventCustomerCalendarView and detaches the table afterwards.
        /// </summary>
        public IEnumerable<EventCustomerCalendarView> GetEventCustomerCalendarViews(DateTime startDate, 
            DateTime endDate, int customerPk, 
            string costCenter, string userId)
        {
            FillDataSet(DataSet, "dbo.usp_EventCountsByCustomerByDateRangeAndCostCenter", CalendarViewTableName,
                CommandType.StoredProcedure, this.CreateParameter(StartDateParam, startDate),
                this.CreateParameter(EndDateParam, endDate), this.CreateParameter(CustomerPkParam, customerPk), 
                this.CreateParameter(CostcenterParam, costCenter), this.CreateParameter(UserIdParam, userId));

            var entities = new List<EventCustomerCalendarView>();

            // Contains guards against the procedure returning nothing under this table name. In
            // that case an empty list is returned.
            if (DataSet != null && DataSet.Tables.Contains(CalendarViewTableName))
            {
                var table = DataSet.Tables[CalendarViewTableName];
                entities.AddRange(from DataRow row in table.Rows select PopulateEventCustomerCalendarView(row));

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
            }

            return entities;
        }

        /// <summary>
        /// Status counts for one salesperson and cost center. It reuses the shared count table name
        /// and the current user's id.
        /// </summary>
        public DataTable GetEventCountsByStatusDateSalespersonAndCostCenter(DateTime eventDate, string salesperson, string costcenter = "%")
        {
            //always return a new table
            if (this.DataSet != null && this.DataSet.Tables.CanRemove(this.DataSet.Tables[EventCountsByStatusDateTableName]))
            {
                this.DataSet.Tables.Remove(this.DataSet.Tables[EventCountsByStatusDateTableName]);
            }
            this.FillDataSet(DataSet, "dbo.usp_EventCountsByStatusByDateBySalespersonAndCostCenter", EventCountsByStatusDateTableName,
                CommandType.StoredProcedure, this.CreateParameter(EventDateParam, eventDate), 
                this.CreateParameter(SalespersonParam, salesperson),
                this.CreateParameter(CostcenterParam, costcenter), this.CreateParameter(UserParam, mmAppBase.UserMgr.UserID));

            return DataSet.Tables[EventCountsByStatusDateTableName];
        }

        public DataTable usp_EventCountsByRoomFkByDateAnCostCenter(DateTime eventDate, int roomPk, string costcenter = "%")
        {
            //always return a new table
            if (this.DataSet != null && this.DataSet.Tables.CanRemove(this.DataSet.Tables[EventCountsByStatusDateTableName]))
            {
                this.DataSet.Tables.Remove(this.DataSet.Tables[EventCountsByStatusDateTableName]);
            }
            this.FillDataSet(DataSet, "dbo.usp_EventCountsByRoomFkByDateAnCostCenter", EventCountsByStatusDateTableName,
                CommandType.StoredProcedure, this.CreateParameter(EventDateParam, eventDate), 
                this.CreateParameter("@RoomPk", roomPk),
                this.CreateParameter(CostcenterParam, costcenter), this.CreateParameter(UserParam, mmAppBase.UserMgr.UserID));

            return DataSet.Tables[EventCountsByStatusDateTableName];
        }

        /// <summary>
        /// Maps each row of the returns table to an EventMissingEquipView. A SqlException that
        /// persists through the retries of GetEventsToReturn propagates from here.
        /// </summary>
        public List<EventMissingEquipView> GetEquipmentEvents(DateTime fromDate, DateTime toDate)
        {
            var eventsToReturn = GetEventsToReturn(fromDate, toDate);
            var returns = new List<EventMissingEquipView>();
            // A null table yields an empty list rather than an exception.
            if (eventsToReturn != null)
            {
                returns.AddRange(from DataRow row in eventsToReturn.Rows select PopulateEventMissingEquipView(row));
            }
            return returns;
        }
        const string EventsToReturnTableName = "EventsToReturn";

        /// <summary>
        /// Retries up to five attempts in the same way as UpdateEventCostCenters. Each attempt
        /// detaches the previous table before filling again.
        /// </summary>
        public DataTable GetEventsToReturn(DateTime fromDate, DateTime toDate, int tryCounter = 0)
        {
            try
            {
                // CanRemove is false when the indexer returns null for a missing table, so the
                // first call skips removal.
                if (DataSet != null && DataSet.Tables.CanRemove(DataSet.Tables[EventsToReturnTableName]))
                {
                    DataSet.Tables.Remove(DataSet.Tables[EventsToReturnTableName]);
                }
                this.FillDataSet(DataSet, "dbo.usp_eventsSelectReturnsByDateRange", EventsToReturnTableName, 
                    CommandType.StoredProcedure, this.CreateParameter(StartDateParameter, fromDate), 
                    this.CreateParameter(EndDateParameter, toDate));

                return DataSet.Tables[EventsToReturnTableName];

            }
            catch (SqlException e)
            {
                // tryCounter goes past 4 on the fifth consecutive SqlException. At that point the
                // InvalidOperationException carries the last error as its inner exception.
                tryCounter = tryCounter + 1;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectReturnsByDateRange", e);
                }
                Thread.Sleep(new Random().Next(250, 1000));
                // The retry result is returned directly, so a later successful attempt supplies
                // the table.
                return GetEventsToReturn(fromDate, toDate, tryCounter);
            }
        }

        /// <summary>
        /// Table name used only for the missing-invoice query, separate from the shared count
        /// table.
        /// </summary>
        const string MissingInvoicesTableName = "EventsToMissingInvoices";
        /// <summary>
        /// Detaches the previous missing-invoice table, then fills and returns a new one for the
        /// date range. There is no retry here, unlike GetEventsToReturn.
        /// </summary>
        public DataTable GetEventsToMissingInvoices(DateTime fromDate, DateTime toDate)
        {
            //always return a new table
            if (this.DataSet != null && this.DataSet.Tables.CanRemove(this.DataSet.Tables[MissingInvoicesTableName]))
            {
                this.DataSet.Tables.Remove(this.DataSet.Tables[MissingInvoicesTableName]);
            }
            this.FillDataSet(DataSet, "dbo.usp_eventsSelectMissingInvoicesByDateRange", MissingInvoicesTableName, 
                CommandType.StoredProcedure, this.CreateParameter(StartDateParameter, fromDate),
                this.CreateParameter(EndDateParameter, toDate));

            return DataSet.Tables[MissingInvoicesTableName];
        }

        /// <summary>
        /// Maps the "BevReturns" table to BeverageReturnView objects, then detaches the table. If
        /// the table is absent, the list is empty.
        /// </summary>
        public List<BeverageReturnView> GetBeverageReturnEventsByDateRange(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsSelectBeverageReturnsByDateRange", "BevReturns", CommandType.StoredProcedure,
                this.CreateParameter(StartDateParameter, fromDate), this.CreateParameter(EndDateParameter, toDate));

            var entities = new List<BeverageReturnView>();

            if (DataSet.Tables.Contains("BevReturns"))
            {
                var table = DataSet.Tables["BevReturns"];
                foreach (DataRow row in table.Rows)
                {
                    entities.Add(PopulateBeverageReturnView(row));
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
            }

            return entities;
        }


        #endregion

        #region FETCH events by filter
        /// <summary>
        /// Both dates are cut to their date part before they are sent, so any time of day on the
        /// arguments is ignored.
        /// </summary>
        public mmBindingList<EventEntity> GetByEventStatusDateRangeAndSalesRep(string status, DateTime startDate, DateTime endDate, string salesRepName)
        {
            return this.GetEntityList("dbo.usp_eventsSelectByStatusDateRangeAndSalesRep",
                this.CreateParameter("@StartDate", startDate.Date),
                this.CreateParameter(EndDateParameter, endDate.Date),
                this.CreateParameter("@SalesRepName", salesRepName),
                this.CreateParameter("@Status", status)
            );
        }

        /// <summary>
        /// Pending events ("P") from today through today plus numberOfDays, for the current user's
        /// name. For example, 7 covers today through the same weekday next week.
        /// </summary>
        public mmBindingList<EventEntity> GetMyPendingEventsForDays(int numberOfDays)
        {
            return this.GetByEventStatusDateRangeAndSalesRep("P", Utility.Today, Utility.Today.AddDays(numberOfDays), 
                mmAppBase.UserMgr.GetCurrentUserEntity().name);
        }

        /// <summary>
        /// Loads all events for a customer as EventEntity objects through the entity list helper.
        /// </summary>
        public mmBindingList<EventEntity> GetByCustomer(int customerId)
        {
            return this.GetEntityList("dbo.usp_eventsSelectByCustomer",
                this.CreateParameter("@CustomerID", customerId)
            );
        }

        /// <summary>
        /// Events for a salesperson whose event date falls in the range. The dates are passed
        /// without truncation, unlike GetByEventStatusDateRangeAndSalesRep.
        /// </summary>
        public mmBindingList<EventEntity> GetBySalespersonDateRange(string salesperson, DateTime fromDate, DateTime toDate)
        {
            return this.GetEntityList("dbo.usp_eventsSelectBySalespersonByEventDateRange",
                this.CreateParameter("@Salesperson", salesperson),
                this.CreateParameter("@FromDate", fromDate),
                this.CreateParameter("@ToDate", toDate)
            );
        }

        /// <summary>
        /// Same as GetByCustomer, but the procedure restricts the result to confirmed events.
        /// </summary>
        public mmBindingList<EventEntity> GetConfirmedByCustomer(int customerId)
        {
            return this.GetEntityList("dbo.usp_eventsSelectConfirmedByCustomer",
                this.CreateParameter("@CustomerID", customerId)
            );
        }
        #endregion

        #region copy/create event procedures
        /// <summary>
        /// Creates a new event from the missing items of another, optionally covering equipment and
        /// misc items. Returns the new event id, or 0 when none can be read.
        /// </summary>
        public int CreateEventWithMissingItems(int fromEventID, DateTime eventDate, string eventStatus, string userName,
            int customerID, bool doEquip, bool doMisc)
        {
            IDbCommand cmd;
            // The command is returned through cmd so that the output parameter NewEventID can be
            // read after execution.
            var result = this.ExecSprocScalar("dbo.usp_CopyMissingItems",
                out cmd, this.CreateParameter("@FromEveid", fromEventID),
                this.CreateParameter("@EventDate", eventDate),
                this.CreateParameter("@EventStatus", eventStatus),
                this.CreateParameter("@UserName", userName),
                this.CreateParameter("@CustomerID", customerID),
                this.CreateParameter("@Equipment", doEquip),
                this.CreateParameter("@Misc", doMisc),
                this.CreateParameter("NewEventID", 0, DbType.Int32, ParameterDirection.Output));

            // if this is using the wcf service, the OUTPUT parameters are not passed back.
            int returnValue;
            // The data access mode decides where the new id comes from. In wcf mode it is the
            // scalar result; otherwise it is the output parameter.
            if (mmAppBase.AppSettingsMgr.GetSetting("DefaultDataAccessMode").Equals("wcf", StringComparison.CurrentCultureIgnoreCase))
            {
                try
                {
                    // Any failure to cast the scalar to int, including a null, is caught and gives
                    // 0.
                    returnValue = (int) result.GetNullableDbValue();
                }
                catch (Exception)
                {
                    returnValue = 0;
                }
            }
            else
            {
                // IMPORTANT: ExecSprocScalar does not work correctly for this SP.

                var param = (IDbDataParameter) cmd.Parameters["NewEventID"];
                // A DBNull value turns into an empty string through ToString, so it gives 0 rather
                // than an invalid cast.
                var eventID = 0;
                if (param.Value != null)
                {
                    eventID = string.IsNullOrEmpty(param.Value.ToString()) ? 0 : (int) param.Value;
                }
                return eventID;
            }
            return returnValue;
        }


        /// <summary>
        /// Copies an event with per-section flags sent as ints, and returns the new event id from
        /// the scalar result. A null result gives 0.
        /// </summary>
        public int CopyEventWithOptions(int fromEventID, DateTime eventDate, string eventStatus, string userName,
            int customerID, int doMenu, int doBeverage, int doEquip, int doStaff, int doMisc, int doEventStaff)
        {
            return ((int?) this.ExecSprocScalar("dbo.usp_CopyEventWithOptions", this.CreateParameter("@FromEveid", fromEventID),
                this.CreateParameter("@EventDate", eventDate),
                this.CreateParameter("@EventStatus", eventStatus),
                this.CreateParameter("@UserName", userName),
                this.CreateParameter("@CustomerID", customerID),
                this.CreateParameter("@Menu", doMenu),
                this.CreateParameter("@Beverage", doBeverage),
                this.CreateParameter("@Equipment", doEquip),
                this.CreateParameter("@Staff", doStaff),
                this.CreateParameter("@Misc", doMisc),
                this.CreateParameter("@EventStaff", doEventStaff),
                this.CreateParameter("NewEventID", 0, DbType.Int32, ParameterDirection.Output)).GetNullableDbValue()).GetValueOrDefault();
        }
        #endregion



        /// <summary>
        /// Updates a guest count. The guest type goes as the upper-cased enum name, and the user id
        /// defaults to the current LAN id.
        /// </summary>
        public void UpdateGuestCount(int eventId, decimal newGuestCount, EventGuestCountType guestType, string userLanId = null)
        {
            if (userLanId == null) { userLanId = mmAppBase.UserMgr.GetUserLanId(); }
            ExecNonQuery("dbo.usp_EventsUpdateGuestCount",
                this.CreateParameter("@EventID", eventId),
                this.CreateParameter("@NewGuestCount", newGuestCount),
                this.CreateParameter("@UserID", userLanId),
                this.CreateParameter("@GuestCountType", guestType.ToString().ToUpper()));
        }

        /// <summary>
        /// Syncs the event's staff package. It retries on SqlException up to five attempts, with a
        /// random 250 to 999 ms pause between them, then throws InvalidOperationException.
        /// </summary>
        public void UpdateStaffPackage(int eventId, int tryCounter = 0)
        {
            try
            {
                ExecNonQuery("dbo.usp_eventsSyncStafPkg",
                    this.CreateParameter("EventID", eventId));
            }
            catch (SqlException ex)
            {
                tryCounter = tryCounter + 1;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSyncStafPkg", ex);
                }
                Thread.Sleep(new Random().Next(250, 1000));
                UpdateStaffPackage(eventId, tryCounter);
            }
        }

        /// <summary>
        /// Copies the event's current order into session items for the given session. Each category
        /// flag defaults to true, so omitting them copies all five kinds.
        /// </summary>
        public void CopyExistingOrderToSessionItems(int eventId, int sessionPk, bool doFood = true, bool doEquip = true, bool doBev = true, bool doMisc = true, bool doStaff = true)
        {
            ExecSproc("dbo.usp_CopyOrderToSessionItems",
                               this.CreateParameter("@EventId", eventId),
                               this.CreateParameter("@SessionPk", sessionPk),
                            this.CreateParameter("@DoFood", doFood),
                            this.CreateParameter("@DoEquip", doEquip),
                            this.CreateParameter("@DoBev", doBev),
                            this.CreateParameter("@DoMisc", doMisc),
                            this.CreateParameter("@DoStaff", doStaff));
        }


        /// <summary>
        /// Returns the POS invoice rollup for an event, one view per row. If the table is absent,
        /// an empty list is returned.
        /// </summary>
        public IList<EventPOSInvoiceView> GetPOSInvoice(int eventId)
        {
            this.FillDataSet(DataSet, "dbo.usp_EventInvoiceItemsRollupPOS", "POSInvoice", CommandType.StoredProcedure, 
                this.CreateParameter("@EventID", eventId));
            var entities = new List<EventPOSInvoiceView>();
            // The "POSInvoice" table is read here and left in the DataSet after return.
            if (this.DataSet.Tables.Contains("POSInvoice"))
            {
                var table = this.DataSet.Tables["POSInvoice"];
                foreach (DataRow row in table.Rows)
                {
                    entities.Add(PopulateNewEventPOSInvoiceView(row));
                }

            }
            return entities;
        }
    }
}
