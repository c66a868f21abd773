/*
 * Checks Payment and Prospect rules on entities filled as the program fills them, OrderItem.Copy's
 * handling of the property bag, and MenuEquipment's count of equipment for a package. The settings
 * the code reads come from a TestSettings created for each test and disposed after it. Payment
 * gets a hand-built table bound with SetCurrentDataSet. MenuEquipment gets a data access object
 * that returns one fixed package row, so no database is used. Each rule case compares the whole
 * list of broken property names and the save result.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Patterns;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Rules of the F-P business objects (payments, prospects) on entities built as the program
    /// builds them, the order line copy that the sub-rental split relies on, and a menu's equipment
    /// needs.
    /// </summary>
    public class BusinessRulesFToPTests : IDisposable
    {
        /// <summary>
        /// New for each test; values written here are what the business objects read as settings.
        /// </summary>
        private readonly TestSettings _settings = new TestSettings();

        public void Dispose()
        {
            _settings.Dispose();
        }

        [Theory]
        [InlineData(42, null)]
        [InlineData(0, "paycusid")]
        public void A_card_payment_saves_with_no_bank_check_or_receipt_number_but_needs_its_customer(int customerPk, string brokenProperty)
        {
            var table = new DataSet().Tables.Add("Payment");
            // Text columns come first, then the typed ones; only the columns this payment uses are
            // built.
            foreach (var column in new[] { "payauthnum", "paybankname", "paycardname", "paycardnum", "paycardtype", "paychecknum", "paymethod", "payreceiptnum", "payusrfk" })
                table.Columns.Add(column, typeof(string));
            table.Columns.Add("pay_pk", typeof(int));
            table.Columns.Add("paycusid", typeof(int));
            table.Columns.Add("payamount", typeof(decimal));
            table.Columns.Add("paynotapplied", typeof(decimal));
            table.Columns.Add("paydate", typeof(DateTime));
            table.Columns.Add("paycardexpire", typeof(DateTime));
            var payment = new Payment();
            // Binds the object to the table so NewEntity works against it rather than a database.
            payment.SetCurrentDataSet(table.DataSet, "Payment", false, false, 0);

            // As CreditCardProcess.SavePayment fills it after an approved charge.
            var entity = payment.NewEntity();
            entity.payamount = 75.50m;
            entity.payauthnum = "A1B2";
            entity.paycardexpire = new DateTime(2027, 5, 31);
            entity.paycardname = "J SMITH";
            entity.paycardnum = "XXXXXXXXXXXX1111";
            entity.paycardtype = "VISA";
            // In the failing case the customer key is 0, which is expected to break paycusid and
            // nothing else.
            entity.paycusid = customerPk;
            entity.paymethod = "CREDIT CARD";
            entity.paynotapplied = 0;
            entity.payusrfk = "TEST";

            // Bank name, check number and receipt number stay unset, and a card payment must pass
            // without them.
            var broken = RuleCheck.BrokenProperties(payment.Rules, entity, out var result);

            if (brokenProperty == null)
            {
                Assert.Equal(mmSaveDataResult.RulesPassed, result);
                Assert.Empty(broken);
            }
            else
            {
                Assert.Equal(mmSaveDataResult.RulesBroken, result);
                // The whole list is compared, so any extra broken property fails the case.
                Assert.Equal(new[] { brokenProperty }, broken);
            }
        }

        [Theory]
        [InlineData("Yes", "prospect@example.com", new[] { "pro_city" })]
        [InlineData("No", "prospect@example.com", new string[0])]
        [InlineData("No", "not an address", new[] { "e_mail" })]
        public void A_prospect_needs_its_address_only_when_the_setting_asks_and_a_valid_email(string requireAddress, string email, string[] brokenProperties)
        {
            // The setting decides whether the address is required. With "Yes", pro_city is left
            // null and is the only broken field.
            _settings.Values["RequireProspectAddress"] = requireAddress;
            var entity = new ProspectEntity
            {
                an_budget = 1000m, call_back = DateTime.Today, e_mail = email, mailtype = "E", optout = false,
                pro_create = DateTime.Today, pro_cuser = "test", pro_date = DateTime.Today, pro_name = "Acme",
                pro_notes = "", pro_ophn = "5551234", pro_priort = "A", pro_refby = "Web", pro_rep = "Ann",
                pro_sper = "Bob", pro_status = "Open", pro_vtype = "Corporate", products = "", strategy = "",
                pro_adres1 = "1 Main St", pro_city = null, pro_st = "NY", pro_zip = "10001"
            };

            // The rules are built with a null argument and check the entity on its own.
            var broken = RuleCheck.BrokenProperties(new ProspectRules(null), entity, out var result);

            Assert.Equal(brokenProperties.Length == 0 ? mmSaveDataResult.RulesPassed : mmSaveDataResult.RulesBroken, result);
            // The names must come back exactly as listed; under "No", only e_mail breaks, and only
            // when the email text is invalid.
            Assert.Equal(brokenProperties, broken);
        }

        [Fact]
        public void A_copied_order_line_has_its_own_property_bag()
        {
            // The original's bag is a separate object that the copy must not share.
            var original = new OrderItem { ItemPk = 7, Quantity = 4, Price = 10m, PropertyBag = new EquipmentPropertyBag { Unit = "EA" } };

            // As EquipmentInventoryProcess.GetSubRentalOrderItem splits the excess into a sub-rental line.
            var copy = new OrderItem();
            // Copy fills the empty line from the original, bag included.
            copy.Copy(original);
            ((EquipmentPropertyBag)copy.PropertyBag).IsSubrental = true;

            Assert.Equal(7, copy.ItemPk);
            Assert.Equal("EA", copy.PropertyBag.Unit);
            // If Copy shared the bag, marking the copy as a sub-rental would mark the original as
            // well.
            Assert.False(((EquipmentPropertyBag)original.PropertyBag).IsSubrental);
        }

        // A menu's one package, for 100 guests, holds item 7 at -1, one per guest.
        private class PackageData : mmDataAccessSql
        {
            public override void FillDataSet(DataSet ds, string command, string tableName, CommandType cmdType, IDbDataParameter[] dataParms, bool clearOnFill)
            {
                var table = ds.Tables.Add(tableName);
                table.Columns.Add("pkggroup", typeof(string));
                table.Columns.Add("numguests", typeof(decimal));
                table.Columns.Add("equid", typeof(int));
                table.Columns.Add("equqty", typeof(decimal));
                // Whatever the query, one row comes back: group A for 100 guests, with item 7 at
                // -1.
                table.Rows.Add("A", 100m, 7, -1m);
            }
        }

        private class PackageMenuEquipment : MenuEquipment
        {
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new PackageData(); }
        }

        [Fact]
        public void A_per_guest_item_of_a_package_taken_twice_comes_to_the_guest_count()
        {
            // "No" keeps the default computation rather than the alternative one.
            _settings.Values["UseAlternativeComputeMenuEquipmentNeeds"] = "No";

            // For 200 guests, the 100-guest package is taken twice.
            var equipment = new PackageMenuEquipment().GetEquipment(1, 200);

            // The result is keyed by item id. At one per guest, item 7 must come to the guest
            // count of 200.
            Assert.Equal(200, equipment[7]);
        }
    }
}
