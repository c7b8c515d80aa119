/*
 * Builds search queries for the mail depot archive and hands them to a MailDepotStore. SimpleQuery
 * turns free text into an OR/AND expression over the active search fields. When the text is blank,
 * it instead uses a date range covering the last DefaultArchiveDisplayPeriod days. Either way it
 * then delegates to AdvancedQuery, which fills a TRoAcsQuery with categories, deputy addresses,
 * limits and sort order and passes it to the store with the caller's callback. Call
 * SetSimpleQueryType before SimpleQuery for its field choice to count, because
 * GetSimpleQueryString reads the Active flags at call time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Store;

namespace Solterix.Api.Controller
{
    public class MailDepotController
    {
        private MailDepotStore store;
        public MailDepotStore Store
        {
            get { return store; }
        }

        /// <summary>
        /// Used for both query.MaxResults and query.Rows in AdvancedQuery, so the single requested
        /// page can hold every result up to this limit.
        /// </summary>
        private int maxResults = 10000;
        public int MaxResults
        {
            get { return maxResults; }
            set 
            {
                if (maxResults == value)
                {
                    return;
                }
                maxResults = value;
            }
        }

        /// <summary>
        /// Given in seconds; AdvancedQuery multiplies it by 1000 before sending, so the default 30
        /// goes out as 30000.
        /// </summary>
        private int maxResponseTime = 30;
        public int MaxResponseTime
        {
            get { return maxResponseTime; }
            set 
            {
                if (maxResponseTime == value)
                {
                    return;
                }
                maxResponseTime = value;
            }
        }

        /// <summary>
        /// Number of days back from now that GetDefaultQuery covers when the simple query text is
        /// blank.
        /// </summary>
        private int defaultArchiveDisplayPeriod = 5;
        public int DefaultArchiveDisplayPeriod
        {
            get { return defaultArchiveDisplayPeriod; }
            set { defaultArchiveDisplayPeriod = value; }
        }

        /// <summary>
        /// Replaced on every AdvancedQuery call, so it is null after a SimpleQuery that was given
        /// null.
        /// </summary>
        private TRoSavedQuery savedQuery;
        public TRoSavedQuery SavedQuery
        {
            get { return savedQuery; }
        }

        private List<MailDepotSearchField> searchFields = new List<MailDepotSearchField>();
        public List<MailDepotSearchField> SearchFields
        {
            get { return searchFields; }
        }

        private CategoryStore categoryStore = new CategoryStore();
        public CategoryStore CategoryStore
        {
            get { return categoryStore; }
        }

        /// <summary>
        /// Holds the category GUID when the last query targeted exactly one category, and null
        /// otherwise.
        /// </summary>
        private String singleCategoryGuid;
        public String SingleCategoryGuid
        {
            get { return singleCategoryGuid; }
        }

        /// <summary>
        /// When true, AdvancedQuery sends no deputy addresses and skips the check that throws on an
        /// empty address selection.
        /// </summary>
        public bool IsAuditActive;

        /// <summary>
        /// Copied into query.IncludeDeleted on each AdvancedQuery call.
        /// </summary>
        public bool IncludeDeleted;

        /// <summary>
        /// Registers the eight search fields with BCC and ATTACHMENT_TEXT inactive, so a
        /// SimpleQuery made before SetSimpleQueryType searches the other six.
        /// </summary>
        public MailDepotController()
        {
            store = new MailDepotStore();

            searchFields.Add(new MailDepotSearchField("SUBJECT", "Subject", true));
            searchFields.Add(new MailDepotSearchField("SENDER", "From", true));
            searchFields.Add(new MailDepotSearchField("TO", "To", true));
            searchFields.Add(new MailDepotSearchField("CC", "Cc", true));
            searchFields.Add(new MailDepotSearchField("BCC", "Bcc", false));
            searchFields.Add(new MailDepotSearchField("BODY_TEXT", "Body text", true));
            searchFields.Add(new MailDepotSearchField("ATTACHMENT_NAME", "Attachment name", true));
            searchFields.Add(new MailDepotSearchField("ATTACHMENT_TEXT", "Attachment content", false));
        }

        private String GetDefaultQuery()
        {
            // With the default period of 5, the range runs from five days before now up to now,
            // and both ends are written as 14-digit yyyyMMddHHmmss timestamps.
            DateTime date0 = DateTime.Now.AddDays(this.DefaultArchiveDisplayPeriod * -1);
            DateTime date1 = DateTime.Now;
            return string.Format("DATE:[{0:yyyyMMddHHmmss} TO {1:yyyyMMddHHmmss}]", date0, date1);
        }

        private String GetSimpleQueryString(String queryString)
        {
            String result = String.Empty;
            String tmp = String.Empty;

            // Splits only on spaces preceded by an even number of double quotes, so quoted phrases
            // stay whole: foo "bar baz" gives the tokens foo and "bar baz".
            String[] tokens = Regex.Split(queryString, "(?<=^(?:[^\"]*\"[^\"]*\")*[^\"]*) ");
            foreach (String token in tokens)
            {
                // Blank tokens, which come from runs of consecutive spaces, are skipped.
                if (!token.Trim().Equals(String.Empty))
                {
                    tmp = "";
                    // Each token becomes NAME:token for every active field, and these terms are
                    // joined by OR.
                    foreach (MailDepotSearchField field in searchFields)
                    {
                        if (field.Active)
                        {
                            if (tmp.Equals(String.Empty))
                            {
                                tmp = String.Format("{0}:{1}", field.Name, token.Trim());
                            }
                            else
                            {
                                tmp += String.Format(" OR {0}:{1}", field.Name, token.Trim());
                            }
                        }
                    }
                    // Token groups are joined with AND, so a mail must match every word; with only
                    // SUBJECT and SENDER active, foo bar yields (SUBJECT:foo OR SENDER:foo) AND
                    // (SUBJECT:bar OR SENDER:bar).
                    if (result.Equals(String.Empty))
                    {
                        result = String.Format("({0})", tmp);
                    }
                    else
                    {
                        result += String.Format(" AND ({0})", tmp);
                    }
                }
            }
            return result;
        }

        private String[] GetDeputyAddresses()
        {
            // Reads the addresses currently selected in the session's address store.
            return ClientController.Instance.Client.Session.AddressStore.GetSelectedAddresses();
        }

        public void SimpleQuery(String queryString, TRoSavedQuery savedQuery, EventHandler callback)
        {
            String finalQueryString;
            // queryString must not be null, since Trim is called on it; whitespace-only text falls
            // back to the date-range default.
            if (queryString.Trim().Equals(String.Empty))
            {
                finalQueryString = GetDefaultQuery();
            }
            else
            {
                finalQueryString = GetSimpleQueryString(queryString);
            }
            // Passing null as the category makes AdvancedQuery use the categories currently
            // selected in CategoryStore.
            this.AdvancedQuery(finalQueryString, null, savedQuery, callback);
        }

        public void AdvancedQuery(String queryString, String categoryGuid, TRoSavedQuery savedQuery, EventHandler callback)
        {
            this.savedQuery = savedQuery;
            TRoAcsQuery query = new TRoAcsQuery();
            query.NewQuery = true;
            query.QueryString = queryString;
            query.Storages = new String[0];
            if (categoryGuid == null)
            {
                query.Categories = CategoryStore.SelectedCategories;
            }
            else
            {
                query.Categories = new String[] { categoryGuid };
            }

            // Remembers the category only when exactly one is queried, whether it was passed in or
            // was the only one selected.
            if (query.Categories.Length == 1)
            {
                this.singleCategoryGuid = query.Categories[0];
            }
            else
            {
                this.singleCategoryGuid = null;
            }

            // A read-access value of 2 for a non-empty category list, or an active audit, drops
            // the deputy-address restriction. Otherwise the selected addresses are required, and
            // an empty selection throws before any request is sent.
            int readAccessForCategories = CategoryStore.GetReadAccessForCategories(query.Categories);
            if ((query.Categories.Length > 0 && readAccessForCategories == 2) || IsAuditActive)
            {
                query.DeputyAddresses = new String[0];
            }
            else
            {
                query.DeputyAddresses = GetDeputyAddresses();
                if (query.DeputyAddresses.Length == 0)
                {
                    throw new Exception("No addresses assigned or selected.");
                }
            }

            // A one-element array whose single entry is left unassigned.
            query.States = new TRoCategoryIdState[1];

            query.IncludeDeleted = IncludeDeleted;

            query.MaxResults = this.maxResults;
            query.MaxResponseTime = this.maxResponseTime * 1000;
            // Always requests page 1 with Rows equal to MaxResults, sorted newest first by date.
            query.Page = 1;
            query.Rows = this.maxResults;
            query.SortField = "date";
            query.SortDirection = "desc";

            // Hands the built query and the caller's callback on to the store.
            this.Store.Query(query, callback);
        }

        /// <summary>
        /// Sets each field's Active flag to whether its Name is in the list, so every field not
        /// named is switched off.
        /// </summary>
        private void ActivateSearchFields(String[] fieldNames)
        {
            foreach (MailDepotSearchField field in searchFields)
            {
                field.Active = fieldNames.Contains(field.Name);
            }
        }

        /// <summary>
        /// Maps a numeric selector to a set of active fields; values outside 0 to 10 match no case
        /// and leave the current flags unchanged. Case 8 covers every field except BCC.
        /// </summary>
        public void SetSimpleQueryType(int queryType)
        {
            switch (queryType)
            {
                case 0:
                    ActivateSearchFields(new String[] { "SUBJECT", "SENDER", "TO", "CC", "BCC" });
                    break;
                case 1:
                    ActivateSearchFields(new String[] { "SUBJECT", "SENDER" });
                    break;
                case 2:
                    ActivateSearchFields(new String[] { "SUBJECT", "TO", "CC", "BCC" });
                    break;
                case 3:
                    ActivateSearchFields(new String[] { "SUBJECT" });
                    break;
                case 4:
                    ActivateSearchFields(new String[] { "SENDER" });
                    break;
                case 5:
                    ActivateSearchFields(new String[] { "TO", "CC", "BCC" });
                    break;
                case 6:
                    ActivateSearchFields(new String[] { "BODY_TEXT" });
                    break;
                case 7:
                    ActivateSearchFields(new String[] { "ATTACHMENT_TEXT", "ATTACHMENT_NAME" });
                    break;
                case 8:
                    ActivateSearchFields(new String[] { "SUBJECT", "BODY_TEXT", "SENDER", "TO", "CC", "ATTACHMENT_TEXT", "ATTACHMENT_NAME" });
                    break;
                case 9:
                    ActivateSearchFields(new String[] { "SUBJECT", "BODY_TEXT" });
                    break;
                case 10:
                    ActivateSearchFields(new String[] { "SUBJECT", "BODY_TEXT", "ATTACHMENT_TEXT" });
                    break;
            }
        }
    }

    /// <summary>
    /// One searchable field: Name is the prefix used in NAME:term, Description is a label, and
    /// Active decides whether GetSimpleQueryString includes the field.
    /// </summary>
    public class MailDepotSearchField
    {
        private String name;
        public String Name
        {
            get { return name; }
        }

        private String description;
        public String Description
        {
            get { return description; }
        }

        private bool active;
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public MailDepotSearchField(String name, String description, bool active)
        {
            this.name = name;
            this.description = description;
            this.active = active;
        }
    }
}
