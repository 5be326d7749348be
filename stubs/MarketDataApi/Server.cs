// Stand-in for the market-data server, which can't be had here. It answers the requests of the
// client in Client.cs from an XML data file (see data.xml):
//   mono MarketDataApi.exe <data.xml> [port]    listens on 127.0.0.1, port 8194 by default.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;

namespace Bloomberglp.Blpapi.StandIn
{
    /// <summary>
    /// Listens on the loopback address and, on a background thread, accepts connections, serving
    /// each on its own background thread until its frames run out. An openService frame is checked
    /// against the data file's service elements; any other frame is a request, answered with the
    /// messages of the first data entry whose name and attributes exactly match the request's name
    /// and child elements, each sent as its own event frame. Stop ends the accept loop.
    /// </summary>
    public class Server
    {
        public const int DefaultPort = 8194;

        private readonly XElement _data;
        private readonly TcpListener _listener;

        public Server(string dataFile, int port = DefaultPort)
        {
            _data = XElement.Load(dataFile);
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public static void Main(string[] args)
        {
            var server = new Server(args[0], args.Length > 1 ? int.Parse(args[1]) : DefaultPort);
            server.Start();
            Console.WriteLine($"Serving {args[0]} on {server._listener.LocalEndpoint}");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop() => _listener.Stop();

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                var reader = new BinaryReader(client.GetStream());
                var writer = new BinaryWriter(client.GetStream());
                XElement frame;
                while ((frame = Wire.Read(reader)) != null)
                {
                    if (frame.Name == "openService")
                    {
                        Wire.Write(writer, new XElement(FindService((string)frame.Attribute("name")) == null ? "serviceOpenFailure" : "serviceOpened"));
                    }
                    else
                    {
                        foreach (var eventFrame in Answer(frame))
                        {
                            Wire.Write(writer, eventFrame);
                        }
                    }
                }
            }
        }

        private XElement FindService(string name)
        {
            return _data.Elements("service").FirstOrDefault(s => (string)s.Attribute("name") == name);
        }

        /// <summary>
        /// The messages of the entry whose name and values all equal the request's, all but the
        /// last as partial responses; without such an entry, one response with a responseError.
        /// </summary>
        private IEnumerable<XElement> Answer(XElement request)
        {
            var values = request.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            var entry = FindService((string)request.Attribute("service"))?.Elements("request").FirstOrDefault(r =>
            {
                var wanted = r.Attributes().Where(a => a.Name != "name").ToList();
                return (string)r.Attribute("name") == (string)request.Attribute("name") && wanted.Count == values.Count
                    && wanted.All(a => values.TryGetValue(a.Name.LocalName, out var value) && value == a.Value);
            });
            var messages = entry?.Elements().ToList()
                ?? new List<XElement> { new XElement("errorResponse", new XElement("responseError", "No data for this request.")) };
            return messages.Select((m, i) => new XElement("event", new XAttribute("type", i < messages.Count - 1 ? "PARTIAL_RESPONSE" : "RESPONSE"), m));
        }
    }
}
