/*
 * Posts a spam-queue search with QueryType and EmailAliases on top of the inherited grid fields;
 * no path parameter is bound.
 */
using System.Collections.Generic;
using Solterix.Appliance.Api.Types;
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/spamfinder/spam-queue/query")]
    public class QuerySpamQueueRequest : GridListRequest, IPost, IReturn<QuerySpamQueueResponse>
    {
        public int QueryType { get; set; }
        public List<string> EmailAliases { get; set; }
    }
}
