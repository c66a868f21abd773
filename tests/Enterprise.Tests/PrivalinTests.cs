using System;
using System.IO;
using System.Threading;
using PRIVALIN.TransVault.Controllers;
using PRIVALIN.TransVault.Models;
using PrivalinGateway.Stub;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Starts the gateway stand-in on 127.0.0.1 and one controller pointed at it by the
    /// PrivalinGlsUrl setting; waits until the controller has its lists from the gateway.
    /// </summary>
    public sealed class PrivalinGatewayFixture : IDisposable
    {
        readonly string _dataDir = Path.Combine(Path.GetTempPath(), "privalin-tests-" + Guid.NewGuid().ToString("N")) + "/";
        public GatewayStandIn Gateway { get; } = new GatewayStandIn();
        public TransVaultController Controller { get; }

        public PrivalinGatewayFixture()
        {
            // Mono puts LocalApplicationData here, so GLS.dat and the logs stay out of the home folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataDir);
            Gateway.Start();
            Environment.SetEnvironmentVariable("PrivalinGlsUrl", Gateway.GlsUrl);
            Controller = new TransVaultController("US");
            for (int i = 0; i < 50 && Controller.Set("CommandType", "Login") != 0; i++)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            Gateway.Dispose();
            try { Directory.Delete(_dataDir, true); } catch (IOException) { }
        }
    }

    public class PrivalinTests : IClassFixture<PrivalinGatewayFixture>
    {
        readonly TransVaultController _controller;

        public PrivalinTests(PrivalinGatewayFixture fixture)
        {
            _controller = fixture.Controller;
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
            Assert.Equal(0, _controller.Set("Region", "us"));
            Assert.Equal("US", _controller.Get("Region"));
        }

        [Fact]
        public void LoginThroughTheGatewayEndsWithLoginStatusTrue()
        {
            Assert.Equal(0, _controller.Set("CommandType", "Login"));
            _controller.Set("ClientId", "1001");
            _controller.Set("MasterKey", "2002");
            // A TV_ terminal drops the loaded core again at Logoff, so the other tests see no core.
            _controller.Set("TerminalId", "TV_TEST");
            try
            {
                Assert.Equal(0, _controller.Send());
                Assert.Equal("TRUE", _controller.Get("LoginStatus"));
            }
            finally
            {
                _controller.Set("CommandType", "Logoff");
                _controller.Send();
            }
        }
    }
}
