// Stands in for the mail appliance: the Spamfinder data (spam and CISS queues, their messages, the users' filter lists).
using System;
using System.Collections.Generic;
using System.Linq;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    public partial class ApplianceData
    {
        public SpamfinderData Spamfinder { get; set; }
    }

    public class SpamfinderData
    {
        public SpamfinderData()
        {
            FilterProfiles = new List<TRoFilterProfile>();
            Messages = new List<QueuedMessageData>();
            SpamQueue = new List<QueueItemData>();
            CissQueue = new List<QueueItemData>();
            Delivered = new List<QueueItemData>();
            AddressList = new List<FilterListEntryData>();
            DomainList = new List<FilterListEntryData>();
            SubjectList = new List<FilterListEntryData>();
        }

        public List<TRoFilterProfile> FilterProfiles { get; set; }

        /// <summary>The held mails (header, body, attachments); the queues refer to them by ID.</summary>
        public List<QueuedMessageData> Messages { get; set; }

        /// <summary>One item per held mail and recipient.</summary>
        public List<QueueItemData> SpamQueue { get; set; }
        public List<QueueItemData> CissQueue { get; set; }

        /// <summary>Items delivered to their recipients, in the order delivered.</summary>
        public List<QueueItemData> Delivered { get; set; }

        /// <summary>Every user's entries; Action 0 whitelists, any other action blacklists.</summary>
        public List<FilterListEntryData> AddressList { get; set; }
        public List<FilterListEntryData> DomainList { get; set; }
        public List<FilterListEntryData> SubjectList { get; set; }

        public QueuedMessageData FindMessage(string id)
        {
            return Messages.FirstOrDefault(m => m.ID == id);
        }
    }

    /// <summary>A held mail: what the appliance keeps of it besides the queue items.</summary>
    public class QueuedMessageData
    {
        public QueuedMessageData()
        {
            Attachments = new List<TRoAttachmentItem>();
        }

        public string ID { get; set; }

        /// <summary>The raw header lines (folded lines start with white space).</summary>
        public string Header { get; set; }

        public string Body { get; set; }
        public bool HtmlBody { get; set; }
        public List<TRoAttachmentItem> Attachments { get; set; }
    }

    /// <summary>One recipient of a held mail (a row of the spam or CISS queue).</summary>
    public class QueueItemData
    {
        public string RecipientID { get; set; }
        public string MessageID { get; set; }
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        public string Recipient { get; set; }
        public string Subject { get; set; }
        public long Size { get; set; }

        /// <summary>The filter that held the mail (spam queue only).</summary>
        public string FilterName { get; set; }

        public TRoSpamQueueItem ToSpamItem()
        {
            TRoSpamQueueItem item = new TRoSpamQueueItem();
            item.RecipientID = RecipientID;
            item.MessageID = MessageID;
            item.Date = Date;
            item.Sender = Sender;
            item.Recipient = Recipient;
            item.Subject = Subject;
            item.Size = Size;
            item.FilterName = FilterName;
            return item;
        }

        public TRoCissQueueItem ToCissItem()
        {
            TRoCissQueueItem item = new TRoCissQueueItem();
            item.RecipientID = RecipientID;
            item.MessageID = MessageID;
            item.Date = Date;
            item.Sender = Sender;
            item.Recipient = Recipient;
            item.Subject = Subject;
            item.Size = Size;
            return item;
        }
    }

    /// <summary>An address, domain or subject list entry; Value is the address, domain or subject pattern.</summary>
    public class FilterListEntryData
    {
        public long ID { get; set; }
        public long UserID { get; set; }
        public string Value { get; set; }
        public DateTime ValidTo { get; set; }
        public int Action { get; set; }
        public string Description { get; set; }

        public bool IsWhitelist
        {
            get { return Action == 0; }
        }
    }
}
