/*
 * A list of address blacklist entries next to the fields inherited from GridListResponse.
 */
using Solterix.Appliance.Api.Types;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    public class GetAddressBlackListResponse : GridListResponse
    {
        public List<AddressListEntry> Data { get; set; }
    }
}
