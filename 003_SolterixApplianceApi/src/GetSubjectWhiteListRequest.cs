/*
 * Fetches the subject whitelist, with its query fields inherited from GridListRequest.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/filter/subject/whitelist")]
    public class GetSubjectWhiteListRequest : GridListRequest, IGet, IReturn<GetSubjectWhiteListResponse>
    {
    }
}
