/*
 * Checks that each time clock call builds the right stored-procedure command. Test subclasses of
 * the business objects hand out data access subclasses whose CreateCommand adds each new command
 * to the shared Commands list. Run clears that list, makes the call, swallows the failure that
 * follows from having no server, and returns the last stored-procedure command recorded.
 * AssertCommand then checks that command's text, type and one parameter value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Patterns;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The time clock's calls (identify, schedule, check in and out, breaks) reach their stored procedures
    /// through the program's own business objects and data access classes, with no server behind them.
    /// </summary>
    public class TimeClockTests : IDisposable
    {
        // The time clock's business objects with their own data access classes, which record each command;
        // no connection string is set, so running a command fails at once.
        private static readonly List<IDbCommand> Commands = new List<IDbCommand>();
        /// <summary>
        /// Returns the same command it records, so the data access object goes on using it
        /// unchanged.
        /// </summary>
        private static IDbCommand Record(IDbCommand command) { Commands.Add(command); return command; }

        private sealed class RecordingStaffData : StaffDataAccess
        {
            /// <summary>
            /// Both overloads are recorded, so the command is caught whichever one the base class
            /// calls.
            /// </summary>
            public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); }
            public override IDbCommand CreateCommand(string cmdText, IDbConnection connection) { return Record(base.CreateCommand(cmdText, connection)); }
        }

        private sealed class RecordingEventStaffData : EventStaffDataAccess
        {
            public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); }
            public override IDbCommand CreateCommand(string cmdText, IDbConnection connection) { return Record(base.CreateCommand(cmdText, connection)); }
        }

        private sealed class RecordingStaffBreakData : StaffBreakDataAccess
        {
            public override IDbCommand CreateCommand(string cmdText) { return Record(base.CreateCommand(cmdText)); }
            public override IDbCommand CreateCommand(string cmdText, IDbConnection connection) { return Record(base.CreateCommand(cmdText, connection)); }
        }

        private sealed class TimeClockStaff : Staff
        {
            /// <summary>
            /// Gives this business object the recording data access, whatever class name is asked
            /// for.
            /// </summary>
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new RecordingStaffData(); }
        }

        private sealed class TimeClockEventStaff : EventStaff
        {
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new RecordingEventStaffData(); }
        }

        private sealed class TimeClockStaffBreak : StaffBreak
        {
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new RecordingStaffBreakData(); }
        }

        /// <summary>
        /// Captured before the constructor runs, so Dispose restores the earlier factory even when
        /// it was null.
        /// </summary>
        private readonly mmFactory _previous = mmAppBase.Factory;

        public TimeClockTests()
        {
            if (mmAppBase.Factory == null) mmAppBase.Factory = new mmFactory();
        }

        public void Dispose()
        {
            mmAppBase.Factory = _previous;
        }

        private static IDbCommand Run(Action call)
        {
            Commands.Clear();
            // Any exception is swallowed, so the test passes or fails on the recorded command
            // alone. If no usp_ command was recorded, Last throws InvalidOperationException.
            try { call(); } catch (Exception) { /* no server: the command fails when it runs */ }
            // Last picks the final matching command, so when a call builds several, the
            // stored-procedure command built last is the one checked.
            return Commands.Last(c => c.CommandText.Contains("usp_"));
        }

        private static void AssertCommand(IDbCommand command, string procedure, string parameter, object value)
        {
            Assert.Equal(procedure, command.CommandText);
            Assert.Equal(CommandType.StoredProcedure, command.CommandType);
            // Assert.Equal on objects uses Equals on the boxed value, so the type must match too:
            // int 7 passes, but a long 7 would not.
            Assert.Equal(value, ((IDbDataParameter)command.Parameters[parameter]).Value);
        }

        [Fact]
        public void Each_time_clock_step_reaches_its_stored_procedure()
        {
            var staff = new TimeClockStaff();
            var eventStaff = new TimeClockEventStaff();
            AssertCommand(Run(() => staff.GetBySSN("012345678")), "dbo.usp_staffSelectBySSN", "@SSN", "012345678");
            AssertCommand(Run(() => staff.GetByBadgeNumber("0042")), "dbo.usp_staffSelectByBadgeNumber", "@BadgeNumber", "0042");
            // The date range is passed, but only the StaffId parameter is checked.
            AssertCommand(Run(() => eventStaff.GetTimeclockEventStaffViews(7, DateTime.Today, DateTime.Today.AddDays(1))),
                "dbo.usp_evntstffSTimeclockEventStaffViewsByStaffIdAndDateRange", "@StaffId", 7);
            AssertCommand(Run(() => eventStaff.TimeClockCheckIn(11)), "dbo.usp_evntstffTimeClockCheckIn", "@EventStaffPk", 11);
            AssertCommand(Run(() => eventStaff.TimeClockCheckOut(11)), "dbo.usp_evntstffTimeClockOut", "@EventStaffPk", 11);
            AssertCommand(Run(() => new TimeClockStaffBreak().GetByEventStaffPk(11)), "dbo.usp_StaffBreaksSelectByEventStaffFk", "@EventStaffFk", 11);
        }
    }
}
