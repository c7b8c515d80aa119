/*
 * Fetches the filter profiles; the request has no fields and no grid base.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/ro/filter/profiles")]
    public class GetFilterProfileListRequest : IGet, IReturn<GetFilterProfileListResponse>
    {
    }
}
