/*
 * Reply to an address update request, holding the updated address entry.
 */
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    public class UpdateAddressListEntryResponse
    {
        public AddressListEntry Data { get; set; }
    }
}
