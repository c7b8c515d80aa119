/*
 * Fetches the domain blacklist, with its query fields inherited from GridListRequest.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/filter/domain/blacklist")]
    public class GetDomainBlackListRequest : GridListRequest, IGet, IReturn<GetDomainBlackListResponse>
    {
    }
}
