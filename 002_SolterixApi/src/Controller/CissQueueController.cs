/*
 * Keeps a chosen query type and deputy address, and sends them with each query string to its own
 * CissQueueStore, which Store exposes read-only.
 */
using System;
using Solterix.Api.Model.Store;

namespace Solterix.Api.Controller
{
	public class CissQueueController
	{
		private CissQueueStore store;
		private int queryType = 1;
		private string deputyAddress = "";
		public int QueryType 
		{
			get { return queryType; }
			set 
			{
				if (queryType == value) return;
				queryType = value;
			}
		}
		public string DeputyAddress
		{
			get { return deputyAddress; }
			set
			{
				if (deputyAddress == value) return;
				deputyAddress = value;
			}
		}
		public CissQueueStore Store { get { return store; } }
		
		public CissQueueController()
		{
			store = new CissQueueStore();
		}

		/// <summary>
		/// The callback is handed straight to the store, and QueryType stays 1 unless the setter
		/// has changed it.
		/// </summary>
		public void Query(string queryString, EventHandler callback)
		{
			Store.Query(queryString, queryType, deputyAddress, callback);
		}
	}
}
