// Stands in for the mail appliance: the MailDepot2 service (the mail archive) and its plain HTTP mail bodies and downloads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using RemObjects.SDK;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Entity;

namespace ApplianceStandIn
{
    public partial class ApplianceServer
    {
        private MailDepotData Archive
        {
            get
            {
                Data.MailDepot.Complete();
                return Data.MailDepot;
            }
        }

        #region Access

        /// <summary>The addresses whose archive the user may search: own, as deputy, and the policy's deputy groups.</summary>
        private HashSet<string> ArchiveAddressesOf(UserData user)
        {
            HashSet<string> addresses = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (TRoLocalRecipient recipient in Data.Core.RecipientsOf(user.ID).Concat(Data.Core.DeputyRecipientsOf(user.ID)))
            {
                addresses.Add(recipient.EmailAddress);
            }
            TRoGroupPolicy policy = Data.Core.PolicyOf(user);
            if (policy != null && policy.DeputyGroups != null)
            {
                foreach (TRoGroupPolicyRuleDeputyGroup group in policy.DeputyGroups)
                {
                    addresses.UnionWith(group.Deputies ?? new string[0]);
                }
            }
            return addresses;
        }

        private AuditSessionData ActiveAudit(RemoteCall call)
        {
            string guid;
            return Archive.ActiveAudits.TryGetValue(call.SessionID, out guid) ? Archive.AuditSessions.FirstOrDefault(a => a.GUID == guid) : null;
        }

        /// <summary>
        /// A running audit sees what it covers; otherwise a user sees the undeleted mails of their
        /// addresses, of the categories they may read, and the suggestions they vote on.
        /// </summary>
        private bool CanRead(UserData user, AuditSessionData audit, ArchivedMail mail)
        {
            if (audit != null) return audit.Covers(mail);
            if (mail.Deleted) return false;
            HashSet<string> addresses = ArchiveAddressesOf(user);
            if (mail.Participants().Any(addresses.Contains)) return true;
            return mail.CategoryAssignments.Any(a =>
            {
                CategoryData category = Archive.FindCategory(a.GUID);
                return category != null && ((a.IsAssigned && category.Has(user.ID, CategoryNode.READ_ACCESS))
                    || (a.IsOpenSuggestion && category.IsController(user.ID)));
            });
        }

        private ArchivedMail ReadableMail(RemoteCall call, string storageGUID, string transactionID)
        {
            ArchivedMail mail = Archive.FindTransaction(transactionID);
            if (mail == null || (storageGUID != null && mail.StorageGUID != storageGUID) || !CanRead(call.User, ActiveAudit(call), mail))
            {
                throw new Exception("Transaction " + transactionID + " not found.");
            }
            return mail;
        }

        /// <summary>Unencrypted mail has action 1; encrypted mail has its encrypted and its decrypted copy, 1 and 2.</summary>
        private static void CheckActionIdx(ArchivedMail mail, int actionIdx)
        {
            if (actionIdx < 1 || actionIdx > (mail.Encryption != 0 ? 2 : 1))
            {
                throw new Exception("Transaction " + mail.ID + " has no action " + actionIdx + ".");
            }
        }

        private static string CacheKey(string sessionID, string transactionID, int actionIdx)
        {
            return sessionID + "/" + transactionID + "/" + actionIdx;
        }

        private ArchivedMail PreparedMail(RemoteCall call)
        {
            ArchivedMail mail = ReadableMail(call, call.Request.ReadUtf8String("StorageGUID"), call.Request.ReadUtf8String("TransactionID"));
            int actionIdx = call.Request.ReadInt32("ActionIdx");
            if (!Archive.PreparedMails.Contains(CacheKey(call.SessionID, mail.ID, actionIdx)))
            {
                throw new Exception("Transaction " + mail.ID + " is not prepared.");
            }
            return mail;
        }

        private CategoryData CategoryOf(RemoteCall call, int right, string refusal)
        {
            CategoryData category = Archive.FindCategory(call.Request.ReadUtf8String("CategoryGUID"));
            if (category == null) throw new Exception("Category not found.");
            if (right != 0 && !category.Has(call.User.ID, right)) throw new Exception(refusal);
            return category;
        }

        private string[] TransactionIDsOf(RemoteCall call)
        {
            return (string[])call.Request.Read("TransactionIDs", typeof(string[]), StreamingFormat.Utf8String) ?? new string[0];
        }

        #endregion

        #region Query

        /// <summary>
        /// Mails matching the query string, within the selected addresses (those the user may
        /// search) and, when given, the categories in one of the States (csManual: assigned).
        /// Without addresses each category must be readable or voted on by the user. A running
        /// audit replaces the addresses by what it covers and may include deleted mails.
        /// </summary>
        [RemoteCall("MailDepot2", "QueryMailDepot")]
        private void QueryMailDepot(RemoteCall call)
        {
            TRoAcsQuery query = (TRoAcsQuery)call.Request.Read("Query", typeof(TRoAcsQuery), StreamingFormat.Default);
            MailQuery filter = MailQuery.Parse(query.QueryString);
            AuditSessionData audit = ActiveAudit(call);
            string[] categoryGUIDs = query.Categories ?? new string[0];
            TRoCategoryIdState[] states = query.States ?? new TRoCategoryIdState[0];

            HashSet<string> permitted = ArchiveAddressesOf(call.User);
            HashSet<string> addresses = new HashSet<string>((query.DeputyAddresses ?? new string[0]).Where(permitted.Contains), StringComparer.OrdinalIgnoreCase);
            foreach (string guid in categoryGUIDs)
            {
                CategoryData category = Archive.FindCategory(guid);
                if (category == null) throw new Exception("Category not found.");
                if (audit == null && addresses.Count == 0 && !category.Has(call.User.ID, CategoryNode.READ_ACCESS) && !category.IsController(call.User.ID))
                {
                    throw new Exception("No read access to category " + category.Name + ".");
                }
            }

            IEnumerable<ArchivedMail> mails = Archive.Transactions.Where(mail =>
                (audit != null
                    ? audit.Covers(mail) && (!mail.Deleted || query.IncludeDeleted)
                    : !mail.Deleted && (addresses.Count > 0 ? mail.Participants().Any(addresses.Contains) : categoryGUIDs.Length > 0))
                && (categoryGUIDs.Length == 0 || mail.CategoryAssignments.Any(a => categoryGUIDs.Contains(a.GUID) && StateMatches(a, states)))
                && filter.Matches(mail));

            mails = Sort(mails, query.SortField, query.SortDirection);
            List<ArchivedMail> found = mails.Take(query.MaxResults > 0 ? query.MaxResults : int.MaxValue).ToList();
            int rows = query.Rows > 0 ? query.Rows : Math.Max(1, found.Count);
            int page = Math.Max(1, query.Page);

            TRoAcsQueryResult result = new TRoAcsQueryResult();
            result.Page = page;
            result.Records = found.Count;
            result.TotalPages = (found.Count + rows - 1) / rows;
            result.Rows = found.Skip((page - 1) * rows).Take(rows).Select(m => m.ToRemote(categoryGUIDs.FirstOrDefault())).ToArray();
            call.Response.Write("QueryResult", result, typeof(TRoAcsQueryResult), StreamingFormat.Default);
        }

        /// <summary>No states, or csManual, ask for assigned mails; the other states for suggestions in that state.</summary>
        private static bool StateMatches(CategoryAssignment assignment, TRoCategoryIdState[] states)
        {
            if (states.Length == 0) return assignment.IsAssigned;
            return states.Any(s => s == TRoCategoryIdState.csManual ? assignment.IsAssigned : assignment.State == s);
        }

        private static IEnumerable<ArchivedMail> Sort(IEnumerable<ArchivedMail> mails, string field, string direction)
        {
            Func<ArchivedMail, object> key;
            switch ((field ?? "date").ToLowerInvariant())
            {
                case "subject": key = m => m.Subject ?? ""; break;
                case "sender": key = m => m.Sender ?? ""; break;
                case "size": key = m => m.Size; break;
                default: key = m => m.Date; break;
            }
            return string.Equals(direction, "asc", StringComparison.OrdinalIgnoreCase) ? mails.OrderBy(key) : mails.OrderByDescending(key);
        }

        #endregion

        #region Mail

        /// <summary>Puts the mail into the session's transaction cache (so its body can be fetched) and describes it.</summary>
        [RemoteCall("MailDepot2", "PrepareMail")]
        private void PrepareMail(RemoteCall call)
        {
            ArchivedMail mail = ReadableMail(call, call.Request.ReadUtf8String("StorageGUID"), call.Request.ReadUtf8String("TransactionID"));
            int actionIdx = call.Request.ReadInt32("ActionIdx");
            CheckActionIdx(mail, actionIdx);
            Archive.PreparedMails.Add(CacheKey(call.SessionID, mail.ID, actionIdx));
            call.Response.Write("MessageProperties", mail.ToProperties(), typeof(TRoAcsMessageProperties), StreamingFormat.Default);
        }

        [RemoteCall("MailDepot2", "ExtractAttachment")]
        private void ExtractAttachment(RemoteCall call)
        {
            ArchivedMail mail = PreparedMail(call);
            int index = call.Request.ReadInt32("AttachmentIdx");
            if (index < 0 || index >= mail.Attachments.Count) throw new Exception("Attachment " + index + " not found.");
            ArchivedAttachment attachment = mail.Attachments[index];
            string file = Guid.NewGuid().ToString("N") + "_" + attachment.Filename;
            Archive.Downloads[file] = new DownloadData { Filename = attachment.Filename, MimeType = attachment.MimeType, Content = attachment.Content() };
            call.Response.WriteUtf8String("AttachmentFilename", file);
        }

        [RemoteCall("MailDepot2", "ExtractOriginalMail")]
        private void ExtractOriginalMail(RemoteCall call)
        {
            ArchivedMail mail = PreparedMail(call);
            string file = Guid.NewGuid().ToString("N") + ".eml";
            Archive.Downloads[file] = new DownloadData { Filename = mail.ID + ".eml", MimeType = "message/rfc822", Content = mail.Original(), IsMail = true };
            call.Response.WriteUtf8String("MailFilename", file);
        }

        /// <summary>Sends the original mail again, to the address given or ("") to the user's primary address.</summary>
        [RemoteCall("MailDepot2", "DeliverOriginalMail")]
        private void DeliverOriginalMail(RemoteCall call)
        {
            ArchivedMail mail = PreparedMail(call);
            string recipient = (call.Request.ReadUtf8String("RecipientAddress") ?? "").Trim();
            if (recipient.Length == 0) recipient = call.User.PrimaryAddress;
            if (!Regex.IsMatch(recipient, @"^[^@\s<>]+@[^@\s<>]+\.[^@\s<>]+$")) throw new Exception("Invalid recipient address " + recipient + ".");
            Archive.Deliveries.Add(new DeliveryData { Recipient = recipient, TransactionID = mail.ID, Original = mail.Original() });
            mail.AddHistory(DateTime.Now, "deliver", "Delivered to " + recipient + " on behalf of " + call.User.Username);
            Console.WriteLine("Delivered {0} ({1}) to {2}", mail.ID, mail.Subject, recipient);
        }

        #endregion

        #region Categories

        [RemoteCall("MailDepot2", "GetCategoryFolderList")]
        private void GetCategoryFolderList(RemoteCall call)
        {
            string parent = call.Request.ReadUtf8String("FolderGUID") ?? "";
            TRoCategoryFolder[] folders = Archive.Folders.Where(f => (f.ParentGUID ?? "") == parent)
                .Select(f => new TRoCategoryFolder { GUID = f.GUID, Name = f.Name }).ToArray();
            call.Response.Write("FolderList", folders, typeof(TRoCategoryFolder[]), StreamingFormat.Default);
        }

        /// <summary>The folder's categories the user has rights on or controls (every one during an audit, readable).</summary>
        [RemoteCall("MailDepot2", "GetCategoryList")]
        private void GetCategoryList(RemoteCall call)
        {
            string folder = call.Request.ReadUtf8String("FolderGUID") ?? "";
            bool audit = ActiveAudit(call) != null;
            long userID = call.User.ID;
            TRoCategoryStatus[] categories = Archive.Categories
                .Where(c => (c.FolderGUID ?? "") == folder && (audit || c.RightsOf(userID) != 0 || c.IsController(userID)))
                .Select(c => new TRoCategoryStatus
                {
                    GUID = c.GUID,
                    Name = c.Name,
                    DocumentCount = Archive.Transactions.Count(m => m.CategoryAssignments.Any(a => a.GUID == c.GUID && a.IsAssigned)),
                    AssignedDocumentCount = Archive.Transactions.Count(m => m.AssignmentOf(c.GUID) != null),
                    RightsMask = c.RightsOf(userID) | (audit ? CategoryNode.READ_ACCESS : 0),
                    ControllerAccessMask = c.IsController(userID) ? 1 : 0
                }).ToArray();
            call.Response.Write("CategoryStatusList", categories, typeof(TRoCategoryStatus[]), StreamingFormat.Default);
        }

        /// <summary>Assigns (assign right) or suggests (suggest right) readable mails; a suggestion waits for the controllers' votes.</summary>
        [RemoteCall("MailDepot2", "AssignTransactionsToCategory")]
        private void AssignTransactionsToCategory(RemoteCall call)
        {
            bool suggestion = call.Request.ReadBoolean("Suggestion");
            CategoryData category = CategoryOf(call, suggestion ? CategoryNode.SUGGEST_ACCESS : CategoryNode.ASSIGN_ACCESS,
                suggestion ? "You have no permission to suggest mails for this category." : "You have no permission to assign mails to this category.");
            foreach (string id in TransactionIDsOf(call))
            {
                ArchivedMail mail = ReadableMail(call, null, id);
                CategoryAssignment assignment = mail.AssignmentOf(category.GUID);
                if (suggestion && assignment != null && (assignment.IsAssigned || assignment.IsOpenSuggestion)) continue;
                if (assignment == null)
                {
                    assignment = new CategoryAssignment { GUID = category.GUID };
                    mail.CategoryAssignments.Add(assignment);
                }
                assignment.Votes.Clear();
                assignment.State = suggestion ? TRoCategoryIdState.csSuggested : TRoCategoryIdState.csManual;
                assignment.SuggestedBy = suggestion ? call.User.ID : 0;
                mail.AddHistory(DateTime.Now, "category", (suggestion ? "Suggested for " : "Assigned to ") + category.Name + " by " + call.User.Username);
            }
        }

        [RemoteCall("MailDepot2", "UnassignTransacionsFromCategory")]
        private void UnassignTransacionsFromCategory(RemoteCall call)
        {
            CategoryData category = CategoryOf(call, CategoryNode.DELETE_ACCESS, "You have no permission to remove mails from this category.");
            foreach (string id in TransactionIDsOf(call))
            {
                ArchivedMail mail = ReadableMail(call, null, id);
                if (mail.CategoryAssignments.RemoveAll(a => a.GUID == category.GUID) > 0)
                {
                    mail.AddHistory(DateTime.Now, "category", "Removed from " + category.Name + " by " + call.User.Username);
                }
            }
        }

        /// <summary>A controller's vote on open suggestions; the suggestion's state follows all controllers' votes.</summary>
        [RemoteCall("MailDepot2", "VoteSuggestion")]
        private void VoteSuggestion(RemoteCall call)
        {
            CategoryData category = CategoryOf(call, 0, null);
            if (!category.IsController(call.User.ID)) throw new Exception("You are no controller of category " + category.Name + ".");
            TRoCategoryIdState vote = (TRoCategoryIdState)call.Request.Read("VoteState", typeof(TRoCategoryIdState), StreamingFormat.Default);
            if (vote != TRoCategoryIdState.csAccepted && vote != TRoCategoryIdState.csRejected) throw new Exception("A vote accepts or rejects.");
            foreach (string id in TransactionIDsOf(call))
            {
                ArchivedMail mail = Archive.FindTransaction(id);
                CategoryAssignment assignment = mail != null ? mail.AssignmentOf(category.GUID) : null;
                if (assignment == null || !assignment.IsOpenSuggestion) throw new Exception("Transaction " + id + " awaits no vote in " + category.Name + ".");
                assignment.Votes.RemoveAll(v => v.UserID == call.User.ID);
                assignment.Votes.Add(new VoteData { UserID = call.User.ID, State = vote, Date = DateTime.Now });
                assignment.UpdateState(category.Controllers);
                mail.AddHistory(DateTime.Now, "category", (vote == TRoCategoryIdState.csAccepted ? "Accepted for " : "Rejected for ") + category.Name + " by " + call.User.Username);
            }
        }

        [RemoteCall("MailDepot2", "GetControllerVoteList")]
        private void GetControllerVoteList(RemoteCall call)
        {
            CategoryData category = CategoryOf(call, 0, null);
            ArchivedMail mail = ReadableMail(call, null, call.Request.ReadUtf8String("TransactionID"));
            CategoryAssignment assignment = mail.AssignmentOf(category.GUID);
            TRoControllerVote[] votes = (assignment != null ? assignment.Votes : new List<VoteData>()).Select(v =>
            {
                UserData voter = Data.Core.FindUser(v.UserID);
                TRoCategoryControllerAccount controller = new TRoCategoryControllerAccount();
                controller.AccountID = v.UserID;
                controller.ControllerID = (int)v.UserID;
                controller.AccountType = new TRoAuthPrincipal { PrincipalID = voter != null ? voter.Username : "", PrincipalType = TRoAuthPrincipalType.ptUser };
                return new TRoControllerVote { Controller = controller, Date = v.Date, State = v.State };
            }).ToArray();
            call.Response.Write("VoteList", votes, typeof(TRoControllerVote[]), StreamingFormat.Default);
        }

        #endregion

        #region Saved queries

        [RemoteCall("MailDepot2", "LoadSavedQueries")]
        private void LoadSavedQueries(RemoteCall call)
        {
            SavedQueriesData saved = Archive.SavedQueries.FirstOrDefault(s => s.UserID == call.User.ID);
            TRoSavedQueries queries = new TRoSavedQueries();
            queries.RootFolder = (saved != null && saved.RootFolder != null ? saved.RootFolder : new SavedQueryFolderData { Name = "" }).ToRemote();
            call.Response.Write("SavedQueries", queries, typeof(TRoSavedQueries), StreamingFormat.Default);
        }

        [RemoteCall("MailDepot2", "StoreSavedQueries")]
        private void StoreSavedQueries(RemoteCall call)
        {
            TRoSavedQueries queries = (TRoSavedQueries)call.Request.Read("SavedQueries", typeof(TRoSavedQueries), StreamingFormat.Default);
            Archive.SavedQueries.RemoveAll(s => s.UserID == call.User.ID);
            Archive.SavedQueries.Add(new SavedQueriesData { UserID = call.User.ID, RootFolder = SavedQueryFolderData.FromRemote(queries != null ? queries.RootFolder : null) });
        }

        #endregion

        #region Audit

        [RemoteCall("MailDepot2", "GetAuditSessionList")]
        private void GetAuditSessionList(RemoteCall call)
        {
            TRoArchiveAuditSession[] sessions = Archive.AuditSessions.Where(a => a.IsOpenFor(call.User, DateTime.Now)).Select(a => a.ToRemote()).ToArray();
            call.Response.Write("AuditSessionList", sessions, typeof(TRoArchiveAuditSession[]), StreamingFormat.Default);
        }

        [RemoteCall("MailDepot2", "StartAuditSession")]
        private void StartAuditSession(RemoteCall call)
        {
            string guid = call.Request.ReadUtf8String("SessionGUID");
            AuditSessionData audit = Archive.AuditSessions.FirstOrDefault(a => a.GUID == guid);
            if (audit == null || !audit.IsOpenFor(call.User, DateTime.Now)) throw new Exception("The audit session is not available.");
            Archive.ActiveAudits[call.SessionID] = audit.GUID;
        }

        [RemoteCall("MailDepot2", "EndAuditSession")]
        private void EndAuditSession(RemoteCall call)
        {
            Archive.ActiveAudits.Remove(call.SessionID);
        }

        #endregion

        #region Plain HTTP

        /// <summary>/Sessions/{sid}/TransactionCache/{id}/{actionIdx}/body.html|body.txt of a prepared mail.</summary>
        [HttpGet("/Sessions/")]
        private void GetTransactionCacheBody(HttpListenerContext context)
        {
            Match path = Regex.Match(context.Request.Url.AbsolutePath, "^/Sessions/([^/]+)/TransactionCache/([^/]+)/([0-9]+)/body\\.(html|txt)$", RegexOptions.IgnoreCase);
            if (!path.Success)
            {
                WriteText(context, 404, "text/plain", "Not found");
                return;
            }
            string sessionID = WebUtility.UrlDecode(path.Groups[1].Value);
            string id = WebUtility.UrlDecode(path.Groups[2].Value);
            string body;
            lock (dataLock)
            {
                ArchivedMail mail = Archive.FindTransaction(id);
                if (FindSessionUser(sessionID) == null || mail == null || !Archive.PreparedMails.Contains(CacheKey(sessionID, id, int.Parse(path.Groups[3].Value))))
                {
                    WriteText(context, 404, "text/plain", "Not in the transaction cache");
                    return;
                }
                body = path.Groups[4].Value.ToLowerInvariant() == "html" ? mail.HtmlBody : mail.TextBody;
            }
            if (body == null)
            {
                WriteText(context, 404, "text/plain", "The mail has no such part");
                return;
            }
            WriteText(context, 200, path.Groups[4].Value.ToLowerInvariant() == "html" ? "text/html" : "text/plain", body);
        }

        /// <summary>download.php?file= serves an extracted attachment.</summary>
        [HttpGet("/download.php")]
        private void GetAttachmentDownload(HttpListenerContext context)
        {
            ServeDownload(context, false);
        }

        /// <summary>rws/include/download.php?file= serves an extracted original mail (.eml).</summary>
        [HttpGet("/rws/include/download.php")]
        private void GetMailDownload(HttpListenerContext context)
        {
            ServeDownload(context, true);
        }

        private void ServeDownload(HttpListenerContext context, bool mail)
        {
            DownloadData download;
            lock (dataLock)
            {
                string file = context.Request.QueryString["file"] ?? "";
                if (!Archive.Downloads.TryGetValue(file, out download) || download.IsMail != mail) download = null;
            }
            if (download == null)
            {
                WriteText(context, 404, "text/plain", "File not found");
                return;
            }
            context.Response.AddHeader("Content-Disposition", "attachment; filename=\"" + download.Filename + "\"");
            WriteBytes(context, 200, download.MimeType ?? "application/octet-stream", download.Content);
        }

        #endregion
    }
}
