// Stands in for the RemObjects SDK: an error the server raised, rebuilt on the client.
using System;

namespace RemObjects.SDK.Types
{
    [Serializable]
    public class ServerException : Exception
    {
        public ServerException()
        {
        }

        public ServerException(string aMessage) : base(aMessage)
        {
        }

        public ServerException(string aMessage, bool aFromServer) : base(aMessage)
        {
            FromServer = aFromServer;
        }

        /// <summary>True when the exception came back in a server's reply.</summary>
        public bool FromServer { get; private set; }
    }
}
