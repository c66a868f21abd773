using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    /// Rules of the S-Z business objects on entities made by the business object's NewEntity (with
    /// its default values), as the program makes them; the table schema is given in place of the
    /// database's.
    /// </summary>
    public class BusinessRulesSToZTests
    {
        // Answers the duplicate-date check as if every shipping date were already on record.
        private sealed class DatesOnRecord : ShippingCapacityDataAccess
        {
            public override void FillDataSet(DataSet ds, string command, string tableName, CommandType cmdType, IDbDataParameter[] dataParms, bool clearOnFill)
            {
                ds.Tables.Add(tableName).Columns.Add("x");
                ds.Tables[tableName].Rows.Add("x");
            }
        }

        private sealed class CheckedShippingCapacity : ShippingCapacity
        {
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new DatesOnRecord(); }
        }

        public BusinessRulesSToZTests()
        {
            if (mmAppBase.Factory == null) mmAppBase.Factory = new mmFactory();
        }

        private static DataSet Schema(string table, Type type, params string[] columns)
        {
            var t = new DataSet().Tables.Add(table);
            foreach (var c in columns)
            {
                // "name:type" for the columns that are not of the common type.
                var parts = c.Split(':');
                t.Columns.Add(parts[0], parts.Length == 1 ? type : Type.GetType("System." + parts[1]));
            }
            return t.DataSet;
        }

        // A report needs a name and at least one copy; one that is printed (not e-mail only) also
        // needs its data source, orientation, RDLC file and select.
        [Theory]
        [InlineData("TimeClock", 1, false, true, new string[0])]
        [InlineData("TimeClock", 0, false, true, new[] { "DefaultCopyCount" })]
        [InlineData("", 1, false, true, new[] { "ReportName" })]
        [InlineData("Notice", 1, true, false, new string[0])]
        [InlineData("Notice", 1, false, false, new[] { "DataSourceCount", "DataSource1", "Orientation", "RdlcFile", "Select1" })]
        public void WebReport_rules(string name, int copies, bool emailOnly, bool printSetup, string[] broken)
        {
            var bo = new WebReport();
            bo.SetCurrentDataSet(Schema("WebReports", typeof(string), "WebReportsPk:Int32", "Category", "DataSource1", "DataSourceCount:Int32",
                "DefaultCopyCount:Int32", "Description", "IsActive:Boolean", "IsCompoundReport:Boolean", "IsEventResponse:Boolean", "IsInvoice:Boolean",
                "IsReportServerReport:Boolean", "IsSubReport:Boolean", "NoReportEmailOnly:Boolean", "OrderBy", "Orientation", "Parameters", "RdlcFile",
                "ReportName", "rpt_create:DateTime", "rpt_cuser", "Select1", "UseSubReports:Boolean"), "WebReports", false, false, 0);
            var report = bo.NewEntity();
            report.ReportName = name;
            report.Description = "Time clock";
            report.DefaultCopyCount = copies;
            report.NoReportEmailOnly = emailOnly;
            if (printSetup)
            {
                report.DataSourceCount = 1;
                report.DataSource1 = "TimeClock";
                report.Orientation = "P";
                report.RdlcFile = "TimeClock.rdlc";
                report.Select1 = "usp_TimeClockReport";
            }

            var result = RuleCheck.BrokenProperties(bo.Rules, report, out var outcome);

            Assert.Equal(broken.Length == 0 ? mmSaveDataResult.RulesPassed : mmSaveDataResult.RulesBroken, outcome);
            Assert.Equal(broken, result);
        }

        // A new time record starts with no staff, department, type or creator, which must be set;
        // its end must come after its start.
        [Theory]
        [InlineData(7, "ann", 480, new string[0])]
        [InlineData(0, "", 480, new[] { "CreatedBy", "DepartmentFk", "StaffFk", "TypeFk" })]
        [InlineData(7, "ann", 0, new[] { "TimeEnd" })]
        public void TimeRecord_rules(int key, string createdBy, int minutesWorked, string[] broken)
        {
            var bo = new TimeRecord();
            bo.SetCurrentDataSet(Schema("TimeRecord", typeof(int), "TimeRecordPk", "Created:DateTime", "CreatedBy:String", "Date:DateTime",
                "DepartmentFk", "StaffFk", "TypeFk", "TimeStart:DateTime", "TimeEnd:DateTime"), "TimeRecord", false, false, 0);
            var record = bo.NewEntity();
            if (key != 0)
            {
                record.StaffFk = key;
                record.DepartmentFk = key;
                record.TypeFk = key;
            }
            record.CreatedBy = createdBy;
            record.TimeStart = new DateTime(2024, 5, 6, 9, 0, 0);
            record.TimeEnd = record.TimeStart.Value.AddMinutes(minutesWorked);

            var result = RuleCheck.BrokenProperties(bo.Rules, record, out var outcome);

            Assert.Equal(broken.Length == 0 ? mmSaveDataResult.RulesPassed : mmSaveDataResult.RulesBroken, outcome);
            Assert.Equal(broken, result);
        }

        // A food order whose event start is not picked yet still has its rules checked and
        // recorded; no date rule can break without the start. (A new session takes its key from
        // the database, so the entity is made without a row.)
        [Fact]
        public void UserSession_food_rules_without_an_event_start()
        {
            var bo = new UserSession(ModuleType.Food);
            var session = new UserSessionEntity { ses_xdeldt = new DateTime(2024, 5, 6), ses_gstcnt = 10 };

            var result = RuleCheck.BrokenProperties(bo.Rules, session, out var outcome);

            Assert.Equal(mmSaveDataResult.RulesBroken, outcome);
            Assert.Contains("ses_name", result);
            Assert.DoesNotContain("ses_xdeldt", result);
            Assert.DoesNotContain("ses_evestart", result);
        }

        // A staff member's work status is one of the codes A, I, T or X; an empty or missing one is
        // reported, not passed or thrown on.
        [Theory]
        [InlineData("A", false)]
        [InlineData("", true)]
        [InlineData(null, true)]
        public void Staff_work_status_must_be_one_of_its_codes(string workstatus, bool broken)
        {
            var staff = new StaffEntity { workstatus = workstatus };

            var result = RuleCheck.BrokenProperties(new StaffRules(null), staff, out _);

            Assert.Equal(broken, result.Contains("workstatus"));
        }

        // A new shipping date that is already on record is refused, also while a saved row is the
        // current one.
        [Fact]
        public void A_new_shipping_date_already_on_record_is_refused_while_a_saved_row_is_current()
        {
            var bo = new CheckedShippingCapacity();
            bo.SetCurrentDataSet(Schema("ShippingCapacity", typeof(int), "ShippingCapacityPk", "Created:DateTime", "CreatedBy:String", "DeliveryBudget",
                "Edited:DateTime", "EditedBy:String", "PickupBudget", "ShippingDate:DateTime", "WillCallBudget"), "ShippingCapacity", false, false, 0);
            var saved = bo.NewEntity();
            saved.CreatedBy = "ann";
            saved.ShippingDate = new DateTime(2024, 5, 6);
            bo.DataSet.AcceptChanges();
            var added = bo.NewEntity();
            added.CreatedBy = "ann";
            added.ShippingDate = new DateTime(2024, 5, 7);
            bo.Entity = saved;

            var result = bo.Rules.CheckRules(new mmBindingList<ShippingCapacityEntity>(new List<ShippingCapacityEntity> { saved, added }));

            Assert.Equal(mmSaveDataResult.RulesBroken, result);
            Assert.Equal(new[] { "ShippingDate" }, RuleCheck.BrokenProperties(bo.Rules));
        }
    }
}
