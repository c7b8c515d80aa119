/*
 * Grid result listing virus queue items, each carrying a VirusName.
 */
using Solterix.Appliance.Api.Types;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    public class QueryVirusQueueResponse : GridListResponse
    {
        public List<VirusQueueItem> Data { get; set; }
    }
}
