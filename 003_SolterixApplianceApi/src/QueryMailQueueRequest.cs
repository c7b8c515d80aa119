/*
 * POST query of the mail queue, filtered by queue type, transport type, query field and email
 * aliases, on top of the inherited grid paging.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/mail-queue/query")]
    public class QueryMailQueueRequest : GridListRequest, IPost, IReturn<QueryMailQueueResponse>
    {
        public QueueType QueueType { get; set; }
        public TransportType TransportType { get; set; }
        public QueryField QueryField { get; set; }
        public List<string> EmailAliases { get; set; }
    }
}
