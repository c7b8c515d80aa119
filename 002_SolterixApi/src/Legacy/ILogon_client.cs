/*
 * Logon callback shapes: authenticate yields a flag, a session id and a user id, and the realm
 * lookup yields names.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
    public delegate void Logon_Authenticate_Result(Boolean Result, String SessionID, Int64 UserID);
    
    public delegate void Logon_GetRealmNames_Result(String[] RealmNames);
}
