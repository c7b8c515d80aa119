/*
 * Summarises a message: date, subject, body kinds, message and reply IDs, addresses as arrays,
 * size, and its attachments, each an Attachment as declared below.
 */
using System;

namespace Solterix.Appliance.Api.Types
{
    public class MessageMetadata
    {
        /// <summary>
        /// Date is a DateTimeOffset, so an offset is kept, unlike the DateTime dates in the queue
        /// items.
        /// </summary>
        public DateTimeOffset Date { get; set; }
        public string Subject { get; set; }
        public bool HasHtmlBody { get; set; }
        public bool HasTextBody { get; set; }

        public string MessageId { get; set; }
        public string InReplyToId { get; set; }

        public string Sender { get; set; }
        public string[] Recipients { get; set; }
        public string[] CcRecipients { get; set; }

        public Attachment[] Attachments { get; set; }
        public long Size { get; set; }
    }

    public class Attachment
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string Filename { get; set; }
        public long Size { get; set; }
    }
}
