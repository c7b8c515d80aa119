/*
 * Posts an out-queue search; the {Queue} path segment fills Queue, while QueryType and
 * EmailAliases narrow the search alongside the inherited grid fields.
 */
using ServiceStack;
using System.Collections.Generic;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/mail-queue/{Queue}/out-queue/query")]
    public class QueryOutQueueRequest : GridListRequest, IPost, IReturn<QueryOutQueueResponse>
    {
        public string Queue { get; set; }
        public int QueryType { get; set; }
        public List<string> EmailAliases { get; set; }
    }
}
