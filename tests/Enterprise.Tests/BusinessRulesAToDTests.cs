/*
 * Checks rules and behaviours of business objects from Adjustment through the card processors,
 * each against a hand-made data access object instead of a database. Several tests replace
 * mmAppBase's global Factory and DefaultDataAccessMode. For that reason the class joins a
 * collection that xUnit runs without parallelism, and each such test restores the globals in
 * finally. Nested subclasses override FillDataSet, SaveDataSet, ExecScalar or SendAndCommit to
 * feed fixed rows and capture what is saved or sent. Attached binds an entity to a CatalogItem
 * whose lookups return text built from the query. RuleCheck.BrokenProperties gives the property
 * names a rule set rejects, along with the save result.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using CardGateway.Stub;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Patterns;
using Synergy.Services.FirstData;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    // Tests that swap mmAppBase's factory or data access mode join this collection, which runs alone.
    [CollectionDefinition("Framework globals", DisableParallelization = true)]
    public class FrameworkGlobalsCollection { }

    /// <summary>
    /// Rules of the A-D business objects, on entities built as the program builds them.
    /// </summary>
    [Collection("Framework globals")]
    public class BusinessRulesAToDTests
    {
        public BusinessRulesAToDTests()
        {
            // A default factory is set only when none exists, and it is never put back, so later
            // tests see it too.
            if (mmAppBase.Factory == null) mmAppBase.Factory = new mmFactory();
        }

        [Fact]
        public void Adjustment_without_the_adjuster_breaks_the_required_rule()
        {
            var bo = new Adjustment();
            // Every other required field is filled, so the empty adj_by should be the only broken
            // one.
            var entity = new AdjustmentEntity { adj_by = "", adj_date = DateTime.Today, CostCenter = "01", item = "Chair", reason = "Broken", unit = "EA", quantity = 1, cost = 1, eveid = 1 };
            var broken = RuleCheck.BrokenProperties(bo.BusinessRuleObj, entity, out var result);
            Assert.Equal(mmSaveDataResult.RulesBroken, result);
            Assert.Contains("adj_by", broken);
        }

        // Credentials for the card processor, as the cost-center lookup returns them, with no server behind it.
        private class CredentialsDataAccess : mmDataAccessSql
        {
            /// <summary>
            /// This flag is static so the test can switch it after the processor exists. When true,
            /// the credentials table keeps its columns but gets no row.
            /// </summary>
            public static bool None;

            /// <summary>
            /// Whatever the command is, it answers with one credentials table, so no server is
            /// reached.
            /// </summary>
            public override void FillDataSet(DataSet ds, string command, string tableName, CommandType cmdType, IDbDataParameter[] dataParms, bool clearOnFill)
            {
                var table = ds.Tables.Add(tableName);
                table.Columns.Add("ClientId");
                table.Columns.Add("Password");
                table.Columns.Add("MerchantId");
                if (!None) table.Rows.Add("client", "secret", "merchant");
            }
        }

        private class CredentialsFactory : mmFactory
        {
            /// <summary>
            /// Every data access object asked of this factory is the credentials one, whatever
            /// class name is requested.
            /// </summary>
            public override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new CredentialsDataAccess(); }
        }

        [Theory]
        [InlineData("FirstData", "00:Do Not Honor", "First Data")]
        [InlineData("FirstDataRest", "00:Do Not Honor", "First Data")]
        [InlineData("OpenEdge", "2:DECLINED", "OpenEdge")]
        public void A_card_charge_through_the_chosen_processor_is_declined_by_default_and_approved_only_when_the_gateway_approves(string processor, string answer, string name)
        {
            // Both globals are saved here and restored in finally, whatever the outcome.
            var factory = mmAppBase.Factory;
            var mode = mmAppBase.DefaultDataAccessMode;
            mmAppBase.Factory = new CredentialsFactory();
            mmAppBase.DefaultDataAccessMode = mmDataAccessMode.WCF;
            using (var gateway = new CardGatewayStandIn())
            using (var settings = new TestSettings())
            {
                gateway.Start();
                // Points both processors' endpoints at the local gateway object, so no outside
                // service is called.
                settings.Values["OpenEdgeDirectPostUrl"] = gateway.OpenEdgeDirectPostUrl;
                settings.Values["FirstDataRestUrl"] = gateway.FirstDataRestUrl;
                try
                {
                    // GetProcessor picks the implementation by name; both First Data names are
                    // expected to give the same decline text.
                    var processing = new CreditCardProcessing(CardProcessingService.GetProcessor(processor));
                    var card = new DTCConnReturnValues
                    {
                        Action = CreditCardActionType.AUTHORIZEONLINE, DataSource = CreditCardDataSourceType.ECOM, NameOnCard = "Ann Lee",
                        AccountNumber = "4111111111111111", ExpirationDate = "12/30", CardType = "VISA", TransactionAmount = 25m
                    };
                    var eventEntity = new EventEntity { eveid = 7, cusid = 3, costcenter = "01" };
                    var message = processing.ProcessTransaction(card, eventEntity);
                    // Approval is still off, so the charge is declined. The message joins the
                    // event id with the processor's code and text, for example "00:Do Not Honor"
                    // for First Data.
                    Assert.Equal("Event ID 7 - Unable to process card: " + answer, message);

                    // Approval is switched on in both places at once. The static Service flag is
                    // reset in finally so later tests start out declined.
                    gateway.ApproveTransactions = Service.ApproveTransactions = true;
                    // The processor is called directly so its result can be read. An approval
                    // carries a code and a token in place of the card number, and the token keeps
                    // the last four digits.
                    var approved = CardProcessingService.GetProcessor(processor).ProcessTransaction(eventEntity, card);
                    Assert.True(approved.Success);
                    Assert.NotEmpty(approved.ApprovalCode);
                    Assert.True(approved.AccountNumberIsToken);
                    Assert.EndsWith("1111", approved.AccountNumber);

                    // With no credentials row, the message names the processor, the cost center
                    // and the source type whose credentials are missing.
                    CredentialsDataAccess.None = true;
                    Assert.Equal("Event ID 7 - Unable to process card: " + name + " processor credentials not set up for cost center: 01, source type: ECOM", processing.ProcessTransaction(card, eventEntity));
                }
                finally
                {
                    Service.ApproveTransactions = false;
                    // Reset so later tests get a credentials row again.
                    CredentialsDataAccess.None = false;
                    mmAppBase.Factory = factory;
                    mmAppBase.DefaultDataAccessMode = mode;
                }
            }
        }

        // The beverage as the database gives it, every column filled and its inventory unit given as
        // "EA" rather than a count; a save keeps the saved row.
        private class UnitTextBeverageData : BeverageDataAccess
        {
            /// <summary>
            /// The row handed to SaveDataSet, kept so the test can read the saved cost.
            /// </summary>
            public DataRow Saved;

            public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill)
            {
                var table = ds.Tables.Add(tableName);
                // Builds one column per writable property declared on BeverageEntity itself, with
                // nullable types unwrapped, so the entity maps onto the table.
                foreach (var p in typeof(BeverageEntity).GetProperties().Where(p => p.DeclaringType == typeof(BeverageEntity) && p.CanWrite))
                    table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                var row = table.NewRow();
                foreach (DataColumn c in table.Columns)
                    row[c] = c.DataType == typeof(string) ? "Cola" : c.DataType == typeof(DateTime) ? DateTime.Today : Convert.ChangeType(1, c.DataType);
                // The unit is overwritten with text after the numbers are filled; the cost update
                // is expected to save anyway.
                row["iunit"] = "EA";
                table.Rows.Add(row);
                // AcceptChanges marks the row unchanged, as a freshly loaded row would be.
                table.AcceptChanges();
            }

            public override int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter)
            {
                // Only the first row is kept, the one FillDataSet added; returning 1 reports one
                // row saved.
                Saved = ds.Tables[tableName].Rows[0];
                return 1;
            }
        }

        private class UnitTextBeverage : Beverage
        {
            /// <summary>
            /// One instance per beverage, so the test can read what that beverage saved.
            /// </summary>
            public readonly UnitTextBeverageData Data = new UnitTextBeverageData();
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return Data; }
        }

        [Fact]
        public void A_beverage_cost_update_saves_when_the_inventory_unit_is_not_a_number()
        {
            var beverage = new UnitTextBeverage();

            // Null is expected on success, and the saved row must then hold the new unit cost of
            // 24.
            Assert.Null(beverage.UpdateBeverageCost(1, 24m, "ann"));
            Assert.Equal(24m, beverage.Data.Saved["bev_ucos"]);
        }

        // Answers a stored-file query with no data, and any other lookup with a text naming its key
        // (the query's last word).
        private class LookupDataAccess : mmDataAccessSql
        {
            public override object ExecScalar(IDbCommand command)
            {
                // A query naming StoredFiles gets DBNull, meaning a stored file with no data. Any
                // other query gets "Text of " plus its last space-separated word, quotes included:
                // a query ending in 'WED' gives "Text of 'WED'".
                return command.CommandText.Contains("StoredFiles") ? (object)DBNull.Value : "Text of " + command.CommandText.Split(' ').Last();
            }
        }

        private class LookupCatalogItem : CatalogItem
        {
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new LookupDataAccess(); }
        }

        private static T Attached<T>(T entity) where T : mmBusinessEntity
        {
            // Binds the entity to a CatalogItem whose lookups go to LookupDataAccess instead of a
            // database.
            entity.SetBusinessObject(new LookupCatalogItem());
            return entity;
        }

        // A view bound to the photo reads it again on each notice; the cap stops an endless chain.
        private static int PhotoNotices(mmBusinessEntity entity, string property, Func<byte[]> read)
        {
            int notices = 0;
            // Each notice for the property reads it again, as a binding would. Re-reading stops
            // after the ninth notice, so a read that keeps announcing itself cannot loop forever.
            entity.PropertyChanged += (s, e) => { if (e.PropertyName == property && ++notices < 10) read(); };
            // This first read is what may raise the notice; the count of notices is returned.
            read();
            return notices;
        }

        [Fact]
        public void A_photo_whose_stored_file_has_no_data_is_announced_at_most_once_to_a_bound_view()
        {
            // All three entities point at stored file 12, which the lookup reports as having no
            // data.
            var catalog = Attached(new CatalogEntity { photoFk = 12 });
            var item = Attached(new CatalogItemEntity { PhotoSmallFk = 12 });
            var package = Attached(new EquipmentPackageEntity { PhotoFk = 12 });

            // More than one notice would mean each read announces the photo again.
            Assert.InRange(PhotoNotices(catalog, "Photograph", () => catalog.Photograph), 0, 1);
            Assert.InRange(PhotoNotices(item, "PhotoSmall", () => item.PhotoSmall), 0, 1);
            Assert.InRange(PhotoNotices(package, "Photograph", () => package.Photograph), 0, 1);
        }

        [Fact]
        public void A_looked_up_text_follows_a_new_key()
        {
            var package = Attached(new BeveragePackageEntity { evt_code = "WED" });
            var group = Attached(new CatalogGroupEntity { CatalogCategoryFk = 3 });
            // The first reads look up the text for the keys set at construction.
            Assert.Equal("Text of 'WED'", package.EventType);
            Assert.Equal("Text of 3", group.CatalogCategoryDescription);

            package.evt_code = "GALA";
            group.CatalogCategoryFk = 4;

            // A stale cached text would still give WED and 3; the new keys must be looked up
            // again.
            Assert.Equal("Text of 'GALA'", package.EventType);
            Assert.Equal("Text of 4", group.CatalogCategoryDescription);
        }

        // Keeps the transaction First Data would be sent and declines it.
        private class FirstDataCapture : FirstDataCreditCard
        {
            /// <summary>
            /// Holds the transaction that would have gone out, so its fields can be read after the
            /// call.
            /// </summary>
            public Transaction Sent;

            protected override TransactionResult SendAndCommit(Transaction transaction)
            {
                Sent = transaction;
                // Declines every charge with First Data's code and text, and nothing is sent over
                // a network.
                return new TransactionResult { EXact_Resp_Code = "00", Bank_Message = "Do Not Honor" };
            }
        }

        [Fact]
        public void A_first_data_charge_sends_its_amount_with_a_decimal_point_under_any_culture()
        {
            var factory = mmAppBase.Factory;
            var mode = mmAppBase.DefaultDataAccessMode;
            var culture = Thread.CurrentThread.CurrentCulture;
            mmAppBase.Factory = new CredentialsFactory();
            mmAppBase.DefaultDataAccessMode = mmDataAccessMode.WCF;
            // German culture writes 25.50 as "25,50", so any culture-bound formatting would show
            // up in the sent amount.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var processor = new FirstDataCapture();
                var card = new DTCConnReturnValues
                {
                    Action = CreditCardActionType.AUTHORIZEONLINE, DataSource = CreditCardDataSourceType.ECOM, NameOnCard = "Ann Lee",
                    AccountNumber = "4111111111111111", ExpirationDate = "12/30", CardType = "VISA", TransactionAmount = 25.50m
                };

                // The result is ignored; only the captured transaction matters.
                processor.ProcessTransaction(new EventEntity { eveid = 7, cusid = 3, costcenter = "01" }, card);

                // The amount has two decimals and a point, so 25.50m must go out as "25.50" under
                // any thread culture.
                Assert.Equal("25.50", processor.Sent.DollarAmount);
            }
            finally
            {
                // The culture and globals are restored even if the charge throws.
                Thread.CurrentThread.CurrentCulture = culture;
                mmAppBase.Factory = factory;
                mmAppBase.DefaultDataAccessMode = mode;
            }
        }
    }
}
