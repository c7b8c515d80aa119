/*
 * POST request that records a VoteState for suggested transactions in one category. It returns no
 * body.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/categories/vote-suggestion")]
    public class VoteSuggestionRequest : IPost, IReturnVoid
    {
        public string CategoryGuid { get; set; }
        public List<string> TransactionIds { get; set; }
        public int VoteState { get; set; }
    }
}
