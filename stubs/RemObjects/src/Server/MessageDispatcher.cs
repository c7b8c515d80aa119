// Stands in for the RemObjects SDK: the server side, dispatching a request message to a handler by "Interface.Method".
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace RemObjects.SDK.Server
{
    /// <summary>Answers one call: reads the request's values and writes the reply's.</summary>
    public delegate void MessageHandler(IMessage aRequest, IMessage aResponse);

    public class MessageDispatcher
    {
        private readonly Dictionary<string, MessageHandler> handlers = new Dictionary<string, MessageHandler>(StringComparer.Ordinal);

        /// <summary>Runs before every handler (e.g. to check the session); throwing refuses the call.</summary>
        public Action<IMessage> BeforeInvoke { get; set; }

        public void Register(string aInterfaceName, string aMethodName, MessageHandler aHandler)
        {
            handlers[aInterfaceName + "." + aMethodName] = aHandler;
        }

        public bool IsRegistered(string aInterfaceName, string aMethodName)
        {
            return handlers.ContainsKey(aInterfaceName + "." + aMethodName);
        }

        /// <summary>Reads a request from the stream and writes the reply (or the error) to the other.</summary>
        public void Dispatch(Stream aRequest, Stream aResponse)
        {
            IMessage reply = Dispatch(aRequest);
            reply.WriteToStream(aResponse);
        }

        public IMessage Dispatch(Stream aRequest)
        {
            XmlMessage request = new XmlMessage();
            IMessage response = request.CreateNew();
            try
            {
                request.ReadFromStream(aRequest);
                MessageHandler handler;
                if (!handlers.TryGetValue(request.InterfaceName + "." + request.MessageName, out handler))
                {
                    throw new Types.ServerException("Unknown method " + request.InterfaceName + "." + request.MessageName);
                }
                if (BeforeInvoke != null)
                {
                    BeforeInvoke(request);
                }
                response.InitializeResponseMessage(null, request.LibraryName, request.InterfaceName, request.MessageName);
                handler(request, response);
                response.FinalizeMessage();
            }
            catch (Exception ex)
            {
                response = request.CreateNew();
                response.InitializeResponseMessage(null, request.LibraryName, request.InterfaceName, request.MessageName);
                response.WriteException(ex);
            }
            return response;
        }
    }
}
