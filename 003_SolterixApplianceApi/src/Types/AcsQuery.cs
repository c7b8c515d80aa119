using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    /// <summary>ACS-compatible query.</summary>
    public class AcsQuery
    {
        /// <summary>New query if true, otherwise re-use old one.</summary>
        public bool NewQuery { get; set; }

        /// <summary>Query string, may be filter ID in IDX query.</summary>
        public string QueryString { get; set; }

        /// <summary>Storage selection, empty in MAILsafe queries.</summary>
        public List<string> Storages { get; set; }

        /// <summary>Category selection, empty in SMTP queries.</summary>
        public List<string> Categories { get; set; }

        /// <summary>Lifecycle status selection, empty in SMTP &amp; unassigned queries.</summary>
        public List<CategoryIdState> States { get; set; }

        /// <summary>Deputy mailboxes selection, empty in SMTP queries.</summary>
        public string[] DeputyAddresses { get; set; }

        // Query options
        public bool IncludeDeleted { get; set; }

        /// <summary>Return maximum number of results, -1 for query of all results. Used in combination with paging.</summary>
        public int MaxResults { get; set; }

        /// <summary>Return results until specified time has passed. Used in combination with paging.</summary>
        public int MaxResponseTime { get; set; }

        /// <summary>
        /// Page and Rows page the results together with MaxResults and MaxResponseTime.
        /// </summary>
        public int Page { get; set; }
        public int Rows { get; set; }
        /// <summary>
        /// Free strings; the server defines the valid field names and directions.
        /// </summary>
        public string SortField { get; set; }
        public string SortDirection { get; set; }
    }
}
