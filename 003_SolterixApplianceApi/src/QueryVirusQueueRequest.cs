/*
 * Searches the virus queue with the same QueryType and EmailAliases fields as the spam-queue
 * search, plus inherited grid fields.
 */
using ServiceStack;
using System.Collections.Generic;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/spamfinder/virus-queue/query")]
    public class QueryVirusQueueRequest : GridListRequest, IReturn<QueryVirusQueueResponse>
    {
        public int QueryType { get; set; }
        public List<string> EmailAliases { get; set; }
    }

}
