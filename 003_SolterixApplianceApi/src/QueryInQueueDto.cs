/*
 * POST query of one named in-queue. Queue fills the path placeholder. The inherited grid paging
 * applies, and items return with Total.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/mail-queue/{Queue}/in-queue/query")]
    public class QueryInQueueRequest : GridListRequest, IPost, IReturn<QueryInQueueResponse>
    {
        public string Queue { get; set; }
        public int QueryType { get; set; }
        public List<string> EmailAliases { get; set; }
    }

    public class QueryInQueueResponse : GridListResponse
    {
        public List<Types.InQueueItem> Data { get; set; }
    }
}
