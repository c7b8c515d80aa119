/*
 * GET request that returns the compliance transaction log entries for one TransactionId as a bare
 * list.
 */
using ServiceStack;
using System.Collections.Generic;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/compliancelog/query-transaction-log")]
    public class QueryTransactionLogRequest : IGet, IReturn<List<TansactionLogEntry>>
    {
        public string TransactionId { get; set; }
    }
}
