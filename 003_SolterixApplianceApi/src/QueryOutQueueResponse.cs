/*
 * Grid result listing out-queue items, each with its last try and result.
 */
using Solterix.Appliance.Api.Types;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    public class QueryOutQueueResponse : GridListResponse
    {
        public List<OutQueueItem> Data { get; set; }
    }
}
