/*
 * POST request that assigns the listed transaction ids to one category, with a Suggestion flag. It
 * returns no body.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/categories/assign-transactions")]
    public class AssignTransactionsToCategoryRequest : IPost, IReturnVoid
    {      
        public string CategoryGuid { get; set; }
        public List<string> TransactionIds { get; set; }
        public bool Suggestion { get; set; }
    }
}
