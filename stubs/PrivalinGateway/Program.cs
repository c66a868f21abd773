// Stand-in for the TransVault gateway servers: starts GatewayStandIn on 127.0.0.1 and prints the
// value for the client's PrivalinGlsUrl setting. Runs until stopped.
using System;
using System.Threading;

namespace PrivalinGateway.Stub
{
    static class Program
    {
        static void Main(string[] args)
        {
            GatewayStandIn gateway = new GatewayStandIn();
            gateway.Start(args.Length > 0 ? int.Parse(args[0]) : 0);
            Console.WriteLine("PrivalinGlsUrl=" + gateway.GlsUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
