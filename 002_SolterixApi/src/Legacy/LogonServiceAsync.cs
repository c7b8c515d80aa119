/*
 * Wraps the remote logon service in calls that start a request and deliver results later through a
 * callback. The start is reported to the client on the calling thread. The end is reported inside
 * the completion delegate, after the result is read and before the callback runs. Failures are
 * written to the console and passed to client.HandleException, and on failure the callback is not
 * called.
 */
namespace Solterix.Api.Legacy
{
    public class LogonServiceAsync: SolterixService
    {
        private static object lockObj = new object();
        private static LogonServiceAsync instance = null;

        private LogonServiceAsync(SolterixClient client) : base(client)
        {
        }

        /// <summary>
        /// The first client given wins; each later call returns that same instance regardless of
        /// its argument.
        /// </summary>
        internal static LogonServiceAsync GetInstance(SolterixClient client)
        {
            lock (lockObj)
            {
                if (instance == null)
                {
                 instance = new LogonServiceAsync(client);
                }
            }
            return instance;
        }

        private Logon_AsyncProxy Service
        {
            get
            {
              return GetService();
            }
        }

        private Logon_AsyncProxy GetService()
        {
            return client.GetLogonAsyncProxy();
        }

        /// <summary>Get a list of available authentication realm names</summary>
        public void GetRealmNames(Logon_GetRealmNames_Result callback)
        {
            // Called outside the try, so an exception here reaches the caller directly.
            client.OnStartRequest("Logon", "GetRealmNames");
            try
            {
                // The completion delegate reads the proxy again through Service to end the call;
                // no state object is passed.
                Service.BeginGetRealmNames(delegate(System.IAsyncResult asyncResult)
                {
                    string[] RealmNames = null;
                    try
                    {
                        Service.EndGetRealmNames(asyncResult, out RealmNames);
                        client.OnEndRequest("Logon", "GetRealmNames");
                        if (callback != null)
                        {
                            callback(RealmNames);
                        }
                    }
                    catch (System.Exception x)
                    {
                        System.Console.WriteLine("!Exception in Method: GetRealmNames - {0}", x.Message);
                        client.HandleException("Logon", "GetRealmNames", x);
                    }
                }, null);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("!Exception in Method: GetRealmNames - {0}", e.Message);
                client.HandleException("Logon", "GetRealmNames", e);
            }
        }

        /// <summary>Attempts to logon with the provided credentials and realm</summary>
        public void Authenticate(string Username, string Password, string Realm, Logon_Authenticate_Result callback)
        {
            client.OnStartRequest("Logon", "Authenticate");
            try
            {
                Service.BeginAuthenticate(Username, Password, Realm, delegate(System.IAsyncResult asyncResult)
                {
                    // Local defaults for this completion only; they reach the callback only after
                    // EndAuthenticate returns normally.
                    System.Boolean Result = false;
                    string SessionID = string.Empty;
                    System.Int64 UserID = 0;
                    try
                    {
                        Result = Service.EndAuthenticate(asyncResult, out SessionID, out UserID);
                        client.OnEndRequest("Logon", "Authenticate");
                        if (callback != null)
                        {
                            // A false Result still arrives here as a normal completion. Only
                            // exceptions bypass the callback, and that includes exceptions raised
                            // inside the callback itself, which the catch below handles.
                            callback(Result, SessionID, UserID);
                        }
                    }
                    catch (System.Exception x)
                    {
                        System.Console.WriteLine("!Exception in Method: Authenticate - {0}", x.Message);
                        client.HandleException("Logon", "Authenticate", x);
                    }
                }, null);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("!Exception in Method: Authenticate - {0}", e.Message);
                client.HandleException("Logon", "Authenticate", e);
            }
        }
    }
}
