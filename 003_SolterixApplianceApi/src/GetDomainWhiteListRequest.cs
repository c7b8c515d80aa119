/*
 * Fetches the domain whitelist, with its query fields inherited from GridListRequest.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/filter/domain/whitelist")]
    public class GetDomainWhiteListRequest : GridListRequest, IGet, IReturn<GetDomainWhiteListResponse>
    {
    }
}
