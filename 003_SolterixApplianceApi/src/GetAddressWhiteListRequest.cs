/*
 * Fetches the address whitelist, with its query fields inherited from GridListRequest.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/filter/address/whitelist")]
    public class GetAddressWhiteListRequest : GridListRequest, IGet, IReturn<GetAddressWhiteListResponse>
    {
    }
}
