/*
 * Types for maildepot saved queries, mail preparation, paged maildepot search and audit-session
 * start. Saved queries load and store on one path, told apart by verb: GET loads them and POST
 * replaces them.
 */
using Solterix.Appliance.Api.Types;
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/maildepot/saved-queries")]
    public class LoadSavedQueriesRequest : IGet, IReturn<SavedQueries>
    {
    }

    /// <summary>
    /// Returns the message properties of one stored mail, addressed by storage, transaction and
    /// action index.
    /// </summary>
    [Route("/maildepot/prepare-mail")]
    public class PrepareMailRequest : IPost, IReturn<AcsMessageProperties>
    {
        public string StorageId { get; set; }
        public string TransactionId { get; set; }
        public int ActionIdx { get; set; }
    }

    /// <summary>
    /// The AcsQuery in Data holds the search terms. The inherited grid fields page the result, and
    /// QueryMailDepotResponse returns one page plus Total.
    /// </summary>
    [Route("/maildepot/query")]
    public class QueryMailDepotRequest : GridListRequest, IPost, IReturn<QueryMailDepotResponse>
    {
        public Solterix.Appliance.Api.Types.AcsQuery Data { get; set; }
    }

    public class QueryMailDepotResponse : GridListResponse
    {
        public List<Types.AcsQueryResultItem> Data { get; set; }
    }

    /// <summary>
    /// SessionGuid fills the path, so starting a session is a GET to /auditsessions/start/ followed
    /// by the guid.
    /// </summary>
    [Route("/auditsessions/start/{SessionGuid}")]
    public class StartAuditSessionRequest : IGet, IReturnVoid
    {
        public string SessionGuid { get; set; }
    }

    [Route("/maildepot/saved-queries")]
    public class StoreSavedQueriesRequest : IPost, IReturnVoid
    {
        public SavedQueries SavedQueries { get; set; }
    }
}
