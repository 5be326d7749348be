using System;
using System.IO;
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
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
