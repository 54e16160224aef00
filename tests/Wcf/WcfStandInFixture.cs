using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Dalmevio.Stubs.WcfServers;

namespace Dalmevio.Tests.Wcf
{
    /// <summary>The stand-in Signal and Tachograph servers, in-process on free loopback ports.</summary>
    public sealed class WcfStandInFixture : IDisposable
    {
        private readonly List<ServiceHost> hosts;

        public WcfStandInFixture()
        {
            HttpBase = "http://127.0.0.1:" + freePort();
            TcpBase = "net.tcp://127.0.0.1:" + freePort();
            TachographStandIn tachograph;
            hosts = Program.Start(HttpBase, TcpBase, null, out tachograph);
            Tachograph = tachograph;
        }

        public string HttpBase { get; }
        public string TcpBase { get; }
        public TachographStandIn Tachograph { get; }

        private static int freePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            hosts.ForEach(h => h.Abort());
        }
    }
}
