/*
 * Makes one call per business area through subclasses whose data access objects record every
 * command they create, then checks the recorded stored procedure name, command type and one
 * parameter value. No server is reachable, so each call throws once its command runs, and the
 * static Commands list is what remains to inspect. AssertReaches clears that shared list before
 * each call, so the checks rely on tests running one at a time, which the assembly-wide
 * no-parallelization setting provides.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Patterns;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// One call from each database-bound area of the business layer reaches its stored procedure through
    /// the area's own business object and data access class, with no server behind them.
    /// </summary>
    public class DatabaseAreasTests : IDisposable
    {
        // Each data access class records the commands it creates (the two-argument CreateCommand calls
        // the one-argument one); no connection string is set, so running a command fails at once.
        private static readonly List<IDbCommand> Commands = new List<IDbCommand>();
        /// <summary>
        /// Returns the same command, so the base code goes on using it after it has been recorded.
        /// </summary>
        private static IDbCommand Record(IDbCommand command) { Commands.Add(command); return command; }

        /// <summary>
        /// The recorded object is the same one the base then fills in, so parameters added after
        /// creation are visible when the test inspects it.
        /// </summary>
        private sealed class EventData : EventDataAccess { public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); } }
        private sealed class CatalogItemData : CatalogItemDataAccess { public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); } }
        private sealed class EquipmentData : EquipmentDataAccess { public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); } }
        private sealed class RouteData : RouteDataAccess { public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); } }
        private sealed class InvoiceData : InvoiceDataAccess { public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); } }
        private sealed class UserSessionData : UserSessionDataAccess { public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); } }
        private sealed class WebItemData : WebItemDataAccess { public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); } }
        // A stored procedure's command is made after its connection opens, so this one hands out a closed connection.
        private sealed class EventFoodItemData : EventFoodItemDataAccess
        {
            public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); }
            /// <summary>
            /// A fresh SqlConnection is closed and has no connection string, so nothing here can
            /// reach a server.
            /// </summary>
            protected override IDbConnection OpenConnection() { return new SqlConnection(); }
        }
        /// <summary>
        /// Time's calls are recorded through the plain mmDataAccessSql base rather than an
        /// area-specific class.
        /// </summary>
        private sealed class TimeData : mmDataAccessSql { public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); } }

        /// <summary>
        /// Each business object subclass ignores the requested data access name and returns its
        /// recording class, so every call on that object goes through it.
        /// </summary>
        private sealed class RecordingEvent : Event { protected override mmDataAccessBase CreateDataAccessObject(string name) { return new EventData(); } }
        private sealed class RecordingCatalogItem : CatalogItem { protected override mmDataAccessBase CreateDataAccessObject(string name) { return new CatalogItemData(); } }
        private sealed class RecordingEquipment : Equipment { protected override mmDataAccessBase CreateDataAccessObject(string name) { return new EquipmentData(); } }
        private sealed class RecordingRoute : Route { protected override mmDataAccessBase CreateDataAccessObject(string name) { return new RouteData(); } }
        private sealed class RecordingInvoice : Invoice { protected override mmDataAccessBase CreateDataAccessObject(string name) { return new InvoiceData(); } }
        private sealed class RecordingUserSession : UserSession { protected override mmDataAccessBase CreateDataAccessObject(string name) { return new UserSessionData(); } }
        private sealed class RecordingWebItem : WebItem { protected override mmDataAccessBase CreateDataAccessObject(string name) { return new WebItemData(); } }
        private sealed class RecordingEventFoodItem : EventFoodItem { protected override mmDataAccessBase CreateDataAccessObject(string name) { return new EventFoodItemData(); } }
        private sealed class RecordingTime : Time { protected override mmDataAccessBase CreateDataAccessObject(string name) { return new TimeData(); } }

        /// <summary>
        /// Field initializers run before the constructor body, so this holds the factory as it was,
        /// even when null, and Dispose restores exactly that.
        /// </summary>
        private readonly mmFactory _previous = mmAppBase.Factory;

        public DatabaseAreasTests()
        {
            if (mmAppBase.Factory == null) mmAppBase.Factory = new mmFactory();
        }

        public void Dispose()
        {
            mmAppBase.Factory = _previous;
        }

        private static void AssertReaches(Action call, string procedure, string parameter, object value)
        {
            Commands.Clear();
            try { call(); } catch (Exception) { /* no server: the command fails when it runs */ }
            // Only commands whose text names a usp_ procedure count. Last throws when there is
            // none, which fails the test.
            var command = Commands.Last(c => c.CommandText.Contains("usp_"));
            Assert.Equal(procedure, command.CommandText);
            Assert.Equal(CommandType.StoredProcedure, command.CommandType);
            // The parameter is looked up by its full name, @ prefix included, through the
            // collection's string indexer.
            Assert.Equal(value, ((IDbDataParameter)command.Parameters[parameter]).Value);
        }

        [Fact]
        public void Each_database_area_reaches_its_stored_procedure()
        {
            // The same DateTime serves as both the argument and the expected @TripDate value.
            var tripDate = new DateTime(2024, 5, 17);
            AssertReaches(() => new RecordingEvent().GetByPk(5), "dbo.usp_eventsSelectByPK", "@eveid", 5);
            AssertReaches(() => new RecordingCatalogItem().GetActiveByCatalogGroup(3), "dbo.usp_CatalogItemSelectActiveByCatalogGroupPK", "@CatalogGroupPk", 3);
            AssertReaches(() => new RecordingEquipment().UpdateInventoryLevels(9, "chef"), "dbo.usp_equipmtUpdateInventory", "@EquipmentPk", 9);
            AssertReaches(() => new RecordingRoute().GetRouteInfo(tripDate), "dbo.usp_RoutesGetInfoByTripDate", "@TripDate", tripDate);
            AssertReaches(() => new RecordingInvoice().GetByPk(12), "dbo.usp_invoicesSelectByPK", "@ein_pk", 12);
            AssertReaches(() => new RecordingUserSession().GetBySessionId("s-1"), "dbo.usp_sessionSelectBySessionId", "@ses_id", "s-1");
            // Of the six arguments, only the first, 4, is checked, as @WebDivisionsPk.
            AssertReaches(() => new RecordingWebItem().GetItems(4, "Food", "W1", false, true, false),
                "dbo.usp_WebItemsGetByWebDivisionDepartmentWebCodeCatalog", "@WebDivisionsPk", 4);
        }

        // As EventOrderItemUpdateProcess saves a new food line of the order.
        [Fact]
        public void A_new_food_line_is_inserted_with_its_financial_rollup()
        {
            var line = new OrderItem { ItemPk = 31, Quantity = 40, Price = 12.5m, FinancialRollupFk = 8 };
            // The line's FinancialRollupFk of 8 must reach the insert procedure's
            // @FinancialRollupFk.
            AssertReaches(() => new RecordingEventFoodItem().UpdateOrInsertNewRecord(1200, line), "dbo.usp_spfitemsInsertRecord", "@FinancialRollupFk", 8);
        }

        // With no TimeIncrement setting the delivery times are the quarter hours.
        [Fact]
        public void Delivery_times_default_to_the_quarter_hours()
        {
            Commands.Clear();
            try { new RecordingTime().GetTimeByConfigSetting(new DateTime(2024, 5, 17)); } catch (Exception) { /* no server */ }
            // This command is plain SQL text with no usp_ name, so the last recorded command is
            // read directly rather than through AssertReaches.
            Assert.Equal("SELECT * from TimeTable where tim_qtr = 1", Commands.Last().CommandText);
        }
    }
}
