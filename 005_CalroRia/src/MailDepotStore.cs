/*
 * Runs mail depot queries on the appliance and keeps the latest response in QueryResult. A failed
 * query throws before the assignment, so the earlier result stays in place.
 */
using Solterix.Appliance.Api;
using Solterix.Appliance.Api.Types;
using System;
using System.Threading.Tasks;

namespace CalroRia
{
    public class MailDepotStore
    {
        public QueryMailDepotResponse QueryResult { get; private set; }

        public MailDepotStore()
        {
        }

        public async Task Query(AcsQuery query)
        {
            var appliance = App.Instance.Client;

            // Query the mail depot.
            this.QueryResult = await appliance.QueryMailDepotAsync(query);
        }

        /// <summary>
        /// False before any query has run or when the last one matched nothing.
        /// </summary>
        public bool HasResult { get { return this.QueryResult != null && this.QueryResult.Total > 0; } }
    }
}
