/*
 * Removes a domain list entry; the {Id} path segment fills Id, and no body comes back.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/filter/domain/blacklist/{Id}")]
    [Route("/filter/domain/whitelist/{Id}")]
    public class DeleteDomainListEntryRequest : IDelete, IReturnVoid
    {
        public string Id { get; set; }
    }
}
