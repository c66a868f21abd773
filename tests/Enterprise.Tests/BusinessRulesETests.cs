/*
 * Checks rules and order-line processes of the E business objects on entities filled the way the
 * program fills them. Entities come from DataRows built here, from property setters, or through a
 * data-access override that merges a prepared table in place of a procedure's result.
 * RuleCheck.BrokenProperties runs a rules object against one entity and returns the broken
 * property names, with the save result as an out value. Each test compares both exactly, so an
 * extra broken property fails it. The constructor makes sure the framework's shared factory is set
 * before any business object is built.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Mail;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Patterns;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Rules of the E business objects (email templates), on entities built as the program builds them;
    /// an equipment package's explosion into order lines and the events' pickup list.
    /// </summary>
    public class BusinessRulesETests
    {
        public BusinessRulesETests()
        {
            // mmAppBase.Factory is static and shared across the run. It is assigned only while
            // null, so a factory set elsewhere is kept.
            if (mmAppBase.Factory == null) mmAppBase.Factory = new mmFactory();
        }

        [Theory]
        [InlineData("Welcome", "Body", null)]
        [InlineData(null, "Body", "Email")]
        [InlineData("Welcome", null, "Message")]
        public void Email_template_needs_a_name_and_a_message(string name, string message, string brokenProperty)
        {
            var bo = new Email();
            // Creation date, creator and priority are filled so that only the name or message can
            // break a rule.
            var entity = new EmailEntity { Email = name, Message = message, eml_create = DateTime.Today, eml_cuser = "jdoe", Priority = MailPriority.Normal };
            var broken = RuleCheck.BrokenProperties(bo.BusinessRuleObj, entity, out var result);
            // A null brokenProperty marks the case where no rule may break.
            if (brokenProperty == null)
            {
                Assert.Equal(mmSaveDataResult.RulesPassed, result);
                Assert.Empty(broken);
            }
            else
            {
                Assert.Equal(mmSaveDataResult.RulesBroken, result);
                Assert.Equal(new[] { brokenProperty }, broken);
            }
        }

        // The time clock's supervisor edit (StaffTimeClockEditWindow) saves a loaded time record; an
        // edited record must name its staff member, and a record left unchanged is not checked.
        [Theory]
        [InlineData(41, true, null)]
        [InlineData(null, true, "staid")]
        [InlineData(null, false, null)]
        public void Time_record_edit_needs_its_staff_member(int? staid, bool edited, string brokenProperty)
        {
            // The table carries the evntstff columns the entity reads.
            var table = new DataTable("evntstff");
            foreach (var c in new[] { "evs_pk", "eveid", "staid" }) table.Columns.Add(c, typeof(int));
            table.Columns.Add("Accepted", typeof(bool));
            table.Columns.Add("Bonus", typeof(decimal));
            foreach (var c in new[] { "actstart", "actend", "last_actn" }) table.Columns.Add(c, typeof(string));
            // (object)staid ?? DBNull.Value turns a null int? into DBNull, which a DataRow needs
            // for a missing value.
            table.Rows.Add(7, 1200, (object)staid ?? DBNull.Value, true, 0m, "08:00", "16:00", "");
            // AcceptChanges leaves the row unchanged, like a record just read from the database.
            // Only the edits below mark it modified.
            table.AcceptChanges();
            var record = new EventStaffEntity();
            record.SetDataRow(table.Rows[0]);
            // Changing actend and last_actn modifies the row. The case with no staff member and no
            // edit passes only because its row stays unchanged.
            if (edited)
            {
                record.actend = "16:30";
                record.last_actn = "Supervisor update";
            }

            var broken = RuleCheck.BrokenProperties(new EventStaff().Rules, record, out var result);

            Assert.Equal(brokenProperty == null ? mmSaveDataResult.RulesPassed : mmSaveDataResult.RulesBroken, result);
            // An empty array is expected for the passing cases, so any broken property fails them.
            Assert.Equal(brokenProperty == null ? new string[0] : new[] { brokenProperty }, broken);
        }

        // A sent email logged as EmailSent.LogEmail fills it; the table's IsActive column is an int.
        [Fact]
        public void Sent_email_log_row_with_an_int_active_flag_passes_its_rules()
        {
            var table = new DataTable("EmailSent");
            foreach (var c in new[] { "Code", "Email", "ems_cuser", "ems_euser", "Subject", "TableName" }) table.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "EmailSentID", "IsActive", "TableID" }) table.Columns.Add(c, typeof(int));
            foreach (var c in new[] { "DateSent", "ems_create", "ems_edit" }) table.Columns.Add(c, typeof(DateTime));
            // Values follow column order: six strings, three ints (EmailSentID 0, IsActive 1,
            // TableID 42), three dates. A null takes the column default, DBNull here.
            table.Rows.Add("invoice.htm", "ann@example.com", "jdoe", null, "Your invoice", "events", 0, 1, 42, DateTime.Today, DateTime.Today, null);
            var entity = new EmailSentEntity();
            entity.SetDataRow(table.Rows[0]);

            var broken = RuleCheck.BrokenProperties(new EmailSent().Rules, entity, out var result);

            Assert.Equal(mmSaveDataResult.RulesPassed, result);
            Assert.Empty(broken);
            // The int 1 in IsActive must read as true through the entity's bool property.
            Assert.True(entity.IsActive);
        }

        // A package line of 20 guests at 100.00 explodes into its one scaled component; a package
        // with no serving size counts as one serving, as GetItem and GetOption count it.
        [Fact]
        public void An_equipment_package_with_no_serving_size_explodes_into_lines_that_add_up_to_its_total()
        {
            // The using block limits these settings to this test.
            using (var settings = new TestSettings())
            {
                // Selects the non-legacy package path under equipment functionality.
                settings.Values["UseLegacyEquipmentPackageFunctionality"] = "No";
                settings.Values["Functionality"] = "Equipment";
                // The package's one component, with pei_qy 1 and pei_scale set.
                var components = new EquipmentItem { EntityList = new mmBindingList<EquipmentItemEntity> { new EquipmentItemEntity { peq_tsel = 5m, pei_qy = 1m, pei_scale = true } } };
                var line = new OrderItem { Quantity = 20, TotalPrice = 100m, PropertyBag = new EquipmentPropertyBag() };

                // peq_serv 0 is the package with no serving size.
                var process = new EquipmentPackageOrderItemProcess(line, new EquipmentPackageEntity { peq_serv = 0 }, components);
                // The order view carries the same values as the component, which is what GetItem
                // turns into a line.
                var item = process.GetItem(new EquipmentItemOrderView { peq_tsel = 5m, pei_qy = 1m, pei_scale = true });

                // At one serving, 20 guests times pei_qy 1 gives 20. The single component takes
                // the whole 100.00 line total.
                Assert.Equal(20m, item.Quantity);
                Assert.Equal(100m, item.TotalPrice);
            }
        }

        // An event order line process set to suppress the transaction no longer saves the event
        // with the line.
        [Fact]
        public void An_event_line_process_that_suppresses_the_transaction_leaves_the_event_out_of_the_line_save()
        {
            // One event per process, so each can be checked on its own.
            var events = new[] { new Event(), new Event(), new Event(), new Event() };
            // The processes are only constructed. Setting SuppressTransaction in the initializer
            // must alone clear each event's AutoSaveOnParentSaved.
            var processes = new object[]
            {
                new EventBeverageItemUpdateProcess(null, null, null, events[0], null, new EventBeverageItem()) { SuppressTransaction = true },
                new EventFoodItemUpdateProcess(null, null, null, events[1], null, new EventFoodItem()) { SuppressTransaction = true },
                new EventMiscellaneousItemUpdateProcess(null, null, events[2], null, new EventMiscellaneousItem(), "jdoe") { SuppressTransaction = true },
                new EventEquipmentItemUpdateProcess(null, null, null, events[3], null, new EventEquipmentItem()) { SuppressTransaction = true },
            };
            Assert.All(events, e => Assert.False(e.AutoSaveOnParentSaved));
        }

        // Each fill gives the rows of one prepared table, as the procedure would.
        private sealed class FilledEventData : EventDataAccess
        {
            /// <summary>
            /// The table the next fill merges in; it is set before the business object queries.
            /// </summary>
            public DataTable Result;
            public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill)
            {
                // Uses the named table if the DataSet has one, otherwise adds an empty one. Merge
                // then brings in Result's columns and rows.
                var table = ds.Tables[tableName] ?? ds.Tables.Add(tableName);
                // With clearOnFill, earlier rows are dropped first so repeated fills do not pile
                // up.
                if (clearOnFill) table.Clear();
                table.Merge(Result);
            }
        }

        /// <summary>
        /// Hands its FilledEventData to every data-access request, so every query reads Result
        /// whatever parameters it sends.
        /// </summary>
        private sealed class FilledEvent : Event
        {
            public readonly FilledEventData Data = new FilledEventData();
            protected override mmDataAccessBase CreateDataAccessObject(string name) { return Data; }
        }

        // The pickup list of one day, read from the procedure's columns.
        [Fact]
        public void The_pickup_list_shows_each_event_from_its_pickup_start_to_its_end()
        {
            // Every procedure column is declared, and all but the ones set below stay DBNull,
            // which the display conversion must accept.
            var table = new DataTable();
            foreach (var c in new[] { "bil_email", "costcenter", "e_mail", "cus_name", "cus_rep", "ctp_text", "DisplayColor", "evt_code", "eve_text", "status",
                                      "location", "mailtype", "pickfrtime", "picktotime", "recv_cstcn", "refrby", "cussper", "eve_stat" })
                table.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "book_date", "call_back", "caldate", "del_date", "eve_date", "pickdate" }) table.Columns.Add(c, typeof(DateTime));
            table.Columns.Add("cusid", typeof(int));
            table.Columns.Add("eveid", typeof(int));
            table.Columns.Add("event_cost", typeof(decimal));
            table.Columns.Add("numguests", typeof(decimal));
            var row = table.Rows.Add();
            row["eveid"] = 1200;
            row["event_cost"] = 0m;
            row["pickdate"] = new DateTime(2024, 5, 17);
            row["pickfrtime"] = "14:00";
            row["picktotime"] = "16:00";
            var evt = new FilledEvent();
            evt.Data.Result = table;

            // The range is one day, but the fill ignores parameters. Single checks that exactly
            // one view comes back from the one row.
            var view = evt.GetForDisplayByPickupDateRange(new DateTime(2024, 5, 17), new DateTime(2024, 5, 17)).Single();

            // pickfrtime and picktotime must map to PickupFromTime and PickupToTime unchanged.
            Assert.Equal("14:00", view.PickupFromTime);
            Assert.Equal("16:00", view.PickupToTime);
        }
    }
}
