/*
 * Grid result listing spam queue items, each carrying a FilterName.
 */
using Solterix.Appliance.Api.Types;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    public class QuerySpamQueueResponse : GridListResponse
    {
        public List<SpamQueueItem> Data { get; set; }
    }
}
