/*
 * Sends a mail depot query to the service asynchronously and keeps the latest reply for reading
 * through QueryResult.
 */
using System;
using Solterix.Api.Legacy;
using Solterix.Api.Controller;

namespace Solterix.Api.Model.Store
{
	public class MailDepotStore
	{
		private TRoAcsQueryResult queryResult;
		public TRoAcsQueryResult QueryResult { get { return queryResult; } }
		
		public MailDepotStore()
		{
		}

    public void Query(TRoAcsQuery query, EventHandler callback)
		{
			ClientController.Instance.Client.MailDepotServiceAsync.QueryMailDepot(
				query,
				delegate(TRoAcsQueryResult QueryResult)
				{
					queryResult = QueryResult;
					if (callback != null) callback(this, new System.EventArgs());
				}
			);
		}

		public bool HasResult 
		{
			// This is false until a reply arrives, and it is also false when the reply has no Rows
			// array.
			get { return queryResult != null && queryResult.Rows != null; }
		}
   }
}
