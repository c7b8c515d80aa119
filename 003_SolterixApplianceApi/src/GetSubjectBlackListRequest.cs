/*
 * Fetches the subject blacklist, with its query fields inherited from GridListRequest.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/filter/subject/blacklist")]
    public class GetSubjectBlackListRequest : GridListRequest, IGet, IReturn<GetSubjectBlackListResponse>
    {
    }
}
