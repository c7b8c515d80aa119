/*
 * Grid result of mail queue items, each able to carry queue, filter and virus details.
 */
using Solterix.Appliance.Api.Types;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    public class QueryMailQueueResponse : GridListResponse
    {
        public List<MailQueueItem> Data { get; set; }
    }
}
