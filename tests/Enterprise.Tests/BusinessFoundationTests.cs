/*
 * Exercises Utility's app-setting lookup, its date and time helpers, and StaffBreak's
 * required-field and time-order rules. Each test writes settings into a TestSettings instance, and
 * Utility reads those values as configuration. The setting tests rely on Utility caching a value
 * until ClearAppSettingCache is called. One test swaps the global mmAppBase.DatabaseMgr for a
 * manager whose server drops every connection, and puts the old one back in finally. The break
 * test builds the StaffBreaks table by hand, binds it to a StaffBreak, and checks one new entity
 * through the object's Rules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main.Patterns;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The 007 foundation: Utility's settings and date helpers, and a rule's required-field check
    /// on an entity made as the time clock makes it.
    /// </summary>
    public class BusinessFoundationTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test starts with its own
        /// settings object.
        /// </summary>
        private readonly TestSettings _settings = new TestSettings();

        /// <summary>
        /// xUnit calls this after each test, so the settings are released before the next test
        /// builds its own.
        /// </summary>
        public void Dispose()
        {
            _settings.Dispose();
        }

        [Fact]
        public void Settings_come_from_the_configuration_are_cached_and_fall_back_to_the_default()
        {
            _settings.Values["FoundationTestReport"] = "TimeClock";

            // This first read fills the cache for the key.
            Assert.Equal("TimeClock", Utility.GetAppSetting("FoundationTestReport", "None"));
            // No database is configured here, so a key missing from the configuration gives the default.
            Assert.Equal("None", Utility.GetAppSetting("FoundationTestMissing", "None"));
            // With no default given, a key missing from the configuration gives an empty string.
            Assert.Equal("", Utility.GetAppSetting("FoundationTestMissing"));

            _settings.Values["FoundationTestReport"] = "Payroll";
            // The new configured value is not seen yet: the earlier read is still cached, so the
            // old value comes back.
            Assert.Equal("TimeClock", Utility.GetAppSetting("FoundationTestReport"));
            Utility.ClearAppSettingCache();
            // Only after the cache is cleared does the changed value show.
            Assert.Equal("Payroll", Utility.GetAppSetting("FoundationTestReport"));
        }

        // Points the business layer's queries at a server that drops every connection.
        private class DroppingDatabase : mmDatabaseManager
        {
            /// <summary>
            /// Port of the local listener that accepts and at once closes every connection.
            /// </summary>
            public int Port;
            public override string GetConnectionString(string databaseKey)
            {
                // Pooling is off, so each query opens a new connection and meets the drop; the
                // connect timeout bounds how long a failing query waits.
                return "Data Source=127.0.0.1," + Port + ";User ID=u;Password=p;Connect Timeout=5;Pooling=false";
            }
        }

        [Fact]
        public void A_setting_whose_query_failed_is_asked_for_again()
        {
            // Port 0 lets the operating system pick a free port, which is read back from
            // LocalEndpoint below.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The background thread accepts and closes each connection. When listener.Stop runs,
            // AcceptTcpClient throws and the catch ends the loop, so the thread does not outlive
            // the test.
            new Thread(() => { try { while (true) listener.AcceptTcpClient().Close(); } catch (Exception) { } }) { IsBackground = true }.Start();
            // The global manager is kept so that finally can restore it; other tests share it.
            var databases = mmAppBase.DatabaseMgr;
            mmAppBase.DatabaseMgr = new DroppingDatabase { Port = ((IPEndPoint)listener.LocalEndpoint).Port };
            try
            {
                // The query fails, so the default comes back.
                Assert.Equal("<default>", Utility.GetAppSetting("FoundationTestKey", "<default>"));
                _settings.Values["FoundationTestKey"] = "key";
                // Had the failed lookup been cached, this would still give "<default>"; the key
                // must be read anew and find the configured value.
                Assert.Equal("key", Utility.GetAppSetting("FoundationTestKey", "<default>"));
            }
            finally
            {
                mmAppBase.DatabaseMgr = databases;
                listener.Stop();
            }
        }

        [Theory]
        [InlineData("Yes", true)]
        [InlineData("No", false)]
        public void Boolean_settings_read_yes_as_true_and_anything_else_as_false(string value, bool expected)
        {
            // Only "Yes" is expected to read as true; "No" here stands for any other text.
            _settings.Values["FoundationTestFlag"] = value;

            Assert.Equal(expected, Utility.GetBooleanAppSetting("FoundationTestFlag"));
        }

        [Theory]
        [InlineData("2:30 PM", 14, 30)]
        [InlineData("", 0, 0)]
        public void A_time_of_day_text_is_put_on_the_date(string time, int hour, int minute)
        {
            // The day carries a 9:15 time, which the result must replace rather than add to. "2:30
            // PM" gives 14:30 on the same day, and an empty text gives midnight.
            var day = new DateTime(2024, 3, 4, 9, 15, 0);

            Assert.Equal(new DateTime(2024, 3, 4, hour, minute, 0), Utility.CombineDateAndTime(day, time));
        }

        [Theory]
        [InlineData("8:00 AM", "5:15 PM", 9.25)]
        [InlineData("10:00 PM", "2:30 AM", 4.5)]
        [InlineData("late", "5:00 PM", 0)]
        public void Elapsed_hours_run_past_midnight(string start, string end, double hours)
        {
            // 8:00 AM to 5:15 PM is 9.25 hours. 10:00 PM to 2:30 AM crosses midnight and is 4.5
            // hours, not -19.5. An unreadable start gives 0. The doubles from InlineData are cast
            // to decimal for an exact compare.
            Assert.Equal((decimal)hours, Utility.GetElapsedHours(start, end));
        }

        [Fact]
        public void Unix_times_turn_into_local_times_and_back()
        {
            // 86400 seconds is one day past the Unix epoch, compared as local time. The round trip
            // then checks that the two conversions undo each other to the second.
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc).ToLocalTime(), Utility.LocalTimeFromUnixTime(86400));
            var now = new DateTime(2024, 3, 4, 14, 30, 5, DateTimeKind.Local);
            Assert.Equal(now, Utility.LocalTimeFromUnixTime(Utility.UnixTimeFromLocalTime(now)));
        }

        [Theory]
        [InlineData("17", null, null)]
        [InlineData(null, null, "CreatedBy")]
        [InlineData("17", -5, "CheckIn")]
        public void A_new_break_needs_who_made_it_and_cannot_end_before_it_starts(string createdBy, int? checkInMinutes, string brokenProperty)
        {
            // Only the columns the break entity uses are built, in a DataSet of their own, so no
            // database is needed.
            var table = new DataSet().Tables.Add("StaffBreaks");
            table.Columns.Add("StaffBreaksPK", typeof(int));
            table.Columns.Add("EventStaffFk", typeof(int));
            table.Columns.Add("CheckOut", typeof(DateTime));
            table.Columns.Add("CheckIn", typeof(DateTime));
            table.Columns.Add("Created", typeof(DateTime));
            table.Columns.Add("CreatedBy", typeof(string));
            table.Columns.Add("Edited", typeof(DateTime));
            table.Columns.Add("EditedBy", typeof(string));
            var staffBreak = new StaffBreak();
            // Binds the business object to the hand-made table, so NewEntity below works against
            // it.
            staffBreak.SetCurrentDataSet(table.DataSet, "StaffBreaks", false, false, 0);

            // As the time clock's break button does it.
            var newBreak = staffBreak.NewEntity();
            newBreak.EventStaffFk = 12;
            newBreak.CheckOut = new DateTime(2024, 3, 4, 10, 30, 0);
            newBreak.CreatedBy = createdBy;
            newBreak.Created = new DateTime(2024, 3, 4, 10, 30, 0);
            // A negative offset puts the check-in before the check-out, which the rule must reject
            // as CheckIn; with null, CheckIn stays unset.
            if (checkInMinutes.HasValue) newBreak.CheckIn = newBreak.CheckOut.AddMinutes(checkInMinutes.Value);

            var rules = staffBreak.Rules;
            // CheckRules takes a binding list, so the single new break is wrapped in one.
            var result = rules.CheckRules(new mmBindingList<StaffBreakEntity>(new List<StaffBreakEntity> { newBreak }));

            if (brokenProperty == null)
            {
                Assert.Equal(MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed, result);
                // Passing also means no broken rule is recorded for the error provider.
                Assert.Equal(0, rules.ErrorProviderBrokenRuleCount);
            }
            else
            {
                Assert.Equal(MiraLix.MM.Main.Business.mmSaveDataResult.RulesBroken, result);
                // Each failing case must break exactly one rule, and that rule must name the
                // property at fault.
                Assert.Equal(1, rules.ErrorProviderBrokenRuleCount);
                Assert.Equal(brokenProperty, rules.GetErrorProviderRule(0).EntityPropertyName);
            }
        }
    }
}
