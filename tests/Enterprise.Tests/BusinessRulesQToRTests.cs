using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Patterns;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Rules of the Q-R business objects on entities made by the business object's NewEntity, as the
    /// program makes them; the table schema is given in place of the database's.
    /// </summary>
    public class BusinessRulesQToRTests : IDisposable
    {
        private readonly TestSettings _settings = new TestSettings();

        public void Dispose()
        {
            _settings.Dispose();
        }

        private static DataSet Schema(string table, params (string Name, Type Type)[] columns)
        {
            var ds = new DataSet();
            var t = ds.Tables.Add(table);
            foreach (var c in columns) t.Columns.Add(c.Name, c.Type);
            return ds;
        }

        private static mmBindingList<T> List<T>(T entity) => new mmBindingList<T>(new List<T> { entity });

        // A report parameter needs its creator, its name and its report; rows already saved and
        // unchanged are not checked again.
        [Theory]
        [InlineData("ann", "StartDate", 7, false, new string[0])]
        [InlineData("", "StartDate", 7, false, new[] { "CreatedBy" })]
        [InlineData("ann", null, 0, false, new[] { "Parameter", "ReportingInfoFk" })]
        [InlineData("", null, 0, true, new string[0])]
        public void ReportParameters_rules(string createdBy, string parameter, int reportingInfoFk, bool saved, string[] broken)
        {
            var bo = new ReportParameters();
            bo.DataSet = Schema("ReportParameters", ("ReportParametersPk", typeof(int)), ("BoundData", typeof(string)), ("Created", typeof(DateTime)),
                ("CreatedBy", typeof(string)), ("Edited", typeof(DateTime)), ("EditedBy", typeof(string)), ("IsActive", typeof(bool)),
                ("IsList", typeof(bool)), ("Parameter", typeof(string)), ("ReportingInfoFk", typeof(int)));
            var p = bo.NewEntity();
            p.CreatedBy = createdBy;
            p.Parameter = parameter;
            p.ReportingInfoFk = reportingInfoFk;
            if (saved) bo.DataSet.AcceptChanges();

            var result = bo.Rules.CheckRules(List(p));

            Assert.Equal(broken.Length == 0 ? mmSaveDataResult.RulesPassed : mmSaveDataResult.RulesBroken, result);
            Assert.Equal(broken, RuleCheck.BrokenProperties(bo.Rules));
        }

        // A new reporting period starts with number and year 0, which must be set before saving, and
        // needs its creator.
        [Theory]
        [InlineData(3, 2024, "ann", new string[0])]
        [InlineData(0, 0, "ann", new[] { "PeriodNumber", "PeriodYear" })]
        [InlineData(3, 2024, null, new[] { "Period_cuser" })]
        public void ReportingPeriod_rules(int number, int year, string creator, string[] broken)
        {
            var bo = new ReportingPeriod();
            bo.DataSet = Schema("ReportingPeriods", ("PeriodID", typeof(int)), ("IsActive", typeof(bool)), ("Period_create", typeof(DateTime)),
                ("Period_cuser", typeof(string)), ("Period_edit", typeof(DateTime)), ("Period_euser", typeof(string)),
                ("PeriodFromDate", typeof(DateTime)), ("PeriodNumber", typeof(int)), ("PeriodToDate", typeof(DateTime)), ("PeriodYear", typeof(int)));
            var period = bo.NewEntity();
            period.PeriodNumber = number;
            period.PeriodYear = year;
            period.Period_cuser = creator;

            var result = bo.Rules.CheckRules(List(period));

            Assert.Equal(broken.Length == 0 ? mmSaveDataResult.RulesPassed : mmSaveDataResult.RulesBroken, result);
            Assert.Equal(broken, RuleCheck.BrokenProperties(bo.Rules));
        }

        // A route needs a name (blank is not one), a description and its creator.
        [Theory]
        [InlineData("R1", "North loop", "ann", new string[0])]
        [InlineData(" ", null, null, new[] { "Description", "Route", "rts_cuser" })]
        public void Route_rules(string route, string description, string creator, string[] broken)
        {
            var bo = new Route();
            bo.DataSet = Schema("Routes", ("RoutesPk", typeof(int)), ("Created", typeof(DateTime)), ("Description", typeof(string)),
                ("IsActive", typeof(bool)), ("Route", typeof(string)), ("rts_cuser", typeof(string)), ("rts_edit", typeof(DateTime)), ("rts_euser", typeof(string)));
            var r = bo.NewEntity();
            r.Route = route;
            r.Description = description;
            r.rts_cuser = creator;

            var result = bo.Rules.CheckRules(List(r));

            Assert.Equal(broken.Length == 0 ? mmSaveDataResult.RulesPassed : mmSaveDataResult.RulesBroken, result);
            Assert.Equal(broken, RuleCheck.BrokenProperties(bo.Rules));
        }
        // A new recipe needs its description; the alternate description is held to 50 characters
        // unless the setting RecipeAltDescriptionToMaxLength allows more.
        [Theory]
        [InlineData("Chicken Marsala", 50, "No", new string[0])]
        [InlineData("Chicken Marsala", 51, "No", new[] { "secrdesc" })]
        [InlineData("Chicken Marsala", 51, "Yes", new string[0])]
        [InlineData("", 10, "No", new[] { "recdesc" })]
        public void Recipe_rules(string description, int altLength, string allowLong, string[] broken)
        {
            _settings.Values["RecipeAltDescriptionToMaxLength"] = allowLong;
            var bo = new Recipe();
            bo.DataSet = Schema("Recipes", typeof(RecipeEntity).GetProperties().Where(p => p.DeclaringType == typeof(RecipeEntity))
                .Select(p => (p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType)).ToArray());
            var recipe = bo.NewEntity();
            recipe.recdesc = description;
            recipe.secrdesc = new string('a', altLength);
            recipe.master = "M";
            recipe.rgp_code = "ENT";
            recipe.runit = recipe.rtunit = "EA";
            recipe.rec_port = recipe.rec_serv = recipe.rec_yld = 1;

            var result = bo.Rules.CheckRules(List(recipe));

            Assert.Equal(broken.Length == 0 ? mmSaveDataResult.RulesPassed : mmSaveDataResult.RulesBroken, result);
            Assert.Equal(broken, RuleCheck.BrokenProperties(bo.Rules));
        }

        // A discount limit is set on the row even when it equals a value set before the row changed.
        [Fact]
        public void A_revenue_category_takes_a_discount_limit_its_row_no_longer_holds()
        {
            var bo = new RevenueCategory();
            bo.DataSet = Schema("Revenuct", typeof(RevenueCategoryEntity).GetProperties().Where(p => p.DeclaringType == typeof(RevenueCategoryEntity))
                .Select(p => (p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType)).ToArray());
            var revenue = bo.NewEntity();
            revenue.MaxDiscountPct = 30;
            revenue.GetDataRow()["MaxDiscountPct"] = 50m;

            revenue.MaxDiscountPct = 30;

            Assert.Equal(30m, revenue.MaxDiscountPct);
        }

        // Answers every lookup as the database does for a NULL column.
        private class NullColumnRoom : Room
        {
            public override object ExecScalar(string command, params IDbDataParameter[] cmdParams) { return DBNull.Value; }
        }

        // A NULL column in the database reads as null, and the null can be set back, not thrown on.
        [Fact]
        public void A_null_revenue_code_or_room_cost_center_reads_as_null()
        {
            var bo = new RevenueCategory();
            bo.DataSet = Schema("Revenuct", typeof(RevenueCategoryEntity).GetProperties().Where(p => p.DeclaringType == typeof(RevenueCategoryEntity))
                .Select(p => (p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType)).ToArray());
            var revenue = bo.NewEntity();
            revenue.GetDataRow()["rev_code"] = DBNull.Value;

            Assert.Null(revenue.rev_code);
            revenue.rev_code = revenue.rev_code;
            Assert.Null(revenue.rev_code);
            Assert.Null(new NullColumnRoom().GetCostCenterByRoom(4));
        }
    }
}
