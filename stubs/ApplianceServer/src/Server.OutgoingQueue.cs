// Stands in for the mail appliance: the Spamfinder service's outgoing queue (kept apart from Server.Spamfinder.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using RemObjects.SDK;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    public partial class ApplianceServer
    {
        /// <summary>
        /// The mails sent from the session user's addresses that still wait for delivery. The
        /// query string is looked for in the sender (QueryType 1) or the recipient (2); rows come
        /// sorted by date (newest first unless SortDirection is "asc") and cut to the page asked for.
        /// </summary>
        [RemoteCall("Spamfinder", "QueryOutgoingQueue")]
        private void QueryOutgoingQueue(RemoteCall call)
        {
            TRoOutgoingQueueQuery query = (TRoOutgoingQueueQuery)call.Request.Read("Query", typeof(TRoOutgoingQueueQuery), StreamingFormat.Default);
            HashSet<string> own = new HashSet<string>(Data.Core.RecipientsOf(call.User.ID).Select(r => r.EmailAddress), StringComparer.OrdinalIgnoreCase);
            string text = (query.QueryString ?? "").Trim();

            IEnumerable<OutgoingQueueItem> items = Data.OutgoingQueue.Items.Where(i => own.Contains(i.Sender ?? ""));
            if (text.Length > 0)
            {
                items = items.Where(i => ((query.QueryType == 2 ? i.Recipient : i.Sender) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            items = query.SortDirection == "asc" ? items.OrderBy(i => i.Date) : items.OrderByDescending(i => i.Date);
            List<OutgoingQueueItem> all = items.ToList();

            int rows = query.Rows > 0 ? query.Rows : Math.Max(all.Count, 1);
            int page = Math.Max(query.Page, 1);
            TRoQutgoingQueueQueryResult result = new TRoQutgoingQueueQueryResult();
            result.Page = page;
            result.Records = all.Count;
            result.TotalPages = (all.Count + rows - 1) / rows;
            result.Rows = all.Skip((page - 1) * rows).Take(rows).Select(i => i.ToRemote()).ToArray();
            call.Response.Write("QueryResult", result, typeof(TRoQutgoingQueueQueryResult), StreamingFormat.Default);
        }
    }
}
