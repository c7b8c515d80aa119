/*
 * Keeps the outgoing-queue query type and queue type, both starting at 1, and passes them with the
 * search text and callback to an OutgoingQueueStore on each Query call.
 */
using System;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Store;

namespace Solterix.Api.Controller
{
    public class OutgoingQueueController
    {
        private OutgoingQueueStore store;

        private int queueType = 1;
        public int QueueType
        {
            get { return queueType; }
            set 
            {
                if (queueType == value)
                {
                    return;
                }
                queueType = value;
            }
        }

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

        public OutgoingQueueStore Store
        {
            get { return store; }
        }

        public OutgoingQueueController()
        {
            store = new OutgoingQueueStore();
        }

        /// <summary>
        /// Both settings are read when Query runs, so any change applies from the next call on.
        /// </summary>
        public void Query(String queryString, EventHandler callback)
        {
            this.Store.Query(queryString, queryType, queueType, callback);
        }
    }
}
