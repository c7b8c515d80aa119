// Stands in for the mail appliance: the data of the user settings, the outgoing queue and MailSealer.
using System;
using System.Collections.Generic;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    public partial class ApplianceData
    {
        public SettingsData Settings { get; set; }
        public OutgoingQueueData OutgoingQueue { get; set; }
        public MailSealerData MailSealer { get; set; }
    }

    public class SettingsData
    {
        public SettingsData()
        {
            PendingAliases = new List<PendingAlias>();
        }

        /// <summary>Requested addresses waiting for their confirmation code.</summary>
        public List<PendingAlias> PendingAliases { get; set; }
    }

    /// <summary>An address a user asked for: the code sent to it (what ConfirmLocalRecipient takes).</summary>
    public class PendingAlias
    {
        public long ConfirmationID { get; set; }
        public long UserID { get; set; }
        public string EmailAddress { get; set; }
    }

    public class OutgoingQueueData
    {
        public OutgoingQueueData()
        {
            Items = new List<OutgoingQueueItem>();
        }

        /// <summary>Mails sent by local users that the appliance has not delivered yet.</summary>
        public List<OutgoingQueueItem> Items { get; set; }
    }

    /// <summary>One recipient of a queued mail (what TRoOutgoingQueueItem carries).</summary>
    public class OutgoingQueueItem
    {
        public string RecipientID { get; set; }
        public string MessageID { get; set; }
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        public string Recipient { get; set; }
        public string Subject { get; set; }
        public long Size { get; set; }
        public DateTime LastTry { get; set; }
        public string LastResult { get; set; }

        public TRoOutgoingQueueItem ToRemote()
        {
            TRoOutgoingQueueItem item = new TRoOutgoingQueueItem();
            item.RecipientID = RecipientID;
            item.MessageID = MessageID;
            item.Date = Date;
            item.Sender = Sender;
            item.Recipient = Recipient;
            item.Subject = Subject;
            item.Size = Size;
            item.LastTry = LastTry;
            item.LastResult = LastResult;
            return item;
        }
    }

    public class MailSealerData
    {
        public MailSealerData()
        {
            Passphrases = new List<TRoMailSealerPassphrase>();
        }

        /// <summary>Each user's passphrases, one per recipient address.</summary>
        public List<TRoMailSealerPassphrase> Passphrases { get; set; }
    }
}
