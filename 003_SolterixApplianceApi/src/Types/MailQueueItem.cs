/*
 * One row of the mixed mail queue: QueueType and TransportType say where it sits, and it merges
 * the fields of the spam, virus and out-queue items.
 */
using System;

namespace Solterix.Appliance.Api.Types
{
    public class MailQueueItem
    {
        public string QueueId { get; set; }
        public QueueType QueueType { get; set; }
        public TransportType TransportType { get; set; }

        public long RecipientId { get; set; }
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        public string Recipient { get; set; }
        public string Subject { get; set; }
        public long Size { get; set; }
        public string FilterName { get; set; }

        public string VirusName { get; set; }

        /// <summary>
        /// LastTry and LastResult match the fields of the same name on OutQueueItem.
        /// </summary>
        public DateTime LastTry { get; set; }
        public string LastResult { get; set; }
    }
}
