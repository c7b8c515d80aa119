/*
 * Removes an address list entry; the {Id} path segment fills Id, and no body comes back.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/filter/address/blacklist/{Id}")]
    [Route("/filter/address/whitelist/{Id}")]
    public class DeleteAddressListEntryRequest : IDelete, IReturnVoid
    {
        public string Id { get; set; }
    }
}
