/*
 * Drives the TransVault controller against a GatewayStandIn gateway. One fixture starts the
 * gateway, points the controller at it and sends its files to a temporary folder, and all tests in
 * the class share that controller and gateway. The login and the loaded core live on the shared
 * controller, so every test that logs in logs off again in a finally block. The last test swaps
 * the global factory and data access mode so the token card gets its credentials from memory, and
 * restores both afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Patterns;
using PRIVALIN.TransVault.Controllers;
using PRIVALIN.TransVault.Models;
using PrivalinGateway.Stub;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Starts the gateway stand-in on 127.0.0.1 and one controller pointed at it by the
    /// PrivalinGlsUrl setting; waits until the controller has its lists from the gateway.
    /// </summary>
    public sealed class PrivalinGatewayFixture : IDisposable
    {
        /// <summary>
        /// A new Guid in N form gives each fixture its own folder, which Dispose deletes with
        /// everything in it.
        /// </summary>
        readonly string _dataDir = Path.Combine(Path.GetTempPath(), "privalin-tests-" + Guid.NewGuid().ToString("N")) + "/";
        public GatewayStandIn Gateway { get; } = new GatewayStandIn();
        public TransVaultController Controller { get; }

        public PrivalinGatewayFixture()
        {
            // Mono puts LocalApplicationData here, so GLS.dat and the logs stay out of the home folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataDir);
            Gateway.Start();
            // Set before the controller is created, so the setting is already in place when the
            // controller is built.
            Environment.SetEnvironmentVariable("PrivalinGlsUrl", Gateway.GlsUrl);
            Controller = new TransVaultController("US");
            // Retries up to 50 times at 100 ms, about 5 seconds, stopping at the first Success. If
            // Success never comes, the fixture is built anyway and the tests that need the gateway
            // fail later.
            for (int i = 0; i < 50 && Controller.Set("CommandType", "Login") != (int)OperationResultType.Success; i++)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            Gateway.Dispose();
            // Only IOException is swallowed, so a folder still in use does not fail disposal,
            // while other errors still surface.
            try { Directory.Delete(_dataDir, true); } catch (IOException) { }
        }
    }

    public class PrivalinTests : IClassFixture<PrivalinGatewayFixture>
    {
        readonly TransVaultController _controller;
        readonly GatewayStandIn _gateway;

        public PrivalinTests(PrivalinGatewayFixture fixture)
        {
            _controller = fixture.Controller;
            _gateway = fixture.Gateway;
        }

        /// <summary>
        /// ClientId and MasterKey carry the same values that CredentialsDataAccess returns as the
        /// cost center's credentials. Returns the result code from Send.
        /// </summary>
        int LogIn()
        {
            _controller.Set("CommandType", "Login");
            _controller.Set("ClientId", "1001");
            _controller.Set("MasterKey", "2002");
            _controller.Set("TerminalId", "TV_TEST");
            return _controller.Send();
        }

        // A TV_ terminal drops the loaded core again at Logoff, so the other tests see no core.
        void LogOff()
        {
            _controller.Set("TerminalId", "TV_TEST");
            _controller.Set("CommandType", "Logoff");
            _controller.Send();
        }

        [Theory]
        [InlineData("LoginStatus", "TRUE", OperationResultType.PropertyIsReadOnly)]
        [InlineData("NoSuchProperty", "1", OperationResultType.PropertyNotDefined)]
        [InlineData("CommandType", "Teleport", OperationResultType.InvalidCommandType)]
        public void SetRefusesReadOnlyAndUnknownPropertiesAndUnknownCommands(string property, string value, OperationResultType expected)
        {
            Assert.Equal((int)expected, _controller.Set(property, value));
        }

        [Fact]
        public void SetRegionStoresTheRegionCodeTheGatewayListsIt()
        {
            // The lowercase code is accepted and is read back in upper case.
            Assert.Equal((int)OperationResultType.Success, _controller.Set("Region", "us"));
            Assert.Equal("US", _controller.Get("Region"));
        }

        [Fact]
        public void LoginThroughTheGatewayEndsWithLoginStatusTrue()
        {
            Assert.Equal((int)OperationResultType.Success, _controller.Set("CommandType", "Login"));
            _controller.Set("ClientId", "1001");
            _controller.Set("MasterKey", "2002");
            // A TV_ terminal drops the loaded core again at Logoff, so the other tests see no core.
            _controller.Set("TerminalId", "TV_TEST");
            try
            {
                Assert.Equal((int)OperationResultType.Success, _controller.Send());
                Assert.Equal("TRUE", _controller.Get("LoginStatus"));
                // The string form of Send answers with name,value; pairs, and here it reports
                // LoginStatus TRUE.
                Assert.Contains("LoginStatus,TRUE;", _controller.Send(",;TerminalId,TV_TEST;"));
            }
            finally
            {
                // Logging off in finally keeps the shared controller from staying logged in when
                // an assertion fails.
                _controller.Set("CommandType", "Logoff");
                _controller.Send();
            }
        }

        [Fact]
        public void TheSecondLoginLoadsTheCoreTheFirstWroteToDisk()
        {
            try
            {
                LogIn();
                LogOff();
                // The count taken after the first login includes any core handed out for it, so a
                // second fetch from the gateway would raise it.
                int handedOut = _gateway.CoresHandedOut;
                Assert.Equal((int)OperationResultType.Success, LogIn());
                Assert.Equal(handedOut, _gateway.CoresHandedOut);
            }
            finally
            {
                LogOff();
            }
        }

        [Fact]
        public void AChargeSentAsyncIsDeclinedAndRaisesTheCompletionEvent()
        {
            string command = null;
            int result = -1;
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler records the command type and the result, then releases the waiting test.
            // It runs on whatever thread raises the event.
            TransVaultEventHandler handler = (guid, commandType, returnValue) => { command = commandType; result = returnValue; done.Set(); };
            _controller.TransVaultEvent += handler;
            try
            {
                Assert.Equal((int)OperationResultType.Success, LogIn());
                _controller.Set("CommandType", "PaymentScheduling");
                _controller.Set("TransactionType", "ChargeCreditCardNow");
                _controller.Set("TransactionAmount", "12.50");
                _controller.SendAsync();
                // Waits at most 10 seconds, so a missing event fails the test instead of hanging
                // it.
                Assert.True(done.WaitOne(10000));
                Assert.Equal("PaymentScheduling", command);
                Assert.Equal((int)OperationResultType.UnableToExecuteCommand, result);
                Assert.Equal("05", _controller.Get("ResponseCode"));
            }
            finally
            {
                // Unsubscribing keeps this handler from firing for later tests that share the
                // controller.
                _controller.TransVaultEvent -= handler;
                LogOff();
            }
        }

        // The cost center's TransVault credentials, as the billing lookup returns them, with no server behind it.
        class CredentialsDataAccess : mmDataAccessSql
        {
            /// <summary>
            /// Ignores the command text and parameters and always returns one row, with credentials
            /// 1001 and 2002 typed as int. Tables.Add throws if the DataSet already has a table by
            /// this name.
            /// </summary>
            public override void FillDataSet(DataSet ds, string command, string tableName, CommandType cmdType, IDbDataParameter[] dataParms, bool clearOnFill)
            {
                DataTable table = ds.Tables.Add(tableName);
                table.Columns.Add("set_crid", typeof(int));
                table.Columns.Add("set_crpwd", typeof(int));
                table.Rows.Add(1001, 2002);
            }
        }

        class CredentialsFactory : mmFactory
        {
            public override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new CredentialsDataAccess(); }
        }

        [Fact]
        public void ADeclinedPreAuthorizationThroughTheTokenCardIsNotSuccessful()
        {
            // Both globals are saved here and restored in finally, because other tests in the
            // process read them.
            mmFactory factory = mmAppBase.Factory;
            mmDataAccessMode mode = mmAppBase.DefaultDataAccessMode;
            mmAppBase.Factory = new CredentialsFactory();
            mmAppBase.DefaultDataAccessMode = mmDataAccessMode.WCF;
            try
            {
                DTCConnReturnValues card = new DTCConnReturnValues
                {
                    Action = CreditCardActionType.PRE_AUTHORIZATION, DataSource = CreditCardDataSourceType.ECOM, NameOnCard = "Ann Lee",
                    AccountNumber = "4111111111111111", ExpirationDate = "12/30", CCV = "123"
                };
                DTCConnReturnValues result = new PrivalinCorpTokenCreditCard().ProcessTransaction(new EventEntity { costcenter = "01" }, card);
                Assert.False(result.Success);
                // A declined pre-authorization leaves AccountNumber empty rather than echoing the
                // card number that was sent.
                Assert.Equal("", result.AccountNumber);
            }
            finally
            {
                mmAppBase.Factory = factory;
                mmAppBase.DefaultDataAccessMode = mode;
                LogOff();
            }
        }
    }
}
