/*
 * Reply to an address add request, holding the resulting address entry.
 */
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    public class AddAddressListEntryResponse
    {
        public AddressListEntry Data { get; set; }
    }
}
