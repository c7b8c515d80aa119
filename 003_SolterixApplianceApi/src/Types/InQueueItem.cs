/*
 * One inbound queue row for a recipient: queue and recipient IDs, date, sender, recipient and
 * size, but no subject.
 */
using System;

namespace Solterix.Appliance.Api.Types
{
    public class InQueueItem
    {
        public string QueueId { get; set; }
        public long RecipientId { get; set; }
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        public string Recipient { get; set; }
        public long Size { get; set; }
    }
}
