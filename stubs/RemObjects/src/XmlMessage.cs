// Stands in for the RemObjects SDK: the message, in the stand-in's own XML encoding of named values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using RemObjects.SDK.Types;

namespace RemObjects.SDK
{
    /// <summary>
    /// On the wire: &lt;message library=".." interface=".." method=".." session=".." kind="request|response|error"&gt;
    /// followed by the named values (see Serializer); an error reply holds
    /// &lt;error type="Exception.Type.FullName"&gt;message&lt;/error&gt;.
    /// </summary>
    public class XmlMessage : Serializer, IMessage
    {
        private const string RequestKind = "request";
        private const string ResponseKind = "response";
        private const string ErrorKind = "error";

        private XElement body = new XElement("message");
        private string kind = RequestKind;
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>();

        public XmlMessage()
        {
            ResetScope(body);
        }

        public string LibraryName { get; private set; }
        public string InterfaceName { get; private set; }
        public string MessageName { get; private set; }
        public string SessionID { get; set; }

        /// <summary>Attributes set for the calls made through this message (SetAttributes).</summary>
        public IDictionary<string, string> Attributes
        {
            get { return attributes; }
        }

        public IMessage CreateNew()
        {
            XmlMessage message = new XmlMessage();
            message.SessionID = SessionID;
            foreach (KeyValuePair<string, string> pair in attributes)
            {
                message.attributes[pair.Key] = pair.Value;
            }
            return message;
        }

        public void InitializeRequestMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName)
        {
            Initialize(RequestKind, aLibraryName, aInterfaceName, aMessageName);
        }

        public void InitializeResponseMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName)
        {
            Initialize(ResponseKind, aLibraryName, aInterfaceName, aMessageName);
        }

        private void Initialize(string aKind, string aLibraryName, string aInterfaceName, string aMessageName)
        {
            kind = aKind;
            LibraryName = aLibraryName;
            InterfaceName = aInterfaceName;
            MessageName = aMessageName;
            body = new XElement("message");
            ResetScope(body);
        }

        public void FinalizeMessage()
        {
            ResetScope(body);
        }

        public void Clear()
        {
            body = new XElement("message");
            ResetScope(body);
        }

        public void SetAttributes(IChannel aChannel, string[] aNames, string[] aValues)
        {
            for (int i = 0; i < aNames.Length && i < aValues.Length; i++)
            {
                attributes[aNames[i]] = aValues[i];
            }
        }

        public void ClearAttributes(IChannel aChannel)
        {
            attributes.Clear();
        }

        public void WriteToStream(Stream aStream)
        {
            XElement root = new XElement("message",
                new XAttribute("kind", kind),
                new XAttribute("library", LibraryName ?? ""),
                new XAttribute("interface", InterfaceName ?? ""),
                new XAttribute("method", MessageName ?? ""));
            if (!string.IsNullOrEmpty(SessionID))
            {
                root.Add(new XAttribute("session", SessionID));
            }
            root.Add(body.Nodes());

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.NewLineHandling = NewLineHandling.Entitize;
            settings.CloseOutput = false;
            using (XmlWriter writer = XmlWriter.Create(aStream, settings))
            {
                root.WriteTo(writer);
            }
        }

        public void ReadFromStream(Stream aStream)
        {
            XElement root = XElement.Load(aStream, LoadOptions.PreserveWhitespace);
            if (root.Name.LocalName != "message")
            {
                throw new ServerException("Not a message: <" + root.Name.LocalName + ">", false);
            }
            kind = (string)root.Attribute("kind") ?? RequestKind;
            LibraryName = (string)root.Attribute("library");
            InterfaceName = (string)root.Attribute("interface");
            MessageName = (string)root.Attribute("method");
            SessionID = (string)root.Attribute("session");
            body = root;
            ResetScope(body);
        }

        public void WriteException(Exception anException)
        {
            Exception inner = anException;
            while (inner is TargetInvocationException && inner.InnerException != null)
            {
                inner = inner.InnerException;
            }
            kind = ErrorKind;
            body = new XElement("message", new XElement("error", new XAttribute("type", inner.GetType().FullName), inner.Message));
            ResetScope(body);
        }

        /// <summary>
        /// The error an error reply carries, as the exception type the server named when this
        /// process knows it as a ServerException (e.g. a generated ERo... class), else as a
        /// ServerException; null for any other message.
        /// </summary>
        public Exception ReadException()
        {
            if (kind != ErrorKind)
            {
                return null;
            }
            XElement error = body.Element("error");
            string typeName = error != null ? (string)error.Attribute("type") : null;
            string text = error != null ? error.Value : "Unknown server error";

            Type type = FindServerExceptionType(typeName);
            if (type != null)
            {
                ConstructorInfo ctor = type.GetConstructor(new Type[] { typeof(string), typeof(bool) });
                if (ctor != null)
                {
                    return (Exception)ctor.Invoke(new object[] { text, true });
                }
            }
            return new ServerException(text, true);
        }

        private static Type FindServerExceptionType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(typeName, false);
                if (type != null && typeof(ServerException).IsAssignableFrom(type))
                {
                    return type;
                }
            }
            return null;
        }
    }
}
