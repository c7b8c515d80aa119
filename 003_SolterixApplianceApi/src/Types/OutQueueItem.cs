/*
 * One out-queue row per recipient with message details and the last delivery attempt's time and
 * result text; QueryOutQueueResponse returns a list of these.
 */
using System;

namespace Solterix.Appliance.Api.Types
{
    public class OutQueueItem
    {
        public string QueueId { get; set; }
        public long RecipientId { get; set; }
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        public string Recipient { get; set; }
        public string Subject { get; set; }
        public long Size { get; set; }
        public DateTime LastTry { get; set; }
        public string LastResult { get; set; }
    }
}
