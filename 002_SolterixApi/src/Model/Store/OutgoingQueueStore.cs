/*
 * Queries the outgoing queue through the spamfinder service and keeps the latest reply.
 */
using System;
using Solterix.Api.Legacy;
using Solterix.Api.Controller;

namespace Solterix.Api.Model.Store
{
	public class OutgoingQueueStore
	{
		private TRoQutgoingQueueQueryResult queryResult;
		public TRoQutgoingQueueQueryResult QueryResult { get { return queryResult; } }
		
		public OutgoingQueueStore()
		{
		}

    public void Query(string queryString, int queryType, int queueType, EventHandler callback)
		{
			// Every call starts a new query that is fixed to page 1, at most 1000 rows, sorted by
			// date descending.
			TRoOutgoingQueueQuery query = new TRoOutgoingQueueQuery();
			query.NewQuery = true;
			query.QueryString = queryString;
			query.QueryType = queryType;
			query.QueueType = queueType;
			query.Page = 1;
			query.Rows = 1000;
			query.SortField = "date";
			query.SortDirection = "desc";
			ClientController.Instance.Client.SpamfinderServiceAsync.QueryOutgoingQueue(
				query,
				delegate(TRoQutgoingQueueQueryResult QueryResult)
				{
					// Each reply replaces the previous result before the callback runs, with this
					// store as the sender.
					queryResult = QueryResult;
					if (callback != null) callback(this, new System.EventArgs());
				}
			);
		}

		public bool HasResult 
		{
			get { return queryResult != null && queryResult.Rows != null; }
		}
   }
}
