// Stands in for the mail appliance: the mail archive's data (archived mails, category folders and categories, saved queries, audit sessions).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using MimeKit;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    public partial class ApplianceData
    {
        public MailDepotData MailDepot { get; set; }
    }

    /// <summary>
    /// The archive. Mails are kept with their original (.eml) bytes; seeded mails get theirs built
    /// from their fields, added mails (Add) get their fields read from theirs. Category
    /// assignments, votes and the transaction history live on each mail.
    /// </summary>
    public class MailDepotData
    {
        private bool completed;

        public MailDepotData()
        {
            StorageGUID = "{6D1F0C2A-0000-4000-8000-000000000001}";
            Transactions = new List<ArchivedMail>();
            Folders = new List<CategoryFolderData>();
            Categories = new List<CategoryData>();
            SavedQueries = new List<SavedQueriesData>();
            AuditSessions = new List<AuditSessionData>();
            ActiveAudits = new Dictionary<string, string>();
            Downloads = new Dictionary<string, DownloadData>();
            PreparedMails = new HashSet<string>();
            Deliveries = new List<DeliveryData>();
        }

        /// <summary>The storage (container) the archived mails are in.</summary>
        public string StorageGUID { get; set; }

        public List<ArchivedMail> Transactions { get; set; }
        public List<CategoryFolderData> Folders { get; set; }
        public List<CategoryData> Categories { get; set; }
        public List<SavedQueriesData> SavedQueries { get; set; }
        public List<AuditSessionData> AuditSessions { get; set; }

        /// <summary>Session id to the GUID of the audit session it runs.</summary>
        [ScriptIgnore]
        public Dictionary<string, string> ActiveAudits { get; private set; }

        /// <summary>Extracted files by the name download.php serves them under.</summary>
        [ScriptIgnore]
        public Dictionary<string, DownloadData> Downloads { get; private set; }

        /// <summary>"sessionID/transactionID/actionIdx" of the mails PrepareMail put in a session's transaction cache.</summary>
        [ScriptIgnore]
        public HashSet<string> PreparedMails { get; private set; }

        /// <summary>Mails sent out by DeliverOriginalMail, oldest first.</summary>
        [ScriptIgnore]
        public List<DeliveryData> Deliveries { get; private set; }

        public ArchivedMail FindTransaction(string id)
        {
            return Transactions.FirstOrDefault(t => t.ID == id);
        }

        public CategoryData FindCategory(string guid)
        {
            return Categories.FirstOrDefault(c => c.GUID == guid);
        }

        /// <summary>
        /// Archives a mail given as its original bytes (RFC 822 / .eml) and returns it (its ID is
        /// the transaction id). Body, Cc and attachments are read from the bytes; the arguments
        /// name what the caller already knows (recipients become To). The sender decides the
        /// direction: one of the appliance's addresses sends outgoing mail.
        /// </summary>
        public ArchivedMail Add(string sender, string[] recipients, string subject, DateTime date, long size, byte[] eml, IEnumerable<string> localAddresses = null)
        {
            Complete();
            ArchivedMail mail = new ArchivedMail();
            mail.ID = NextTransactionID();
            mail.StorageGUID = StorageGUID;
            mail.MessageType = 1;
            mail.Sender = sender;
            mail.To = recipients != null ? recipients.ToList() : new List<string>();
            mail.Subject = subject;
            mail.Date = date;
            mail.ArchiveTime = DateTime.Now;
            mail.StoreTime = mail.ArchiveTime;
            mail.Direction = localAddresses != null && localAddresses.Any(a => string.Equals(a, new EmailAddressText(sender).Address, StringComparison.OrdinalIgnoreCase))
                ? TRoAcsMessageDirection.Outgoing : TRoAcsMessageDirection.Incoming;
            mail.ReadOriginal(eml);
            mail.Size = size > 0 ? size : eml.Length;
            mail.AddHistory(mail.ArchiveTime, "archive", "Imported into storage " + StorageGUID);
            Transactions.Add(mail);
            return mail;
        }

        private string NextTransactionID()
        {
            long last = Transactions.Select(t =>
            {
                long n;
                return long.TryParse(Regex.Replace(t.ID ?? "", @"\D", ""), out n) ? n : 0;
            }).DefaultIfEmpty(1000).Max();
            return "MD-" + (last + 1);
        }

        /// <summary>Fills in what the seed file leaves to be derived (dates, original bytes, size, history), once.</summary>
        public void Complete()
        {
            if (completed) return;
            completed = true;
            foreach (ArchivedMail mail in Transactions)
            {
                mail.Complete(StorageGUID);
            }
        }
    }

    /// <summary>One archived mail (a transaction). Addresses are "Name &lt;address&gt;" or plain.</summary>
    public class ArchivedMail
    {
        private byte[] original;

        public ArchivedMail()
        {
            To = new List<string>();
            Cc = new List<string>();
            Bcc = new List<string>();
            Attachments = new List<ArchivedAttachment>();
            CategoryAssignments = new List<CategoryAssignment>();
            History = new List<HistoryData>();
            MessageType = 1;
            Direction = TRoAcsMessageDirection.Incoming;
        }

        public string ID { get; set; }
        public string StorageGUID { get; set; }
        public int MessageType { get; set; }
        public int Direction { get; set; }

        /// <summary>Seed only: the mail's date as days before the data is loaded (so the default period shows recent mail).</summary>
        public double DaysAgo { get; set; }

        public DateTime Date { get; set; }
        public DateTime ArchiveTime { get; set; }
        public DateTime StoreTime { get; set; }
        public string Sender { get; set; }
        public List<string> To { get; set; }
        public List<string> Cc { get; set; }
        public List<string> Bcc { get; set; }
        public string Subject { get; set; }
        public string TextBody { get; set; }
        public string HtmlBody { get; set; }
        public List<ArchivedAttachment> Attachments { get; set; }
        public long Size { get; set; }
        public long Encryption { get; set; }
        public string RfcMsgID { get; set; }
        public string RfcParentMsgID { get; set; }
        public bool Deleted { get; set; }
        public List<CategoryAssignment> CategoryAssignments { get; set; }
        public List<HistoryData> History { get; set; }

        /// <summary>The original mail (.eml).</summary>
        public byte[] Original()
        {
            if (original == null)
            {
                original = BuildOriginal();
            }
            return original;
        }

        public IEnumerable<string> Participants()
        {
            return new[] { Sender }.Concat(To).Concat(Cc).Concat(Bcc).Where(a => a != null).Select(a => new EmailAddressText(a).Address);
        }

        public CategoryAssignment AssignmentOf(string categoryGUID)
        {
            return CategoryAssignments.FirstOrDefault(a => a.GUID == categoryGUID);
        }

        public void AddHistory(DateTime time, string process, string data)
        {
            History.Add(new HistoryData { TimeStamp = time, ProcessName = process, Data = data });
        }

        /// <summary>The texts a query's field searches.</summary>
        public IEnumerable<string> TextOf(string field)
        {
            switch (field)
            {
                case "SUBJECT": return new[] { Subject };
                case "SENDER": return new[] { Sender };
                case "TO": return To;
                case "CC": return Cc;
                case "BCC": return Bcc;
                case "BODY_TEXT": return new[] { TextBody ?? StripTags(HtmlBody) };
                case "ATTACHMENT_NAME": return Attachments.Select(a => a.Filename);
                case "ATTACHMENT_TEXT": return Attachments.Where(a => a.IsText).Select(a => Encoding.UTF8.GetString(a.Content()));
            }
            return new string[0];
        }

        /// <summary>The numbers a query's date or number field compares (dates as ticks).</summary>
        public IEnumerable<long> NumbersOf(string field)
        {
            switch (field)
            {
                case "DATE": return new[] { Date.Ticks };
                case "STORE_STAMP": return new[] { StoreTime.Ticks };
                case "ARCHIVE_STAMP": return new[] { ArchiveTime.Ticks };
                case "SIZE": return new[] { Size };
                case "ATTACHMENT_SIZE": return Attachments.Select(a => (long)a.Content().Length);
                case "ATTACHMENT_COUNT": return new[] { (long)Attachments.Count };
            }
            return new long[0];
        }

        public TRoAcsQueryResultItem ToRemote(string categoryGUID)
        {
            TRoAcsQueryResultItem item = new TRoAcsQueryResultItem();
            item.ID = ID;
            item.MessageType = MessageType;
            item.Date = Date;
            item.Sender = Sender;
            item.ToRecipients = To.ToArray();
            item.CcRecipients = Cc.ToArray();
            item.BccRecipients = Bcc.ToArray();
            item.Subject = Subject;
            item.Size = Size;
            item.Attachments = Attachments.Select(a => a.Filename).ToArray();
            item.AttachmentsSize = Attachments.Select(a => (long)a.Content().Length).ToArray();
            item.ArchiveTime = ArchiveTime;
            item.StoreTime = StoreTime;
            item.Encryption = Encryption;
            item.StorageGUID = StorageGUID;
            item.Direction = Direction;
            CategoryAssignment assignment = categoryGUID != null ? AssignmentOf(categoryGUID) : null;
            item.State = assignment != null ? (int)assignment.State : 0;
            item.RfcMsgID = RfcMsgID ?? "";
            item.RfcParentMsgID = RfcParentMsgID ?? "";
            item.Deleted = Deleted;
            return item;
        }

        public TRoAcsMessageProperties ToProperties()
        {
            TRoAcsMessageProperties properties = new TRoAcsMessageProperties();
            properties.MessageFormat = TRoMailFormat.mfInternetMail;
            properties.Size = Size;
            properties.Date = Date;
            properties.Sender = Sender;
            properties.ReplyTo = Sender;
            properties.Recipients = To.ToArray();
            properties.CcRecipients = Cc.ToArray();
            properties.MessageID = RfcMsgID ?? "";
            properties.InReplyToID = RfcParentMsgID ?? "";
            properties.Subject = Subject;
            properties.XMailer = "";
            properties.Organization = "";
            properties.Priority = TRoMailPriority.roMpNormal;
            properties.Encrypted = Encryption != 0 ? TRoMailEncryptionType.roMetMSL : TRoMailEncryptionType.roMetNone;
            properties.Signed = TRoMailSignatureType.roMstNone;
            properties.HasTextPart = TextBody != null;
            properties.HasHtmlPart = HtmlBody != null;
            properties.Attachments = Attachments.Select((a, i) => new TRoAcsMessageAttachmentProperties
            {
                Index = i,
                ID = (i + 1).ToString(CultureInfo.InvariantCulture),
                MimeType = a.MimeType,
                Encoding = "base64",
                ContentID = "",
                Description = "",
                Filename = a.Filename,
                Disposition = "attachment"
            }).ToArray();
            return properties;
        }

        internal void Complete(string storageGUID)
        {
            if (StorageGUID == null) StorageGUID = storageGUID;
            if (Date == default(DateTime)) Date = DateTime.Now.AddDays(-DaysAgo);
            if (ArchiveTime == default(DateTime)) ArchiveTime = Date.AddSeconds(20);
            if (StoreTime == default(DateTime)) StoreTime = ArchiveTime.AddSeconds(5);
            if (RfcMsgID == null) RfcMsgID = "<" + ID + "@archive.example.org>";
            if (Size == 0) Size = Original().Length;
            History.InsertRange(0, new[]
            {
                new HistoryData { TimeStamp = Date, ProcessName = "smtpd", Data = "Received from " + new EmailAddressText(Sender).Address },
                new HistoryData { TimeStamp = ArchiveTime, ProcessName = "archive", Data = "Stored in storage " + StorageGUID }
            });
            foreach (HistoryData entry in History.Skip(2))
            {
                if (entry.TimeStamp == default(DateTime)) entry.TimeStamp = ArchiveTime.AddMinutes(entry.MinutesAfter);
            }
        }

        /// <summary>Takes the original bytes and reads the body, Cc, message ids and attachments from them.</summary>
        internal void ReadOriginal(byte[] eml)
        {
            original = eml;
            MimeMessage message = MimeMessage.Load(new MemoryStream(eml));
            Cc = message.Cc.Mailboxes.Select(m => m.ToString()).ToList();
            if (To.Count == 0) To = message.To.Mailboxes.Select(m => m.ToString()).ToList();
            if (string.IsNullOrEmpty(Subject)) Subject = message.Subject;
            TextBody = message.TextBody;
            HtmlBody = message.HtmlBody;
            RfcMsgID = message.MessageId != null ? "<" + message.MessageId + ">" : null;
            RfcParentMsgID = message.InReplyTo != null ? "<" + message.InReplyTo + ">" : null;
            Attachments = message.Attachments.OfType<MimePart>().Select(part =>
            {
                MemoryStream content = new MemoryStream();
                part.Content.DecodeTo(content);
                return new ArchivedAttachment
                {
                    Filename = part.FileName ?? "attachment",
                    MimeType = part.ContentType.MimeType,
                    Base64 = Convert.ToBase64String(content.ToArray())
                };
            }).ToList();
        }

        private byte[] BuildOriginal()
        {
            MimeMessage message = new MimeMessage();
            message.From.Add(MailboxAddress.Parse(Sender));
            message.To.AddRange(To.Select(MailboxAddress.Parse));
            message.Cc.AddRange(Cc.Select(MailboxAddress.Parse));
            message.Bcc.AddRange(Bcc.Select(MailboxAddress.Parse));
            message.Subject = Subject ?? "";
            message.Date = Date;
            message.MessageId = (RfcMsgID ?? "").Trim('<', '>');
            if (!string.IsNullOrEmpty(RfcParentMsgID)) message.InReplyTo = RfcParentMsgID.Trim('<', '>');
            BodyBuilder body = new BodyBuilder { TextBody = TextBody, HtmlBody = HtmlBody };
            foreach (ArchivedAttachment attachment in Attachments)
            {
                body.Attachments.Add(attachment.Filename, attachment.Content(), ContentType.Parse(attachment.MimeType ?? "application/octet-stream"));
            }
            message.Body = body.ToMessageBody();
            using (MemoryStream stream = new MemoryStream())
            {
                message.WriteTo(stream);
                return stream.ToArray();
            }
        }

        private static string StripTags(string html)
        {
            return html == null ? "" : System.Net.WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " "));
        }
    }

    /// <summary>An attachment: its content as Text (Repeat times) or as Base64.</summary>
    public class ArchivedAttachment
    {
        public string Filename { get; set; }
        public string MimeType { get; set; }
        public string Text { get; set; }
        public int Repeat { get; set; }
        public string Base64 { get; set; }

        public bool IsText
        {
            get { return MimeType != null && MimeType.StartsWith("text/", StringComparison.OrdinalIgnoreCase); }
        }

        public byte[] Content()
        {
            if (Base64 != null) return Convert.FromBase64String(Base64);
            return Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat(Text ?? "", Math.Max(1, Repeat))));
        }
    }

    /// <summary>A mail's place in a category: assigned (csManual), or suggested and voted on.</summary>
    public class CategoryAssignment
    {
        public CategoryAssignment()
        {
            Votes = new List<VoteData>();
        }

        public string GUID { get; set; }
        public TRoCategoryIdState State { get; set; }
        public long SuggestedBy { get; set; }
        public List<VoteData> Votes { get; set; }

        /// <summary>Assigned to the category: manually, or a suggestion the controllers accepted.</summary>
        public bool IsAssigned
        {
            get { return State == TRoCategoryIdState.csManual || State == TRoCategoryIdState.csAccepted || State == TRoCategoryIdState.csAllAcepted; }
        }

        public bool IsOpenSuggestion
        {
            get { return State == TRoCategoryIdState.csSuggested || State == TRoCategoryIdState.csAwaitingVotes || State == TRoCategoryIdState.csConflict; }
        }

        /// <summary>Every controller accepted (or rejected): decided; both: conflict; some: awaiting the others.</summary>
        public void UpdateState(IList<long> controllers)
        {
            int accepted = Votes.Count(v => controllers.Contains(v.UserID) && v.State == TRoCategoryIdState.csAccepted);
            int rejected = Votes.Count(v => controllers.Contains(v.UserID) && v.State == TRoCategoryIdState.csRejected);
            if (accepted + rejected == 0) State = TRoCategoryIdState.csSuggested;
            else if (accepted > 0 && rejected > 0) State = TRoCategoryIdState.csConflict;
            else if (accepted + rejected < controllers.Count) State = TRoCategoryIdState.csAwaitingVotes;
            else State = accepted > 0 ? TRoCategoryIdState.csAllAcepted : TRoCategoryIdState.csAllRejected;
        }
    }

    public class VoteData
    {
        public long UserID { get; set; }
        public TRoCategoryIdState State { get; set; }
        public DateTime Date { get; set; }
    }

    /// <summary>An entry of a mail's transaction history; seeded entries may give minutes after archiving.</summary>
    public class HistoryData
    {
        public DateTime TimeStamp { get; set; }
        public double MinutesAfter { get; set; }
        public string ProcessName { get; set; }
        public string Data { get; set; }
    }

    public class CategoryFolderData
    {
        public string GUID { get; set; }
        public string Name { get; set; }

        /// <summary>"" for the top level.</summary>
        public string ParentGUID { get; set; }
    }

    /// <summary>
    /// A category in a folder ("" = top level). Rights are CategoryNode's bits (1 read, 2 suggest,
    /// 4 assign, 8 delete) per user; Controllers vote on suggestions.
    /// </summary>
    public class CategoryData
    {
        public CategoryData()
        {
            Rights = new List<CategoryRightData>();
            Controllers = new List<long>();
            FolderGUID = "";
        }

        public string GUID { get; set; }
        public string Name { get; set; }
        public string FolderGUID { get; set; }
        public List<CategoryRightData> Rights { get; set; }
        public List<long> Controllers { get; set; }

        public int RightsOf(long userID)
        {
            return Rights.Where(r => r.UserID == userID).Select(r => r.RightsMask).DefaultIfEmpty(0).First();
        }

        public bool Has(long userID, int right)
        {
            return (RightsOf(userID) & right) != 0;
        }

        public bool IsController(long userID)
        {
            return Controllers.Contains(userID);
        }
    }

    public class CategoryRightData
    {
        public long UserID { get; set; }
        public int RightsMask { get; set; }
    }

    /// <summary>A user's saved queries.</summary>
    public class SavedQueriesData
    {
        public long UserID { get; set; }
        public SavedQueryFolderData RootFolder { get; set; }
    }

    public class SavedQueryFolderData
    {
        public SavedQueryFolderData()
        {
            Folders = new List<SavedQueryFolderData>();
            Queries = new List<SavedQueryData>();
        }

        public string Name { get; set; }
        public List<SavedQueryFolderData> Folders { get; set; }
        public List<SavedQueryData> Queries { get; set; }

        public TRoSavedQueryFolder ToRemote()
        {
            TRoSavedQueryFolder folder = new TRoSavedQueryFolder();
            folder.Name = Name ?? "";
            folder.Folders = Folders.Select(f => f.ToRemote()).ToArray();
            folder.Queries = Queries.Select(q => q.ToRemote()).ToArray();
            return folder;
        }

        public static SavedQueryFolderData FromRemote(TRoSavedQueryFolder folder)
        {
            SavedQueryFolderData data = new SavedQueryFolderData();
            if (folder == null) return data;
            data.Name = folder.Name;
            data.Folders = (folder.Folders ?? new TRoSavedQueryFolder[0]).Select(FromRemote).ToList();
            data.Queries = (folder.Queries ?? new TRoSavedQuery[0]).Select(SavedQueryData.FromRemote).ToList();
            return data;
        }
    }

    /// <summary>A saved query: QueryType 0 simple ("field index|text"), 1 advanced (row states), 2 raw.</summary>
    public class SavedQueryData
    {
        public int QueryType { get; set; }
        public string Name { get; set; }
        public string SimpleQuery { get; set; }
        public List<string> AdvancedQuery { get; set; }
        public string RawQuery { get; set; }

        public TRoSavedQuery ToRemote()
        {
            TRoSavedQuery query = new TRoSavedQuery();
            query.QueryType = (TRoSavedQueryType)QueryType;
            query.Name = Name ?? "";
            query.SimpleQuery = SimpleQuery ?? "";
            query.AdvancedQuery = (AdvancedQuery ?? new List<string>()).ToArray();
            query.RawQuery = RawQuery ?? "";
            return query;
        }

        public static SavedQueryData FromRemote(TRoSavedQuery query)
        {
            return new SavedQueryData
            {
                QueryType = (int)query.QueryType,
                Name = query.Name,
                SimpleQuery = query.SimpleQuery,
                AdvancedQuery = (query.AdvancedQuery ?? new string[0]).ToList(),
                RawQuery = query.RawQuery
            };
        }
    }

    /// <summary>
    /// An audit session: its participants (user names) may start it between ValidFrom and ValidTo
    /// (yyyy-MM-dd); it then shows every archived mail (deleted ones on request) within its
    /// Categories (all when empty) that matches its FilterQuery.
    /// </summary>
    public class AuditSessionData
    {
        public AuditSessionData()
        {
            Categories = new List<string>();
            Participants = new List<string>();
            Enabled = true;
        }

        public string GUID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public List<string> Categories { get; set; }
        public string FilterQuery { get; set; }
        public List<string> Participants { get; set; }
        public bool Enabled { get; set; }
        public string ValidFrom { get; set; }
        public string ValidTo { get; set; }

        public bool IsOpenFor(UserData user, DateTime now)
        {
            return Enabled && user != null
                && Participants.Any(p => string.Equals(p, user.Username, StringComparison.OrdinalIgnoreCase))
                && now >= From && now < To.AddDays(1);
        }

        private DateTime From
        {
            get { return DateTime.ParseExact(ValidFrom, "yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        private DateTime To
        {
            get { return DateTime.ParseExact(ValidTo, "yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        public bool Covers(ArchivedMail mail)
        {
            if (Categories.Count > 0 && !mail.CategoryAssignments.Any(a => a.IsAssigned && Categories.Contains(a.GUID))) return false;
            return MailQuery.Parse(FilterQuery).Matches(mail);
        }

        public TRoArchiveAuditSession ToRemote()
        {
            TRoArchiveAuditSession session = new TRoArchiveAuditSession();
            session.GUID = GUID;
            session.Title = Title;
            session.Description = Description ?? "";
            session.ContainerList = new string[0];
            session.Categories = Categories.ToArray();
            session.FilterQuery = FilterQuery ?? "";
            session.Enabled = Enabled;
            session.ValidFrom = From;
            session.ValidTo = To;
            session.ACL = new TRoAuthPrincipal[0];
            session.ParticipantList = Participants.Select(p => new TRoAuthPrincipal { PrincipalID = p, PrincipalType = TRoAuthPrincipalType.ptUser }).ToArray();
            return session;
        }
    }

    /// <summary>A file an Extract call made ready for a plain download.</summary>
    public class DownloadData
    {
        public string Filename { get; set; }
        public string MimeType { get; set; }
        public byte[] Content { get; set; }

        /// <summary>True for an original mail (rws/include/download.php), false for an attachment (download.php).</summary>
        public bool IsMail { get; set; }
    }

    /// <summary>A mail DeliverOriginalMail sent: to whom, which transaction, its bytes.</summary>
    public class DeliveryData
    {
        public string Recipient { get; set; }
        public string TransactionID { get; set; }
        public byte[] Original { get; set; }
    }

    /// <summary>"Name &lt;address&gt;" or a plain address.</summary>
    public struct EmailAddressText
    {
        public EmailAddressText(string text)
            : this()
        {
            text = text ?? "";
            Match match = Regex.Match(text, "<([^>]*)>");
            Address = (match.Success ? match.Groups[1].Value : text).Trim();
        }

        public string Address { get; private set; }
    }
}
