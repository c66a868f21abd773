/*
 * Checks business jobs through their public entry points: card encryption keyed by a setting, the
 * card form's expiration date, the licence constructors, email sending, address verification, the
 * sales and payments exports, and per-person price rounding. Each test writes the settings it
 * needs into the TestSettings held by the class. xUnit builds and disposes one instance per test,
 * so those values last for a single test. The network tests follow one order. They open a loopback
 * listener first, point the settings at its port, and run the job. Then they wait a bounded time
 * on both sides before reading what the listener received.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Synergy.WebData.Business;
using Synergy.WebData.Business.AddressVerification;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Business layer jobs: card number encryption, the licence check, email, address verification,
    /// the accounting exports and per-person price rounding. Email and address verification talk to listeners on 127.0.0.1 that the
    /// tests start and stop themselves.
    /// </summary>
    public class BusinessJobsTests : IDisposable
    {
        /// <summary>
        /// One instance per test. Tests write into its Values before calling the code under test.
        /// </summary>
        private readonly TestSettings _settings = new TestSettings();

        /// <summary>
        /// xUnit calls Dispose after each test, which passes the disposal on to the settings.
        /// </summary>
        public void Dispose()
        {
            _settings.Dispose();
        }

        /// <summary>
        /// A bounded wait, so a job or listener that never finishes fails its assertion instead of
        /// hanging the run. It returns false on timeout.
        /// </summary>
        private static bool Finished(Task task) => task.Wait(TimeSpan.FromSeconds(20));

        [Fact]
        public void A_card_number_comes_back_with_its_key_and_not_with_another()
        {
            // The test relies on the key setting being read at each call. After it changes,
            // decrypting the same bytes must either throw or yield something other than the card
            // number.
            _settings.Values["EncryptionKey"] = "first passphrase";
            var utility = new Utility();
            byte[] stored = utility.EncryptCreditCard("4111111111111111");
            Assert.Equal("4111111111111111", utility.DecryptCreditCard(stored));

            _settings.Values["EncryptionKey"] = "second passphrase";
            string other;
            // A wrong key may surface as a cryptographic failure or as garbled text. Both count as
            // not recovering the number, so the exception is turned into null.
            try { other = utility.DecryptCreditCard(stored); }
            catch (CryptographicException) { other = null; }
            Assert.NotEqual("4111111111111111", other);
        }

        [Fact]
        public void A_card_form_shows_its_expiration_date_before_and_after_a_year_is_chosen()
        {
            // Null is passed for the constructor's argument. Before any value is set, the property
            // reads as four zeros; afterwards it returns exactly the text assigned.
            var processing = new CreditCardProcessing(null);
            Assert.Equal("0000", processing.ExpirationDate);
            processing.ExpirationDate = "0527";
            Assert.Equal("0527", processing.ExpirationDate);
        }

        // Neither the public key file nor the database's licence setting is in place.
        [Fact]
        public void The_licence_refuses_without_a_key()
        {
            // Both constructors, with and without a name, must throw ApplicationException when no
            // key is available.
            Assert.Throws<ApplicationException>(() => new License());
            Assert.Throws<ApplicationException>(() => new License("Synergy"));
        }

        // A one-message SMTP sink: answers the dialogue and gives back the commands and data it got.
        private static Task<string> SmtpSink(TcpListener listener) => Task.Run(() =>
        {
            // Accepts exactly one connection, so each test using the sink sends one message over
            // one session.
            using (var client = listener.AcceptTcpClient())
            {
                // A ten-second read timeout keeps a stalled client from blocking the task forever.
                // The timeout throws, which faults the task and fails the test.
                client.ReceiveTimeout = 10000;
                var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                // SMTP lines end in CRLF, and each reply must leave at once for the client to go
                // on, hence AutoFlush and the explicit NewLine.
                var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                var got = new StringBuilder();
                // The greeting goes first because the client waits for it before sending its first
                // command.
                writer.WriteLine("220 sink");
                // Every command up to QUIT is recorded and answered 250. The sink does not
                // interpret EHLO, MAIL or RCPT; it only accepts them.
                for (var line = reader.ReadLine(); line != null && !line.StartsWith("QUIT"); line = reader.ReadLine())
                {
                    got.AppendLine(line);
                    // After DATA, the message text is recorded up to the lone dot that ends it, so
                    // headers and body land in the log. The dot itself is left out, and the 250
                    // below acknowledges the whole message.
                    if (line.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 go on");
                        while ((line = reader.ReadLine()) != null && line != ".") got.AppendLine(line);
                    }
                    writer.WriteLine("250 ok");
                }
                // Answers QUIT before the recorded dialogue is returned as the task's result.
                writer.WriteLine("221 bye");
                return got.ToString();
            }
        });

        [Fact]
        public void An_email_from_an_event_template_reaches_the_smtp_server()
        {
            // Port 0 lets the operating system pick a free port, which is read back from
            // LocalEndpoint for the settings.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // The sink starts before the send, so an accept is already pending when the client
                // connects.
                var sink = SmtpSink(listener);
                _settings.Values["EmailServer"] = "127.0.0.1";
                _settings.Values["EmailServerPort"] = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                _settings.Values["CompanyEmail"] = "office@example.com";
                // The customer name ends in a space, and the expected body shows the substitution
                // trimming it.
                var evt = new EventEntity { eveid = 42, cus_name = "Ann Smith ", eve_text = "Spring gala" };
                // The substitution is expected to replace [[EventId]] with eveid, [[EventName]]
                // with eve_text and [[CustomerName]] with the trimmed cus_name. An unknown token
                // such as [[Unknown]] is left as it is.
                var message = new EmailMessage
                {
                    ToAddresses = "ann@example.com;bob@example.com",
                    Subject = Utility.MakeEventEmailSubstitutions("Event [[EventId]]: [[EventName]]", evt),
                    MessageBody = Utility.MakeEventEmailSubstitutions("Dear [[CustomerName]], thank you. [[Unknown]]", evt)
                };

                // SendEmail reports failure by returning false with the reason in Error, which
                // becomes the assertion message.
                using (var helper = new EmailHelper())
                    Assert.True(helper.SendEmail(message), helper.Error);

                // Waits for the sink to end the dialogue before reading Result, so the log is
                // complete.
                Assert.True(Finished(sink));
                // The sender comes from CompanyEmail, and each semicolon-separated recipient gets
                // its own RCPT TO.
                Assert.Contains("MAIL FROM:<office@example.com>", sink.Result);
                Assert.Contains("RCPT TO:<ann@example.com>", sink.Result);
                Assert.Contains("RCPT TO:<bob@example.com>", sink.Result);
                Assert.Contains("Subject: Event 42: Spring gala", sink.Result);
                Assert.Contains("Dear Ann Smith, thank you. [[Unknown]]", sink.Result);
            }
            finally
            {
                // Stopping the listener frees the port even when an assertion fails.
                listener.Stop();
            }
        }

        [Fact]
        public void An_address_is_verified_by_the_address_service()
        {
            // A TcpListener on port 0 finds a free port. It is released at once so HttpListener
            // can register a prefix on it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/verify/";
            probe.Stop();
            var http = new HttpListener();
            http.Prefixes.Add(url);
            http.Start();
            try
            {
                // Answers the first request with a fixed verified JSON result. It hands back the
                // query string's query value and the Auth-Token header, joined by a bar, for the
                // assertions.
                var served = http.GetContextAsync().ContinueWith(t =>
                {
                    var answer = Encoding.UTF8.GetBytes("{\"verifylevel\":\"Verified\",\"count\":\"1\",\"results\":[{\"text\":\"1 MAIN ST, SPRINGFIELD IL 62701-1234\"}]}");
                    t.Result.Response.ContentType = "application/json";
                    t.Result.Response.OutputStream.Write(answer, 0, answer.Length);
                    t.Result.Response.Close();
                    return t.Result.Request.QueryString["query"] + "|" + t.Result.Request.Headers["Auth-Token"];
                });
                // The URL setting points the verifier at the local listener.
                _settings.Values["ExperianAddressUrl"] = url;
                var address = new AddressModel { Address1 = "1 Main St", City = "Springfield", State = "IL", PostalCode = "62701" };

                // The expected query shows GetEncodedAddress joining the parts with ", ". The
                // empty Address2 leaves the ", ," pair, and state and postal code are separated by
                // a space.
                var verify = new ExperianAddressVerification("token-1").ValidateAsync(ExperianAddressVerification.GetEncodedAddress(address));

                // Both tasks must finish: verify for the parsed answer, served for what the server
                // received.
                Assert.True(Finished(verify) && Finished(served));
                // The token given to the constructor travels as the Auth-Token header.
                Assert.Equal("1 Main St, , Springfield, IL 62701|token-1", served.Result);
                Assert.Null(verify.Result.Error);
                // verifylevel maps to Level, and each results entry's text maps to Address.
                Assert.Equal("Verified", verify.Result.Level);
                Assert.Equal("1 MAIN ST, SPRINGFIELD IL 62701-1234", verify.Result.Results.Single().Address);
            }
            finally
            {
                // Close releases the prefix even when an assertion fails.
                http.Close();
            }
        }

        // The file is written before the events are marked as exported, which needs the database (none here).
        [Fact]
        public void A_sales_export_writes_the_header_and_the_event_lines()
        {
            // A unique temporary folder keeps runs apart. The finally block deletes it with its
            // contents.
            var folder = Path.Combine(Path.GetTempPath(), "halls-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var invoiced = new DateTime(2024, 5, 1);
                var sales = new List<HallsSales>
                {
                    new HallsSales { EventID = 42, ItemType = "Food", Amount = 100m, AddlSalesTax = 8m, CustomerID = 7, CusName = "Ann, Smith", EventName = "Gala", InvoiceDate = invoiced },
                    new HallsSales { EventID = 42, ItemType = "Bar", Amount = 50m, CustomerID = 7, CusName = "Ann, Smith", EventName = "Gala", InvoiceDate = invoiced }
                };
                var export = new HallsExportProcess(new EventBilling(), new Event(), folder, true);

                // The throw is asserted so the test can then inspect the file left behind.
                Assert.Throws<InvalidOperationException>(() => export.ExportSalesData(sales, 42));

                // Exactly one file must exist, named from HallsSales_ and the event id 42.
                var file = Directory.GetFiles(folder).Single();
                Assert.StartsWith(Path.Combine(folder, "HallsSales_42"), file);
                var lines = File.ReadAllLines(file);
                // One header line plus one line per sale.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("EventID,Item Type,Amount,Addl Sales Tax,CustomerID,", lines[0]);
                // Text fields are quoted, so the comma in the customer name stays inside one
                // field. Unset text fields appear as "", and 100m prints as 100.
                Assert.StartsWith("42,\"Food\",100,8,7,\"\",\"Ann, Smith\",\"\",\"Gala\",", lines[1]);
                // The invoice date is written in the current culture's short date form, matching
                // {0:d}.
                Assert.Contains(string.Format(",{0:d},,", invoiced), lines[1]);
                // An unset AddlSalesTax prints as 0.
                Assert.StartsWith("42,\"Bar\",50,0,7,", lines[2]);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void A_payments_export_whose_file_cannot_be_written_reports_the_failure()
        {
            // The folder is never created, so the export cannot write its file.
            var folder = Path.Combine(Path.GetTempPath(), "halls-" + Guid.NewGuid().ToString("N"));
            var payments = new List<HallsReceivedPayments> { new HallsReceivedPayments { cus_name = "Ann Smith", cusid = 7, eveid = 42, evb_amount = 100m, evb_method = "CHECK" } };

            var result = new HallsExportProcess(new EventBilling(), new Event(), folder, true).ExportCashReceiptsData(payments, 42);

            // The failure arrives through Success and Message rather than as an exception.
            Assert.False(result.Success);
            Assert.StartsWith("Unable to write Payments Export File.", result.Message);
        }

        [Fact]
        public void A_per_person_price_set_to_round_up_to_the_dollar_goes_up()
        {
            _settings.Values["PriceRoundingStrategy"] = "RoundUpToDollar";
            // Under RoundUpToDollar, 12.40 becomes 13, where ordinary rounding would give 12.
            Assert.Equal(13m, EventRevenuePerPersonPricingProcess.RoundPerPerson(12.40m));
        }
    }
}
