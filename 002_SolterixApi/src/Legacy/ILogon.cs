/*
 * Declares the remote logon service, which lists realm names and authenticates a user, returning a
 * session ID.
 */
namespace Solterix.Api.Legacy
{
    using System;

    public interface ILogon : RemObjects.SDK.IROService
    {
        void GetRealmNames(out String[] RealmNames);

        Boolean Authenticate(String Username, String Password, String Realm, out String SessionID, out Int64 UserID);
    }
}
