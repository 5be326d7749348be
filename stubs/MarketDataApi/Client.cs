// Stand-in for the market-data API client library (not served by any registry): only the members
// that the project calls. A session talks to the stand-in server of Server.cs over TCP; requests,
// responses and events travel as XML frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Xml.Linq;

namespace Bloomberglp.Blpapi
{
    public class Name
    {
        private readonly string _name;

        public Name(string name)
        {
            _name = name;
        }

        public override string ToString() => _name;
    }

    public class CorrelationID
    {
    }

    public class SessionOptions
    {
        public string ServerHost { get; set; }

        public int ServerPort { get; set; }
    }

    /// <summary>
    /// An element with child elements is at once an array of them (its values) and a sequence of
    /// them (its named sub-elements); an element without children holds a single value.
    /// </summary>
    public class Element
    {
        internal readonly XElement Xml;

        internal Element(XElement xml)
        {
            Xml = xml;
        }

        public Name Name => new Name(Xml.Name.LocalName);

        public int NumElements => Xml.Elements().Count();

        public IEnumerable<Element> Elements => Xml.Elements().Select(x => new Element(x));

        public int NumValues => Xml.HasElements ? NumElements : Xml.Value.Length == 0 ? 0 : 1;

        public Element GetValueAsElement(int index) => new Element(Xml.Elements().ElementAt(index));

        public string GetValueAsString() => Xml.Value;

        public void SetValue(string value) => Xml.Value = value;

        public bool HasElement(string name) => Xml.Element(name) != null;

        public Element GetElement(string name)
        {
            return new Element(Xml.Element(name) ?? throw new KeyNotFoundException($"No element '{name}' in '{Name}'."));
        }

        public string GetElementAsString(string name) => GetElement(name).GetValueAsString();
    }

    public class Request
    {
        internal readonly XElement Xml;

        internal Request(string serviceName, string requestName)
        {
            Xml = new XElement("request", new XAttribute("service", serviceName), new XAttribute("name", requestName));
        }

        /// <summary>
        /// Adds the element on first use.
        /// </summary>
        public Element GetElement(string name)
        {
            var xml = Xml.Element(name);
            if (xml == null)
            {
                Xml.Add(xml = new XElement(name));
            }
            return new Element(xml);
        }
    }

    public class Service
    {
        private readonly string _name;

        internal Service(string name)
        {
            _name = name;
        }

        public Request CreateRequest(string name) => new Request(_name, name);
    }

    public class Message
    {
        internal Message(XElement xml)
        {
            AsElement = new Element(xml);
        }

        public Name MessageType => AsElement.Name;

        public Element AsElement { get; }

        public Element GetElement(string name) => AsElement.GetElement(name);

        public bool HasElement(Name name) => AsElement.HasElement(name.ToString());
    }

    public class Event : IEnumerable<Message>
    {
        public enum EventType
        {
            SESSION_STATUS,
            PARTIAL_RESPONSE,
            RESPONSE
        }

        private readonly List<Message> _messages;

        internal Event(EventType type, IEnumerable<XElement> messages)
        {
            Type = type;
            _messages = messages.Select(x => new Message(x)).ToList();
        }

        public EventType Type { get; }

        public IEnumerator<Message> GetEnumerator() => _messages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Session
    {
        private readonly SessionOptions _options;
        private TcpClient _client;
        private BinaryReader _reader;
        private BinaryWriter _writer;

        public Session(SessionOptions options)
        {
            _options = options;
        }

        /// <summary>
        /// False when nothing answers at the server's host and port.
        /// </summary>
        public bool Start()
        {
            try
            {
                _client = new TcpClient(_options.ServerHost, _options.ServerPort);
            }
            catch (SocketException)
            {
                return false;
            }
            _reader = new BinaryReader(_client.GetStream());
            _writer = new BinaryWriter(_client.GetStream());
            return true;
        }

        /// <summary>
        /// False when the server offers no such service.
        /// </summary>
        public bool OpenService(string name)
        {
            Wire.Write(_writer, new XElement("openService", new XAttribute("name", name ?? "")));
            return Wire.Read(_reader)?.Name == "serviceOpened";
        }

        public Service GetService(string name) => new Service(name);

        public void SendRequest(Request request, CorrelationID correlationId) => Wire.Write(_writer, request.Xml);

        /// <summary>
        /// The server's next event; once the connection has ended, a SESSION_STATUS event whose
        /// message is SessionTerminated.
        /// </summary>
        public Event NextEvent()
        {
            var frame = Wire.Read(_reader);
            if (frame == null)
            {
                return new Event(Event.EventType.SESSION_STATUS, new[] { new XElement("SessionTerminated") });
            }
            return new Event((Event.EventType)Enum.Parse(typeof(Event.EventType), (string)frame.Attribute("type")), frame.Elements());
        }

        public void Stop() => _client?.Close();
    }

    /// <summary>
    /// One frame is one XML element, written as a length-prefixed string.
    /// </summary>
    internal static class Wire
    {
        internal static void Write(BinaryWriter writer, XElement frame)
        {
            writer.Write(frame.ToString(SaveOptions.DisableFormatting));
            writer.Flush();
        }

        /// <summary>
        /// Null once the connection has ended.
        /// </summary>
        internal static XElement Read(BinaryReader reader)
        {
            try
            {
                return XElement.Parse(reader.ReadString());
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                return null;
            }
        }
    }
}
