/*
 * Queries the spam queue through the spamfinder service, keeps the latest reply, and sends deliver
 * or delete requests for selected recipient IDs.
 */
using System;
using Solterix.Api.Legacy;
using Solterix.Api.Controller;

namespace Solterix.Api.Model.Store
{
	public class SpamQueueStore
	{
		private TRoSpamQueueQueryResult queryResult;
		public TRoSpamQueueQueryResult QueryResult { get { return queryResult; } }
		
		public SpamQueueStore()
		{
		}

    public void Query(string queryString, int queryType, string deputyAddress, EventHandler callback)
		{
			TRoSpamQueueQuery query = new TRoSpamQueueQuery();
			query.NewQuery = true;
			query.QueryString = queryString;
			query.QueryType = queryType;
			query.DeputyAddress = deputyAddress;
			// Like the outgoing queue query, this always asks for page 1, at most 1000 rows,
			// newest date first, and also passes the deputy address.
			query.Page = 1;
			query.Rows = 1000;
			query.SortField = "date";
			query.SortDirection = "desc";
			ClientController.Instance.Client.SpamfinderServiceAsync.QuerySpamQueue(
				query,
				delegate(TRoSpamQueueQueryResult QueryResult)
				{
					queryResult = QueryResult;
					if (callback != null) callback(this, new System.EventArgs());
				}
			);
		}

		public void DeliverMails(string[] recipientIDs, EventHandler callback)
		{
			// The IDs go out as one comma-joined string, so {"12","15"} is sent as "12,15".
			string list = string.Join(",", recipientIDs);
			ClientController.Instance.Client.SpamfinderServiceAsync.DeliverMessageForRecipient(list, () =>
			{
				// QueryResult is not updated here; call Query again to see the queue after
				// delivering or deleting.
				if (callback != null)
					callback(this, new EventArgs());
			});
		}

		public void DeleteMails(string[] recipientIDs, EventHandler callback)
		{
			string list = string.Join(",", recipientIDs);
			ClientController.Instance.Client.SpamfinderServiceAsync.DeleteRecipientFromMessage(list, () =>
			{
				if (callback != null)
					callback(this, new EventArgs());
			});
		}

		public bool HasResult 
		{
			get { return queryResult != null && queryResult.Rows != null; }
		}
   }
}
