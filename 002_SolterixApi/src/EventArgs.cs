using System;
using System.IO;

namespace Solterix.Api
{
    /// <summary>
    /// A failed remote call: the exception and the service and method it came from.
    /// </summary>
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(Exception exception, string service, string method)
        {
            Exception = exception;
            Service = service;
            Method = method;
        }

        public Exception Exception { get; private set; }
        public string Service { get; private set; }
        public string Method { get; private set; }
    }

    /// <summary>
    /// Outcome of a logon: Authenticated is false when the appliance refused the credentials.
    /// </summary>
    public class AuthenticatedEventArgs : EventArgs
    {
        public AuthenticatedEventArgs(bool authenticated)
        {
            Authenticated = authenticated;
        }

        public bool Authenticated { get; private set; }
    }

    /// <summary>
    /// A remote call starting or ending.
    /// </summary>
    public class RemoteRequestEventArgs : EventArgs
    {
        public RemoteRequestEventArgs(string service, string method, bool started)
        {
            Service = service;
            Method = method;
            Started = started;
        }

        public string Service { get; private set; }
        public string Method { get; private set; }
        public bool Started { get; private set; }
    }

    /// <summary>
    /// A request or reply stream on its way.
    /// </summary>
    public class StreamEventArgs : EventArgs
    {
        public StreamEventArgs(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }
    }

    /// <summary>
    /// Result of a connection check.
    /// </summary>
    public class CheckConnectionEventArgs : EventArgs
    {
        public CheckConnectionEventArgs(bool connected)
        {
            Connected = connected;
        }

        public bool Connected { get; private set; }
    }

    /// <summary>
    /// Whether a loading indicator should show.
    /// </summary>
    public class LoadingIndicatorEventArgs : EventArgs
    {
        public LoadingIndicatorEventArgs(bool visible)
        {
            Visible = visible;
        }

        public bool Visible { get; private set; }
    }
}
