/*
 * One spam queue row for a recipient, keyed by QueueId and RecipientId, with message details and
 * the FilterName; QuerySpamQueueResponse lists these.
 */
using System;

namespace Solterix.Appliance.Api.Types
{
    public class SpamQueueItem
    {
        public string QueueId { get; set; }
        public long RecipientId { get; set; }
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        public string Recipient { get; set; }
        public string Subject { get; set; }
        public long Size { get; set; }
        public string FilterName { get; set; }
    }
}
