using System;
using System.Reflection;
using log4net;

namespace Solterix.Api
{
    /// <summary>
    /// The one entry to the appliance: holds the client, logs on, and reports every failed remote
    /// call through OnException.
    /// </summary>
    public class ClientController
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static object lockObj = new object();
        private static ClientController instance = null;

        private readonly SolterixClient client;

        /// <summary>
        /// Raised (on the thread the call ended on) when a remote call fails.
        /// </summary>
        public event OnErrorHandler OnException;

        private ClientController()
        {
            client = new SolterixClient(this);
        }

        public static ClientController Instance
        {
            get
            {
                lock (lockObj)
                {
                    if (instance == null)
                    {
                        instance = new ClientController();
                    }
                }
                return instance;
            }
        }

        public SolterixClient Client
        {
            get { return client; }
        }

        /// <summary>
        /// Logs on to the appliance at url. On success the session takes the session id and user id
        /// the appliance hands out; the callback learns whether the credentials were accepted. A
        /// failed call reaches OnException instead.
        /// </summary>
        public void Authenticate(string url, string username, string password, string realm, OnAuthenticatedEventHandler callback)
        {
            client.Session.Reset();
            client.ApplianceUrl = url;

            client.LogonServiceAsync.Authenticate(username, password, realm, delegate(bool result, string sessionID, long userID)
            {
                if (result)
                {
                    client.Session.Start(sessionID, userID);
                }
                log.InfoFormat("Authentication of {0}@{1}: {2}", username, realm, result ? "accepted" : "refused");

                if (callback != null)
                {
                    callback(this, new AuthenticatedEventArgs(result));
                }
            });
        }

        /// <summary>
        /// A handler that an earlier handler removed (a view closed by the logoff a failure causes)
        /// is not called any more.
        /// </summary>
        internal void RaiseException(string service, string method, Exception exception)
        {
            OnErrorHandler handler = OnException;
            if (handler != null)
            {
                ExceptionEventArgs args = new ExceptionEventArgs(exception, service, method);
                foreach (OnErrorHandler subscriber in handler.GetInvocationList())
                {
                    OnErrorHandler current = OnException;
                    if (current != null && Array.IndexOf(current.GetInvocationList(), subscriber) >= 0)
                    {
                        subscriber(this, args);
                    }
                }
            }
        }
    }
}
