/*
 * Fetches the address blacklist, with its query fields inherited from GridListRequest.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/filter/address/blacklist")]
    public class GetAddressBlackListRequest : GridListRequest, IGet, IReturn<GetAddressBlackListResponse>
    {
    }
}
