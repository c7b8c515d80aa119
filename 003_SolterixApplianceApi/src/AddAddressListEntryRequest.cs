/*
 * Posts a new address entry to either the address blacklist or whitelist; both routes bind this
 * DTO, so only the path picks the list.
 */
using ServiceStack;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/filter/address/blacklist")]
    [Route("/filter/address/whitelist")]
    public class AddAddressListEntryRequest : IPost, IReturn<AddAddressListEntryResponse>
    {
        public string Id { get; set; }
        public AddressListEntry Data {get; set;}
        public bool ForceDelivery { get; set; }
    }
}
