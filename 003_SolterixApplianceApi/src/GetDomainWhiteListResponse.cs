/*
 * A list of domain whitelist entries next to the fields inherited from GridListResponse.
 */
using Solterix.Appliance.Api.Types;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    public class GetDomainWhiteListResponse : GridListResponse
    {
        public List<DomainListEntry> Data { get; set; }
    }
}
