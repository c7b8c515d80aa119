/*
 * GET request for the controller votes on one transaction in one category, returned as a bare
 * list.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/categories/controller-votelist")]
    public class GetControllerVoteListRequest : IGet, IReturn<List<Types.ControllerVote>>
    {
        public string CategoryGuid { get; set; }
        public string TransactionId { get; set; }
    }

}
