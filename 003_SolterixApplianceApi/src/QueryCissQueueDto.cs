/*
 * POST query of the CISS queue. It adds a query type and alias list to the inherited grid paging,
 * and the paged items come back with Total.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/spamfinder/ciss-queue/query")]
    public class QueryCissQueueRequest : GridListRequest, IPost, IReturn<QueryCissQueueResponse>
    {
        public int QueryType { get; set; }
        public List<string> EmailAliases { get; set; }
    }

    public class QueryCissQueueResponse : GridListResponse
    {
        public List<Types.CissQueueItem> Data { get; set; }
    }
}
