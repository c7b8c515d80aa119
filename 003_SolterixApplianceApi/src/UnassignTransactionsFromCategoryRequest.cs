/*
 * POST request that removes the listed transaction ids from one category. It returns no body.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/categories/unassign-transactions")]
    public class UnassignTransactionsFromCategoryRequest : IPost, IReturnVoid
    {
        public string CategoryGuid { get; set; }
        public List<string> TransactionIds { get; set; }
    }
}
