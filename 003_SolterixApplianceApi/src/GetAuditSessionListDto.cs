/*
 * GET request for the audit session list, returned as ArchiveAuditSession items in Data.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/auditsessions")]
    public class GetAuditSessionListRequest : IGet, IReturn<GetAuditSessionListResponse>
    {
    }

    public class GetAuditSessionListResponse
    {
        public List<Types.ArchiveAuditSession> Data { get; set; }
    }
}
