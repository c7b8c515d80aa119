/*
 * GET requests that list logon realm names as plain strings and log the session out.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/logon/realm-names")]
    public class GetRealmNamesRequest : IGet, IReturn<List<string>> 
    {
    }

    [Route("/auth/logout")]
    public class LogoutRequest : IGet, IReturnVoid
    {
    }
}
