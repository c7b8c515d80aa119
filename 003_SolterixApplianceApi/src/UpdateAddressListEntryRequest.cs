/*
 * Replaces an address list entry via PUT; the {Id} path segment fills Id, and either list's path
 * reaches this same DTO.
 */
using ServiceStack;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/filter/address/blacklist/{Id}")]
    [Route("/filter/address/whitelist/{Id}")]
    public class UpdateAddressListEntryRequest : IPut, IReturn<UpdateAddressListEntryResponse>
    {
        public string Id { get; set; }
        public AddressListEntry Data {get; set;}
        public bool ForceDelivery { get; set; }
    }
}
