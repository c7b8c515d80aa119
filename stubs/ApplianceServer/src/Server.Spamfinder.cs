// Stands in for the mail appliance: the Spamfinder service and the plain-HTTP spam mail body.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    public partial class ApplianceServer
    {
        [RemoteCall("Spamfinder", "GetFilterProfileList")]
        private void GetFilterProfileList(RemoteCall call)
        {
            call.Response.Write("FilterProfiles", Data.Spamfinder.FilterProfiles.ToArray(), typeof(TRoFilterProfile[]), StreamingFormat.Default);
        }

        #region Queues

        [RemoteCall("Spamfinder", "QuerySpamQueue")]
        private void QuerySpamQueue(RemoteCall call)
        {
            TRoSpamQueueQuery query = (TRoSpamQueueQuery)call.Request.Read("Query", typeof(TRoSpamQueueQuery), StreamingFormat.Default);
            int records, totalPages;
            List<QueueItemData> rows = QueryQueue(Data.Spamfinder.SpamQueue, call.User, query.DeputyAddress, query.QueryString, query.QueryType,
                query.SortField, query.SortDirection, query.Page, query.Rows, out records, out totalPages);

            TRoSpamQueueQueryResult result = new TRoSpamQueueQueryResult();
            result.Page = Math.Max(1, query.Page);
            result.TotalPages = totalPages;
            result.Records = records;
            result.Rows = rows.Select(r => r.ToSpamItem()).ToArray();
            call.Response.Write("QueryResult", result, typeof(TRoSpamQueueQueryResult), StreamingFormat.Default);
        }

        [RemoteCall("Spamfinder", "QueryCissQueue")]
        private void QueryCissQueue(RemoteCall call)
        {
            TRoCissQueueQuery query = (TRoCissQueueQuery)call.Request.Read("Query", typeof(TRoCissQueueQuery), StreamingFormat.Default);
            int records, totalPages;
            List<QueueItemData> rows = QueryQueue(Data.Spamfinder.CissQueue, call.User, query.DeputyAddress, query.QueryString, query.QueryType,
                query.SortField, query.SortDirection, query.Page, query.Rows, out records, out totalPages);

            TRoCissQueueQueryResult result = new TRoCissQueueQueryResult();
            result.Page = Math.Max(1, query.Page);
            result.TotalPages = totalPages;
            result.Records = records;
            result.Rows = rows.Select(r => r.ToCissItem()).ToArray();
            call.Response.Write("QueryResult", result, typeof(TRoCissQueueQueryResult), StreamingFormat.Default);
        }

        /// <summary>Delivers each listed recipient's mail (from either queue) and takes it off the queue.</summary>
        [RemoteCall("Spamfinder", "DeliverMessageForRecipient")]
        private void DeliverMessageForRecipient(RemoteCall call)
        {
            foreach (KeyValuePair<List<QueueItemData>, QueueItemData> found in FindRecipientItems(call))
            {
                found.Key.Remove(found.Value);
                Data.Spamfinder.Delivered.Add(found.Value);
                Console.WriteLine("Delivered {0} ({1}) to {2}", found.Value.MessageID, found.Value.Subject, found.Value.Recipient);
            }
        }

        /// <summary>Removes each listed recipient from its mail (from either queue) without delivering.</summary>
        [RemoteCall("Spamfinder", "DeleteRecipientFromMessage")]
        private void DeleteRecipientFromMessage(RemoteCall call)
        {
            foreach (KeyValuePair<List<QueueItemData>, QueueItemData> found in FindRecipientItems(call))
            {
                found.Key.Remove(found.Value);
            }
        }

        /// <summary>The header lines; Normalized unfolds folded lines into one line each.</summary>
        [RemoteCall("Spamfinder", "GetMessageHeader")]
        private void GetMessageHeader(RemoteCall call)
        {
            QueuedMessageData message = FindVisibleMessage(call.User, call.Request.ReadUtf8String("ID"));
            bool normalized = call.Request.ReadBoolean("Normalized");
            string header = (message.Header ?? "").Replace("\r\n", "\n");
            if (normalized)
            {
                header = System.Text.RegularExpressions.Regex.Replace(header, @"\n[ \t]+", " ");
            }
            call.Response.WriteUtf8String("MessageHeader", header.Replace("\n", "\r\n"));
        }

        [RemoteCall("Spamfinder", "GetMessageAttachmentList")]
        private void GetMessageAttachmentList(RemoteCall call)
        {
            QueuedMessageData message = FindVisibleMessage(call.User, call.Request.ReadUtf8String("ID"));
            call.Response.Write("AttachmentList", message.Attachments.ToArray(), typeof(TRoAttachmentItem[]), StreamingFormat.Default);
        }

        /// <summary>The mail body the mail view's browser shows: GET /rws/include/mail.php?sid=...&amp;mid=...</summary>
        [HttpGet("/rws/include/mail.php")]
        private void GetSpamMailBody(HttpListenerContext context)
        {
            UserData user = FindSessionUser(context.Request.QueryString["sid"]);
            if (user == null)
            {
                WriteText(context, 403, "text/plain", "No session found. Please log on again.");
                return;
            }
            string html;
            lock (dataLock)
            {
                QueuedMessageData message;
                try
                {
                    message = FindVisibleMessage(user, context.Request.QueryString["mid"]);
                }
                catch (ServerException ex)
                {
                    WriteText(context, 404, "text/plain", ex.Message);
                    return;
                }
                html = message.HtmlBody
                    ? message.Body ?? ""
                    : "<html><body><pre>" + WebUtility.HtmlEncode(message.Body ?? "") + "</pre></body></html>";
            }
            WriteText(context, 200, "text/html", html);
        }

        /// <summary>
        /// The queue items of the user's own addresses, or of one address the user may act for
        /// (deputy address); QueryString filters the sender (QueryType 1) or recipient (2); sorted
        /// and cut to the page asked for.
        /// </summary>
        private List<QueueItemData> QueryQueue(List<QueueItemData> queue, UserData user, string deputyAddress, string queryString, int queryType,
            string sortField, string sortDirection, int page, int rows, out int records, out int totalPages)
        {
            List<string> addresses;
            if (string.IsNullOrEmpty(deputyAddress))
            {
                addresses = Data.Core.RecipientsOf(user.ID).Select(r => r.EmailAddress).ToList();
            }
            else if (PermittedAddresses(user).Contains(deputyAddress, StringComparer.OrdinalIgnoreCase))
            {
                addresses = new List<string> { deputyAddress };
            }
            else
            {
                throw new ServerException("You are not a deputy of " + deputyAddress + ".");
            }

            IEnumerable<QueueItemData> items = queue.Where(i => addresses.Contains(i.Recipient, StringComparer.OrdinalIgnoreCase));
            string text = (queryString ?? "").Trim();
            if (text.Length > 0)
            {
                switch (queryType)
                {
                    case 1:
                        items = items.Where(i => Contains(i.Sender, text));
                        break;
                    case 2:
                        items = items.Where(i => Contains(i.Recipient, text));
                        break;
                    default:
                        throw new ServerException("Unknown query type " + queryType + ".");
                }
            }

            Func<QueueItemData, object> key;
            switch ((sortField ?? "").ToLowerInvariant())
            {
                case "sender": key = i => i.Sender; break;
                case "recipient": key = i => i.Recipient; break;
                case "subject": key = i => i.Subject; break;
                case "size": key = i => i.Size; break;
                default: key = i => i.Date; break;
            }
            items = string.Equals(sortDirection, "asc", StringComparison.OrdinalIgnoreCase) ? items.OrderBy(key) : items.OrderByDescending(key);

            List<QueueItemData> all = items.ToList();
            records = all.Count;
            if (rows <= 0)
            {
                totalPages = records > 0 ? 1 : 0;
                return all;
            }
            totalPages = (records + rows - 1) / rows;
            return all.Skip((Math.Max(1, page) - 1) * rows).Take(rows).ToList();
        }

        private static bool Contains(string value, string text)
        {
            return value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>The addresses whose mail the user may see and act on: own ones, those the user is deputy of, and the policy's deputy groups.</summary>
        private List<string> PermittedAddresses(UserData user)
        {
            List<string> addresses = Data.Core.RecipientsOf(user.ID).Select(r => r.EmailAddress).ToList();
            addresses.AddRange(Data.Core.DeputyRecipientsOf(user.ID).Select(r => r.EmailAddress));
            TRoGroupPolicy policy = Data.Core.PolicyOf(user);
            if (policy != null && policy.DeputyGroups != null)
            {
                foreach (TRoGroupPolicyRuleDeputyGroup group in policy.DeputyGroups)
                {
                    if (group.Deputies != null) addresses.AddRange(group.Deputies);
                }
            }
            return addresses;
        }

        /// <summary>
        /// The queue items of the call's comma-separated RecipientIDs; all must exist and belong to
        /// a permitted address, else nothing is touched.
        /// </summary>
        private List<KeyValuePair<List<QueueItemData>, QueueItemData>> FindRecipientItems(RemoteCall call)
        {
            List<string> permitted = PermittedAddresses(call.User);
            List<KeyValuePair<List<QueueItemData>, QueueItemData>> found = new List<KeyValuePair<List<QueueItemData>, QueueItemData>>();
            string ids = call.Request.ReadUtf8String("RecipientIDs") ?? "";
            foreach (string id in ids.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).Distinct())
            {
                List<QueueItemData> queue = null;
                QueueItemData item = null;
                foreach (List<QueueItemData> candidate in new[] { Data.Spamfinder.SpamQueue, Data.Spamfinder.CissQueue })
                {
                    item = candidate.FirstOrDefault(i => i.RecipientID == id && permitted.Contains(i.Recipient, StringComparer.OrdinalIgnoreCase));
                    if (item != null)
                    {
                        queue = candidate;
                        break;
                    }
                }
                if (item == null)
                {
                    throw new ServerException("No queued message for recipient ID " + id + ".");
                }
                found.Add(new KeyValuePair<List<QueueItemData>, QueueItemData>(queue, item));
            }
            return found;
        }

        /// <summary>The held mail, if one of its recipients in a queue is an address the user may act for.</summary>
        private QueuedMessageData FindVisibleMessage(UserData user, string messageID)
        {
            List<string> permitted = PermittedAddresses(user);
            bool visible = Data.Spamfinder.SpamQueue.Concat(Data.Spamfinder.CissQueue)
                .Any(i => i.MessageID == messageID && permitted.Contains(i.Recipient, StringComparer.OrdinalIgnoreCase));
            QueuedMessageData message = Data.Spamfinder.FindMessage(messageID);
            if (!visible || message == null)
            {
                throw new ServerException("Message " + messageID + " not found.");
            }
            return message;
        }

        #endregion

        #region Filter lists (address, domain and subject white and black lists)

        [RemoteCall("Spamfinder", "GetAddressWhiteList")]
        private void GetAddressWhiteList(RemoteCall call)
        {
            WriteEntryList(call, Data.Spamfinder.AddressList, true, ToAddressEntry);
        }

        [RemoteCall("Spamfinder", "GetAddressBlackList")]
        private void GetAddressBlackList(RemoteCall call)
        {
            WriteEntryList(call, Data.Spamfinder.AddressList, false, ToAddressEntry);
        }

        [RemoteCall("Spamfinder", "GetDomainWhiteList")]
        private void GetDomainWhiteList(RemoteCall call)
        {
            WriteEntryList(call, Data.Spamfinder.DomainList, true, ToDomainEntry);
        }

        [RemoteCall("Spamfinder", "GetDomainBlackList")]
        private void GetDomainBlackList(RemoteCall call)
        {
            WriteEntryList(call, Data.Spamfinder.DomainList, false, ToDomainEntry);
        }

        [RemoteCall("Spamfinder", "GetSubjectWhiteList")]
        private void GetSubjectWhiteList(RemoteCall call)
        {
            WriteEntryList(call, Data.Spamfinder.SubjectList, true, ToSubjectEntry);
        }

        [RemoteCall("Spamfinder", "GetSubjectBlackList")]
        private void GetSubjectBlackList(RemoteCall call)
        {
            WriteEntryList(call, Data.Spamfinder.SubjectList, false, ToSubjectEntry);
        }

        [RemoteCall("Spamfinder", "GetAddressListEntry")]
        private void GetAddressListEntry(RemoteCall call)
        {
            call.Response.Write("Entry", ToAddressEntry(FindEntry(Data.Spamfinder.AddressList, call)), typeof(TRoAddressListEntry), StreamingFormat.Default);
        }

        [RemoteCall("Spamfinder", "GetDomainListEntry")]
        private void GetDomainListEntry(RemoteCall call)
        {
            call.Response.Write("Entry", ToDomainEntry(FindEntry(Data.Spamfinder.DomainList, call)), typeof(TRoDomainListEntry), StreamingFormat.Default);
        }

        [RemoteCall("Spamfinder", "GetSubjectListEntry")]
        private void GetSubjectListEntry(RemoteCall call)
        {
            call.Response.Write("Entry", ToSubjectEntry(FindEntry(Data.Spamfinder.SubjectList, call)), typeof(TRoSubjectListEntry), StreamingFormat.Default);
        }

        /// <summary>ForceDelivery is read and not acted on: the stand-in only keeps the list.</summary>
        [RemoteCall("Spamfinder", "SaveAddressListEntry")]
        private void SaveAddressListEntry(RemoteCall call)
        {
            TRoAddressListEntry entry = (TRoAddressListEntry)call.Request.Read("Entry", typeof(TRoAddressListEntry), StreamingFormat.Default);
            call.Request.ReadBoolean("ForceDelivery");
            FilterListEntryData saved = SaveEntry(Data.Spamfinder.AddressList, call.User, entry.ID, entry.SenderAddress, entry.ValidTo, entry.Action, entry.Description, "address");
            call.Response.Write("Entry", ToAddressEntry(saved), typeof(TRoAddressListEntry), StreamingFormat.Default);
        }

        [RemoteCall("Spamfinder", "SaveDomainListEntry")]
        private void SaveDomainListEntry(RemoteCall call)
        {
            TRoDomainListEntry entry = (TRoDomainListEntry)call.Request.Read("Entry", typeof(TRoDomainListEntry), StreamingFormat.Default);
            FilterListEntryData saved = SaveEntry(Data.Spamfinder.DomainList, call.User, entry.ID, entry.SenderDomain, entry.ValidTo, entry.Action, entry.Description, "domain");
            call.Response.Write("Entry", ToDomainEntry(saved), typeof(TRoDomainListEntry), StreamingFormat.Default);
        }

        [RemoteCall("Spamfinder", "SaveSubjectListEntry")]
        private void SaveSubjectListEntry(RemoteCall call)
        {
            TRoSubjectListEntry entry = (TRoSubjectListEntry)call.Request.Read("Entry", typeof(TRoSubjectListEntry), StreamingFormat.Default);
            FilterListEntryData saved = SaveEntry(Data.Spamfinder.SubjectList, call.User, entry.ID, entry.SubjectPattern, entry.ValidTo, entry.Action, entry.Description, "subject");
            call.Response.Write("Entry", ToSubjectEntry(saved), typeof(TRoSubjectListEntry), StreamingFormat.Default);
        }

        [RemoteCall("Spamfinder", "DeleteAddressListEntry")]
        private void DeleteAddressListEntry(RemoteCall call)
        {
            Data.Spamfinder.AddressList.Remove(FindEntry(Data.Spamfinder.AddressList, call));
        }

        [RemoteCall("Spamfinder", "DeleteDomainListEntry")]
        private void DeleteDomainListEntry(RemoteCall call)
        {
            Data.Spamfinder.DomainList.Remove(FindEntry(Data.Spamfinder.DomainList, call));
        }

        [RemoteCall("Spamfinder", "DeleteSubjectListEntry")]
        private void DeleteSubjectListEntry(RemoteCall call)
        {
            Data.Spamfinder.SubjectList.Remove(FindEntry(Data.Spamfinder.SubjectList, call));
        }

        /// <summary>The user's white (Action 0) or black entries whose value holds the QueryString (empty: all).</summary>
        private static void WriteEntryList<T>(RemoteCall call, List<FilterListEntryData> list, bool whitelist, Func<FilterListEntryData, T> convert)
        {
            string text = (call.Request.ReadUtf8String("QueryString") ?? "").Trim();
            T[] entries = list
                .Where(e => e.UserID == call.User.ID && e.IsWhitelist == whitelist && (text.Length == 0 || Contains(e.Value, text)))
                .Select(convert).ToArray();
            call.Response.Write("EntryList", entries, typeof(T[]), StreamingFormat.Default);
        }

        /// <summary>The user's entry with the call's ID.</summary>
        private static FilterListEntryData FindEntry(List<FilterListEntryData> list, RemoteCall call)
        {
            long id = call.Request.ReadInt64("ID");
            FilterListEntryData entry = list.FirstOrDefault(e => e.ID == id && e.UserID == call.User.ID);
            if (entry == null)
            {
                throw new ServerException("List entry " + id + " not found.");
            }
            return entry;
        }

        /// <summary>
        /// Saves an entry of the session's user: an ID above 0 changes that entry; a new one (ID 0
        /// or -1) replaces the user's entry with the same value if there is one (a value is on one
        /// list only), else it is added with the next ID.
        /// </summary>
        private static FilterListEntryData SaveEntry(List<FilterListEntryData> list, UserData user, long id, string value, DateTime validTo, int action, string description, string what)
        {
            value = (value ?? "").Trim();
            if (value.Length == 0)
            {
                throw new ServerException("The " + what + " must not be empty.");
            }
            FilterListEntryData entry;
            if (id > 0)
            {
                entry = list.FirstOrDefault(e => e.ID == id && e.UserID == user.ID);
                if (entry == null)
                {
                    throw new ServerException("List entry " + id + " not found.");
                }
            }
            else
            {
                entry = list.FirstOrDefault(e => e.UserID == user.ID && string.Equals(e.Value, value, StringComparison.OrdinalIgnoreCase));
                if (entry == null)
                {
                    entry = new FilterListEntryData();
                    entry.ID = ApplianceData.NextID(list.Select(e => e.ID));
                    entry.UserID = user.ID;
                    list.Add(entry);
                }
            }
            entry.Value = value;
            entry.ValidTo = validTo;
            entry.Action = action;
            entry.Description = description ?? "";
            return entry;
        }

        private static TRoAddressListEntry ToAddressEntry(FilterListEntryData data)
        {
            TRoAddressListEntry entry = new TRoAddressListEntry();
            entry.ID = data.ID;
            entry.SenderAddress = data.Value;
            entry.ValidTo = data.ValidTo;
            entry.Action = data.Action;
            entry.UserID = data.UserID;
            entry.Description = data.Description;
            return entry;
        }

        private static TRoDomainListEntry ToDomainEntry(FilterListEntryData data)
        {
            TRoDomainListEntry entry = new TRoDomainListEntry();
            entry.ID = data.ID;
            entry.SenderDomain = data.Value;
            entry.ValidTo = data.ValidTo;
            entry.Action = data.Action;
            entry.UserID = data.UserID;
            entry.Description = data.Description;
            return entry;
        }

        private static TRoSubjectListEntry ToSubjectEntry(FilterListEntryData data)
        {
            TRoSubjectListEntry entry = new TRoSubjectListEntry();
            entry.ID = data.ID;
            entry.SubjectPattern = data.Value;
            entry.ValidTo = data.ValidTo;
            entry.Action = data.Action;
            entry.UserID = data.UserID;
            entry.Description = data.Description;
            return entry;
        }

        #endregion
    }
}
