using System;
using System.Collections.Generic;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Rules of the A-D business objects, on entities built as the program builds them.
    /// </summary>
    public class SliceADTests
    {
        private static List<string> BrokenProperties<T>(mmBusinessRule rules, T entity, out mmSaveDataResult result)
        {
            result = rules.CheckRules(new mmBindingList<T>(new List<T> { entity }));
            var names = new List<string>();
            for (int i = 0; i < rules.ErrorProviderBrokenRuleCount; i++)
                names.Add(rules.GetErrorProviderRule(i).EntityPropertyName);
            return names;
        }

        [Fact]
        public void Adjustment_without_the_adjuster_breaks_the_required_rule()
        {
            var bo = new Adjustment();
            var entity = new AdjustmentEntity { adj_by = "", adj_date = DateTime.Today, CostCenter = "01", item = "Chair", reason = "Broken", unit = "EA", quantity = 1, cost = 1, eveid = 1 };
            var broken = BrokenProperties(bo.BusinessRuleObj, entity, out var result);
            Assert.Equal(mmSaveDataResult.RulesBroken, result);
            Assert.Contains("adj_by", broken);
        }

        [Theory]
        [InlineData(true, null, "EffectiveStart")]
        [InlineData(false, "10:00", "MondayEnd")]
        public void DeliverySchedule_needs_a_start_date_and_days_that_end_after_they_start(bool useDates, string mondayEnd, string brokenProperty)
        {
            var bo = new DeliverySchedule();
            var entity = new DeliveryScheduleEntity
            {
                Name = "Weekday", UseEffectveDates = useDates, EffectiveStart = null,
                MondayIsValid = true, MondayStart = TimeSpan.Parse("12:00"),
                MondayEnd = mondayEnd == null ? (TimeSpan?)TimeSpan.Parse("14:00") : TimeSpan.Parse(mondayEnd)
            };
            var broken = BrokenProperties(bo.BusinessRuleObj, entity, out var result);
            Assert.Equal(mmSaveDataResult.RulesBroken, result);
            Assert.Equal(new[] { brokenProperty }, broken);
        }

        [Fact]
        public void ChefProduction_refuses_a_negative_quantity()
        {
            var bo = new ChefProduction();
            var entity = new ChefProductionEntity { recid = 5, sfp_prddat = DateTime.Today, prod_qty = -1m };
            var broken = BrokenProperties(bo.BusinessRuleObj, entity, out var result);
            Assert.Equal(new[] { "prod_qty" }, broken);
        }
    }
}
