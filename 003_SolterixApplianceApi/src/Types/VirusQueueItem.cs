/*
 * One virus queue row per recipient, with message details and the VirusName;
 * QueryVirusQueueResponse lists these.
 */
using System;

namespace Solterix.Appliance.Api.Types
{
    public class VirusQueueItem
    {
        public string QueueId { get; set; }
        public long RecipientId { get; set; }
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        public string Recipient { get; set; }
        public string Subject { get; set; }
        public long Size { get; set; }
        public string VirusName { get; set; }
    }
}
