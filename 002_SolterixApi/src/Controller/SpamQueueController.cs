/*
 * Keeps the spam-queue query type, starting at 1, and a deputy address, starting empty. On each
 * Query it passes them with the search text and callback to a SpamQueueStore.
 */
using System;
using Solterix.Api.Model.Store;
using Solterix.Api.Legacy;

namespace Solterix.Api.Controller
{
    public class SpamQueueController
    {
        private SpamQueueStore store;

        private int queryType = 1;
        public int QueryType
        {
            get { return queryType; }
            set 
            {
                if (queryType == value)
                {
                    return;
                }
                queryType = value;
            }
        }

        private string deputyAddress = "";
        public string DeputyAddress
        {
            get { return deputyAddress; }
            set
            {
                if (deputyAddress == value)
                {
                    return;
                }
                deputyAddress = value;
            }
        }

        public SpamQueueStore Store
        {
            get { return store; }
        }

        public SpamQueueController()
        {
            store = new SpamQueueStore();
        }

        /// <summary>
        /// The settings are read at call time, so set them before calling.
        /// </summary>
        public void Query(String queryString, EventHandler callback)
        {
            this.Store.Query(queryString, queryType, deputyAddress, callback);
        }
    }
}
