// Stands in for the mail appliance: the Logon service.
using System;
using System.Linq;

namespace ApplianceStandIn
{
    public partial class ApplianceServer
    {
        [RemoteCall("Logon", "GetRealmNames", Sessionless = true)]
        private void GetRealmNames(RemoteCall call)
        {
            call.Response.Write("RealmNames", Data.Logon.Realms.ToArray(), typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
        }

        /// <summary>Username and realm match without case, the password exactly; success opens a session.</summary>
        [RemoteCall("Logon", "Authenticate", Sessionless = true)]
        private void Authenticate(RemoteCall call)
        {
            string username = call.Request.ReadUtf8String("Username") ?? "";
            string password = call.Request.ReadUtf8String("Password") ?? "";
            string realm = call.Request.ReadUtf8String("Realm") ?? "";

            UserData user = Data.Core.Users.FirstOrDefault(u =>
                string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase)
                && string.Equals(u.Realm, realm, StringComparison.OrdinalIgnoreCase)
                && u.Password == password);

            call.Response.WriteBoolean("Result", user != null);
            call.Response.WriteUtf8String("SessionID", user != null ? CreateSession(user.ID) : "");
            call.Response.WriteInt64("UserID", user != null ? user.ID : 0);
        }
    }
}
