// Stand-in for the OpenEdge and First Data REST card gateways: starts CardGatewayStandIn on
// 127.0.0.1 and prints the setting lines that point the processors at it. Runs until stopped.
using System;
using System.Threading;

namespace CardGateway.Stub
{
    static class Program
    {
        static void Main(string[] args)
        {
            CardGatewayStandIn gateway = new CardGatewayStandIn();
            gateway.Start(args.Length > 0 ? int.Parse(args[0]) : 0);
            Console.WriteLine("OpenEdgeDirectPostUrl=" + gateway.OpenEdgeDirectPostUrl);
            Console.WriteLine("FirstDataRestUrl=" + gateway.FirstDataRestUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
