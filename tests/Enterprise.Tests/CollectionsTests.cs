/*
 * Checks framework helpers that need no database: sorting an mmBindingList by a property name,
 * mmUtils.ExtractString, the mmMod10 check-digit test and mmApplicationLog writing exceptions. The
 * log test subclasses the log so its adapter writes to a temporary XML file, then reads that file
 * back and deletes it whatever the outcome.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using Xunit;

// Tests swap process-wide settings (mmAppBase.AppSettingsMgr, the settings cache), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    public class CollectionsTests
    {
        /// <summary>
        /// Plain element type whose public properties give ApplySort the names it can sort by.
        /// </summary>
        public class Row
        {
            public string Name { get; set; }
            public int Rank { get; set; }
        }

        [Fact]
        public void ApplySort_orders_by_named_property_and_refuses_unknown_names()
        {
            var list = new mmBindingList<Row>(new System.Collections.Generic.List<Row>
            {
                new Row { Name = "b", Rank = 2 }, new Row { Name = "c", Rank = 3 }, new Row { Name = "a", Rank = 1 }
            });
            // Sorting descending by Rank turns the input order 2, 3, 1 into 3, 2, 1.
            Assert.True(list.ApplySort("Rank", ListSortDirection.Descending));
            Assert.Equal(new[] { 3, 2, 1 }, new[] { list[0].Rank, list[1].Rank, list[2].Rank });
            Assert.True(list.IsSorted);
            // A name with no matching property returns false, and so does an empty list even when
            // the name is valid.
            Assert.False(list.ApplySort("Missing", ListSortDirection.Ascending));
            Assert.False(new mmBindingList<Row>().ApplySort("Rank", ListSortDirection.Ascending));
        }

        [Fact]
        public void ExtractString_returns_text_between_delimiters()
        {
            Assert.Equal("body", mmUtils.ExtractString("<b>body</b>", "<b>", "</b>"));
            // Input without the delimiters yields an empty string, not null.
            Assert.Equal("", mmUtils.ExtractString("no delimiters", "<b>", "</b>"));
        }
    }

    public class UtilitiesTests
    {
        // The framework's log with its event log adapter pointed at an XML file, as a subclass may.
        private sealed class FileLog : mmApplicationLog
        {
            private readonly string _file;
            public FileLog(string file) : base("TimeClock") { _file = file; }
            /// <summary>
            /// Supplies the XML adapter, so entries go to the file given to the constructor.
            /// </summary>
            protected override void CreateEventLogAdapter() { EventLogAdapter = new mmLogAdapterXml(_file); }
        }

        /// <summary>
        /// Trace of the first case: from the right, doubling every second digit and taking 9 off
        /// any result over 9 gives 3+2+7+7+9+6+7+4+9+9+7 = 70, a multiple of 10. Ending in 0
        /// instead gives 67, which is not. The third case expects the dash and the space to be
        /// skipped.
        /// </summary>
        [Theory]
        [InlineData("79927398713", true)]
        [InlineData("79927398710", false)]
        [InlineData("7992-7398 713", true)]
        public void Mod10Validate_checks_the_last_digit(string number, bool valid)
        {
            Assert.Equal(valid, mmMod10.Mod10Validate(number));
        }

        [Fact]
        public void WriteException_appends_the_message_and_stack_trace_to_the_log()
        {
            // A fresh GUID name keeps each run's entries apart, and the finally block deletes the
            // file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                if (mmAppBase.Factory == null) mmAppBase.Factory = new MiraLix.MM.Main.Patterns.mmFactory();
                var log = new FileLog(file);
                // Logging the same exception twice must leave two entries, so the writer appends
                // rather than replaces.
                try { throw new InvalidOperationException("clock failed"); }
                catch (Exception e) { log.WriteException(e); log.WriteException(e); }
                var doc = new XmlDocument();
                doc.Load(file);
                var entries = doc.SelectNodes("/EventLog/Entry");
                Assert.Equal(2, entries.Count);
                Assert.Equal("TimeClock", entries[0]["Application"].InnerText);
                Assert.Contains("clock failed", entries[0]["Message"].InnerText);
                Assert.Contains("Stack Trace:", entries[0]["Message"].InnerText);
            }
            finally { File.Delete(file); }
        }
    }
}
