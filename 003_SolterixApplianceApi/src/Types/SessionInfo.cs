/*
 * Reports a session's state: whether it is authenticated, the user's id and name, a session id and
 * all of the user's addresses.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api.Types
{
    public class SessionInfo
    {
		public bool IsAuthenticated { get; set; }
		public long UserId { get; set; }
		public string Username { get; set; }
		public string RoSessionId { get; set; }
		public bool RwsOnly { get; set; }
		public List<string> AllUserAddresses { get; set; }
	}
}
