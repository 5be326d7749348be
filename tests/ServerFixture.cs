using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Bloomberglp.Blpapi.StandIn;
using Xunit;

namespace FunctionBuilder.Tests
{
    /// <summary>
    /// Serves the shipped data file on the default port, which the FX lookups always use.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Server _server = new Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));

        public ServerFixture()
        {
            _server.Start();
        }

        public void Dispose() => _server.Stop();

        /// <summary>
        /// A port that nothing listens on.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
