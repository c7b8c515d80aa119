/*
 * Builds archive search queries from user input, runs them against the appliance and keeps the
 * latest response. SimpleQueryAsync turns a free-text string into a field query, or a recent-date
 * query when the input is blank. It hands that query to AdvancedQueryAsync, which adds categories,
 * deputy addresses, paging and limits before QueryAsync stores the response in QueryResult. The
 * Active flags in SearchFields decide which fields a simple search covers, and SetSimpleQueryType
 * changes them. Every advanced query updates SavedQuery and SingleCategoryGuid.
 */
using Solterix.Appliance.Api;
using Solterix.Appliance.Api.Types;
using Solterix.Api.Controller;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace CalroRia
{
    public class MailDepotController
    {
        public int MaxResults { get; set; } = 10000;

        /// <summary>
        /// Multiplied by 1000 when the query is built, so the default 30 goes out as 30000.
        /// </summary>
        public int MaxResponseTime { get; set; } = 30;

        /// <summary>
        /// Number of days back that the default query covers when a simple search is blank.
        /// </summary>
        public int DefaultArchiveDisplayPeriod { get; set; } = 5;

        public SavedQuery SavedQuery { get; private set; }

        public bool IsAuditActive;

        public bool IncludeDeleted;

        public List<MailDepotSearchField> SearchFields { get; } = new List<MailDepotSearchField>();

        public CategoryStore CategoryStore { get; } = new CategoryStore();


        public string SingleCategoryGuid { get; private set; }


        public QueryMailDepotResponse QueryResult { get;private set; }

        public MailDepotController()
        {
            // Initial active flags: every field except BCC and ATTACHMENT_TEXT takes part in
            // simple searches until SetSimpleQueryType changes them.
            SearchFields.Add(new MailDepotSearchField("SUBJECT", "Subject", true));
            SearchFields.Add(new MailDepotSearchField("SENDER", "From", true));
            SearchFields.Add(new MailDepotSearchField("TO", "To", true));
            SearchFields.Add(new MailDepotSearchField("CC", "Cc", true));
            SearchFields.Add(new MailDepotSearchField("BCC", "Bcc", false));
            SearchFields.Add(new MailDepotSearchField("BODY_TEXT", "Body text", true));
            SearchFields.Add(new MailDepotSearchField("ATTACHMENT_NAME", "Attachment name", true));
            SearchFields.Add(new MailDepotSearchField("ATTACHMENT_TEXT", "Attachment content", false));
        }

        string GetDefaultQuery()
        {
            // The range runs from DefaultArchiveDisplayPeriod days before now up to now, formatted
            // as yyyyMMddHHmmss. With the default 5 it covers the last five days.
            DateTime toDate = DateTime.Now.AddDays(DefaultArchiveDisplayPeriod * -1);
            DateTime fromDate = DateTime.Now;

            return $"DATE:[{toDate:yyyyMMddHHmmss} TO {fromDate:yyyyMMddHHmmss}]";
        }

        string GetSimpleQueryString(string queryString)
        {
            string queryTerms = "";
            string termParts = "";

            // Splits on spaces that have an even number of quotes before them, so quoted phrases
            // stay whole. For example, foo "bar baz" gives the terms foo and "bar baz".
            foreach (string term in Regex.Split(queryString, "(?<=^(?:[^\"]*\"[^\"]*\")*[^\"]*) "))
            {
                if (!term.Trim().Equals(String.Empty))
                {
                    termParts = "";
                    // Each term is ORed across the active fields, and the resulting groups are
                    // ANDed. With SUBJECT and SENDER active, foo bar becomes (SUBJECT:foo OR
                    // SENDER:foo) AND (SUBJECT:bar OR SENDER:bar).
                    foreach (MailDepotSearchField field in SearchFields)
                    {

                        if (field.Active)
                        {
                            if (termParts.Equals(String.Empty))
                            {
                                termParts = $"{field.Name}:{term.Trim()}";
                            }
                            else
                            {
                                termParts += $" OR {field.Name}:{term.Trim()}";
                            }
                        }
                    }

                    if (queryTerms.Equals(String.Empty))
                    {
                        queryTerms = $"({termParts})";
                    }
                    else
                    {
                        queryTerms += $" AND ({termParts})";
                    }
                }
            }

            return queryTerms;
        }

        public async Task SimpleQueryAsync(string queryString, SavedQuery savedQuery)
        {
            string acsQueryString;

            // Blank or whitespace-only input falls back to the date-range query instead of a field
            // search.
            if (queryString.Trim().Equals(String.Empty))
            {
                acsQueryString = GetDefaultQuery();
            }
            else
            {
                acsQueryString = GetSimpleQueryString(queryString);
            }

            // A null category makes the advanced query use the categories selected in
            // CategoryStore.
            await AdvancedQueryAsync(acsQueryString, null, savedQuery);
        }

        public async Task AdvancedQueryAsync(string queryString, string categoryGuid, SavedQuery savedQuery)
        {
            AcsQuery acsQuery = new AcsQuery();
            // Stored before any check that can throw, so it reflects the last query attempted even
            // if that attempt fails.
            this.SavedQuery = savedQuery;

            acsQuery.NewQuery = true;
            acsQuery.QueryString = queryString;

            acsQuery.Storages = new List<string>();

            if (categoryGuid == null)
            {
                acsQuery.Categories = CategoryStore.SelectedCategories;
            }
            else
            {
                acsQuery.Categories = new List<string>() { categoryGuid };
            }

            // SingleCategoryGuid is set only when the query targets exactly one category and is
            // cleared otherwise.
            if(acsQuery.Categories.Count == 1)
            {
                SingleCategoryGuid = acsQuery.Categories[0];
            }
            else
            {
                SingleCategoryGuid = null;
            }

            int readAccess = CategoryStore.GetReadAccessForCategories(acsQuery.Categories);

            // Deputy addresses are required unless categories are given and their combined read
            // access is 2. Audit mode skips that requirement, and an empty selection outside audit
            // mode throws.
            if (acsQuery.Categories.Count == 0 || readAccess != 2)
            {
                if (!IsAuditActive)
                {
                    acsQuery.DeputyAddresses = App.Instance.AddressStore.GetSelectedAddresses();

                    if (acsQuery.DeputyAddresses.Length == 0)
                    {
                        throw new Exception("No addresses assigned or selected.");
                    };
                }
                else
                {
                    acsQuery.DeputyAddresses = new string[0];
                }
            }
            else
            {
                acsQuery.DeputyAddresses = new string[0];
            }

            acsQuery.States = new List<CategoryIdState>()
            {
                CategoryIdState.Disregard
            };

            acsQuery.IncludeDeleted = IncludeDeleted;

            acsQuery.MaxResults = this.MaxResults;
            acsQuery.MaxResponseTime = this.MaxResponseTime * 1000;
            acsQuery.Page = 1;
            // Requests a single page holding up to MaxResults rows, newest first by date, so one
            // request returns the whole capped result.
            acsQuery.Rows = this.MaxResults;
            acsQuery.SortField = "date";
            acsQuery.SortDirection = "desc";

            await QueryAsync(acsQuery);
        }

        void ActivateSearchFields(string[] fieldNames)
        {
            foreach(MailDepotSearchField field in SearchFields)
            {
                // Fields named in the array become active and every other field is switched off,
                // so each call replaces the whole selection.
                field.Active = fieldNames.Contains(field.Name);
            }
        }

        public void SetSimpleQueryType(int queryType)
        {
            // Values outside 0 to 10 leave the current field selection unchanged.
            switch (queryType)
            {
                // email addresses
                case 0:
                    ActivateSearchFields(new string[] { "SUBJECT", "SENDER", "TO", "CC", "BCC" });
                    break;

                // sender
                case 1:
                    ActivateSearchFields(new string[] { "SUBJECT", "SENDER" });
                    break;

                // rcpt to
                case 2:
                    ActivateSearchFields(new string[] { "SUBJECT", "TO", "CC", "BCC" });
                    break;

                // mail subject
                case 3:
                    ActivateSearchFields(new string[] { "SUBJECT" });
                    break;

                // sender
                case 4:
                    ActivateSearchFields(new string[] { "SENDER" });
                    break;

                // rcpt
                case 5:
                    ActivateSearchFields(new string[] { "TO", "CC", "BCC" });
                    break;

                // mail body
                case 6:
                    ActivateSearchFields(new string[] { "BODY_TEXT" });
                    break;

                // attachment text
                case 7:
                    ActivateSearchFields(new string[] { "ATTACHMENT_TEXT", "ATTACHMENT_NAME" });
                    break;

                // all fields
                case 8:
                    // Unlike the constructor's defaults, this set activates ATTACHMENT_TEXT and
                    // leaves BCC off.
                    ActivateSearchFields(new string[] { "SUBJECT", "BODY_TEXT", "SENDER", "TO", "CC", "ATTACHMENT_TEXT", "ATTACHMENT_NAME" });
                    break;

                // subject and body
                case 9:
                    ActivateSearchFields(new string[] { "SUBJECT", "BODY_TEXT" });
                    break;

                // subject, body and attchment
                case 10:
                    ActivateSearchFields(new string[] { "SUBJECT", "BODY_TEXT", "ATTACHMENT_TEXT" });
                    break;
            }
        }

        public async Task QueryAsync(AcsQuery query)
        {
            // Each query replaces the previous result. A failing call leaves the old result in
            // place, because the assignment happens only after the await completes.
            QueryResult = await App.Instance.Client.QueryMailDepotAsync(query);
        }

        public bool HasResult
        {
            get
            {
                // False before any query and when the last query found nothing.
                return QueryResult != null && QueryResult.Total > 0;
            }
        }
    }
}
