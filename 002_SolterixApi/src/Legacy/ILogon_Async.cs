/*
 * The Begin/End form of ILogon. EndAuthenticate keeps the Boolean return value and also yields
 * SessionID and UserID through out parameters.
 */
namespace Solterix.Api.Legacy
{
    using System;
    using RemObjects.SDK;

    public interface ILogon_Async : IROService_Async, IROService
    {
        IAsyncResult BeginGetRealmNames(AsyncCallback __Callback, Object __UserData);

        void EndGetRealmNames(IAsyncResult __AsyncResult, out String[] RealmNames);

        IAsyncResult BeginAuthenticate(String Username, String Password, String Realm, AsyncCallback __Callback, Object __UserData);

        Boolean EndAuthenticate(IAsyncResult __AsyncResult, out String SessionID, out Int64 UserID);
    }
}
