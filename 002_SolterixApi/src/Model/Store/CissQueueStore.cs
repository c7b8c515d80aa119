/*
 * Runs queries against the CISS queue through the asynchronous service, keeps the latest result,
 * and sends deliver or delete requests for recipient IDs. Each method calls its callback with this
 * store once the service replies.
 */
using System;

using Solterix.Api.Legacy;

namespace Solterix.Api.Model.Store {
	public class CissQueueStore {
		private TRoCissQueueQueryResult queryResult;

		public TRoCissQueueQueryResult QueryResult {
			get { return queryResult; }
		}
		
		public CissQueueStore() {
		}

		public void Query(string queryString, int queryType, string deputyAddress, EventHandler callback) {
			// Each query is a new one for the first page, at most 1000 rows, newest date first.
			TRoCissQueueQuery query = new TRoCissQueueQuery();
			query.NewQuery = true;
			query.QueryString = queryString;
			query.QueryType = queryType;
			query.DeputyAddress = deputyAddress;
			query.Page = 1;
			query.Rows = 1000;
			query.SortField = "date";
			query.SortDirection = "desc";
			ClientController.Instance.Client.SpamfinderServiceAsync.QueryCissQueue(query, delegate(TRoCissQueueQueryResult QueryResult) {
				this.queryResult = QueryResult;
				if (callback != null) {
					callback(this, new EventArgs());
				}
			});
		}
		
		public void DeliverMails(string[] recipientIDs, EventHandler callback) {
			// IDs are sent as one comma-separated string; for example, {"7","9"} becomes "7,9".
			String recipientIDList = String.Join(",", recipientIDs); 
			ClientController.Instance.Client.SpamfinderServiceAsync.DeliverMessageForRecipient(recipientIDList, delegate() {
				if (callback != null) {
					callback(this, new EventArgs());
				}
			});
		}
		
		public void DeleteMails(string[] recipientIDs, EventHandler callback) {
			String recipientIDList = String.Join(",", recipientIDs); 
			ClientController.Instance.Client.SpamfinderServiceAsync.DeleteRecipientFromMessage(recipientIDList, delegate() {
				if (callback != null) {
					callback(this, new EventArgs());
				}
			});
		}
		
		/// <summary>
		/// False until a query has returned a result with a non-null Rows array.
		/// </summary>
		public bool HasResult {
			get {
				return queryResult != null && queryResult.Rows != null;
			}
		}
	}
}
