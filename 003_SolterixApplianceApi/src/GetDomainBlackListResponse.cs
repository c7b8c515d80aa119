/*
 * A list of domain blacklist entries next to the fields inherited from GridListResponse.
 */
using Solterix.Appliance.Api.Types;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    public class GetDomainBlackListResponse : GridListResponse
    {
        public List<DomainListEntry> Data { get; set; }
    }
}
