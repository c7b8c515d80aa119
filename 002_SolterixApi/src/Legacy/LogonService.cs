/*
 * Wraps the remote logon service in synchronous calls. Each call is reported to the client before
 * and after it runs, and any failure is routed to client.HandleException. A single shared instance
 * is created through GetInstance.
 */
namespace Solterix.Api.Legacy
{
    public class LogonService: SolterixService
    {
        private static object lockObj = new object();
        private static LogonService instance = null;

        private LogonService(SolterixClient client) : base(client)
        {
        }

        /// <summary>
        /// Returns the instance built for the first client passed in; later client arguments are
        /// not used.
        /// </summary>
        internal static LogonService GetInstance(SolterixClient client)
        {
            lock (lockObj)
            {
                if (instance == null)
                {
                 instance = new LogonService(client);
                }
            }
            return instance;
        }

        private ILogon Service
        {
            get
            {
              return GetService();
            }
        }

        private ILogon GetService()
        {
            return client.GetLogonService();
        }

        /// <summary>Get a list of available authentication realm names</summary>
        public void GetRealmNames(out string[] RealmNames)
        {
            // Stays null if the request fails and the exception is not rethrown.
            RealmNames = null;
            try
            {
                client.OnStartRequest("Logon", "GetRealmNames");
                Service.GetRealmNames(out RealmNames);
                client.OnEndRequest("Logon", "GetRealmNames");
            }
            catch (System.Exception e)
            {
                client.HandleException("Logon", "GetRealmNames", e);
            }
        }

        /// <summary>Attempts to logon with the provided credentials and realm</summary>
        public bool Authenticate(string Username, string Password, string Realm, out string SessionID, out long UserID)
        {
            // If the request fails and HandleException returns, the caller gets false, an empty
            // SessionID and UserID 0. These are the same values as a refused logon with no
            // session.
            bool Result = false;
            SessionID = string.Empty;
            UserID = 0;
            try
            {
                client.OnStartRequest("Logon", "Authenticate");
                Result = Service.Authenticate(Username, Password, Realm, out SessionID, out UserID);
                client.OnEndRequest("Logon", "Authenticate");
            }
            catch (System.Exception e)
            {
                client.HandleException("Logon", "Authenticate", e);
            }
            return Result;
        }
    }
}
