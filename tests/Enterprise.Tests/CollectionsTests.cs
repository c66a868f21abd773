using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using Xunit;

// Tests swap process-wide settings (mmAppBase.AppSettingsMgr, the settings cache), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    public class CollectionsTests
    {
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
            Assert.True(list.ApplySort("Rank", ListSortDirection.Descending));
            Assert.Equal(new[] { 3, 2, 1 }, new[] { list[0].Rank, list[1].Rank, list[2].Rank });
            Assert.True(list.IsSorted);
            Assert.False(list.ApplySort("Missing", ListSortDirection.Ascending));
            Assert.False(new mmBindingList<Row>().ApplySort("Rank", ListSortDirection.Ascending));
        }

        [Fact]
        public void ExtractString_returns_text_between_delimiters()
        {
            Assert.Equal("body", mmUtils.ExtractString("<b>body</b>", "<b>", "</b>"));
            Assert.Equal("", mmUtils.ExtractString("no delimiters", "<b>", "</b>"));
        }
    }
}
