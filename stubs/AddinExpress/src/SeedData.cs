// Stands in for an Outlook mailbox's content: the sample folders and mail items the Outlook stand-in starts with.
using System;
using System.Text;
using Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    /// <summary>
    /// The store's name and the sample mails: Inbox (with the subfolder Projects), Sent Items, Deleted Items and
    /// Junk E-mail get mails with sender, subject, body and received time; one Projects mail is larger than 1 MB.
    /// </summary>
    public static class SeedData
    {
        public const string StoreName = "Mailbox - Demo User";
        public const string OwnerName = "Demo User";
        public const string OwnerAddress = "demo.user@example.com";

        /// <summary>Received times count back from this fixed day, so the sample data is the same in every run.</summary>
        public static readonly DateTime BaseTime = new DateTime(2024, 5, 17, 9, 30, 0);

        internal static void AddSampleMails(NameSpace ns)
        {
            MAPIFolder inbox = ns.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
            MAPIFolder projects = inbox.Folders.Add("Projects");
            MAPIFolder sent = ns.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);
            MAPIFolder deleted = ns.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems);
            MAPIFolder junk = ns.GetDefaultFolder(OlDefaultFolders.olFolderJunk);

            AddMail(inbox, "Anna Berg", "anna.berg@example.org", "Quarterly report draft",
                "Hi,\n\nattached you find the draft of the quarterly report. Please send me your remarks by Friday.\n\nRegards,\nAnna", 0.2, true);
            AddMail(inbox, "Ben Carter", "ben.carter@example.net", "Lunch on Thursday?",
                "Hello,\n\nshall we meet for lunch on Thursday at noon? The usual place.\n\nBen", 1.1, false);
            AddMail(inbox, "IT Service Desk", "servicedesk@example.com", "Planned maintenance on Saturday",
                "Dear colleagues,\n\nthe mail system will be down for maintenance on Saturday from 06:00 to 08:00.\n\nYour IT Service Desk", 2.4, false);
            AddMail(inbox, "Clara Dietz", "clara.dietz@example.org", "Invoice 2024-0417",
                "Good morning,\n\nplease find invoice 2024-0417 below.\n\nAmount: 1,250.00 EUR\nDue: 2024-06-15\n\nKind regards,\nClara Dietz", 3.0, true);
            AddMail(inbox, "Newsletter", "news@shop.example.net", "Your weekly deals",
                "This week's deals: 20% off on all garden tools. Unsubscribe at any time.", 4.5, false);
            AddMail(inbox, "Daniel Evers", "daniel.evers@example.com", "Re: Meeting minutes",
                "Thanks for the minutes. One correction: the next meeting is on the 3rd, not the 2nd.\n\nDaniel", 5.2, false);

            AddMail(projects, "Eva Fischer", "eva.fischer@example.org", "Project Alpha: kickoff",
                "Hi all,\n\nthe kickoff for Project Alpha is scheduled for Monday, 10:00, room 2.14.\n\nEva", 1.6, false);
            AddMail(projects, "Frank Gruber", "frank.gruber@example.net", "Project Alpha: requirements",
                "The requirements document is ready for review. Comments are welcome until end of next week.\n\nFrank", 2.8, false);
            MailItem large = AddMail(projects, "Eva Fischer", "eva.fischer@example.org", "Project Alpha: design files",
                "Hi,\n\nhere are the design files of the first iteration.\n\nEva", 3.3, false);
            large.Size = 1536 * 1024;

            AddMail(sent, OwnerName, OwnerAddress, "Re: Quarterly report draft",
                "Hi Anna,\n\nthanks, I will have a look at it tomorrow.\n\nDemo", 0.1, false, "Anna Berg <anna.berg@example.org>");
            AddMail(sent, OwnerName, OwnerAddress, "Holiday request",
                "Hello,\n\nI would like to take the week of July 8 off.\n\nThanks,\nDemo", 6.0, false, "HR <hr@example.com>");

            AddMail(deleted, "Promotions", "promo@offers.example.net", "Last chance: 50% off",
                "Only today: 50% off everything. Click here to buy now.", 7.0, false);

            AddMail(junk, "Lottery Office", "winner@lottery.example.net", "You have won 1,000,000!",
                "Congratulations! To claim your prize, send us your bank details.", 0.5, true);
            AddMail(junk, "Pharmacy Deals", "sales@pills.example.net", "Cheap meds online",
                "Best prices for all medications, no prescription needed.", 1.8, true);
        }

        private static MailItem AddMail(MAPIFolder folder, string senderName, string senderAddress, string subject, string body, double daysAgo, bool unread, string to = null)
        {
            MailItem mail = (MailItem)folder.Items.Add();
            mail.SenderName = senderName;
            mail.SenderEmailAddress = senderAddress;
            mail.To = to ?? OwnerName + " <" + OwnerAddress + ">";
            mail.Subject = subject;
            mail.Body = body.Replace("\n", "\r\n");
            mail.ReceivedTime = BaseTime.AddDays(-daysAgo);
            mail.SentOn = mail.ReceivedTime.AddMinutes(-1);
            mail.CreationTime = mail.ReceivedTime;
            mail.UnRead = unread;
            return mail;
        }
    }
}
