/*
 * Replaces a domain list entry via PUT; the {Id} path segment fills Id, and either list's path
 * reaches this same DTO.
 */
using ServiceStack;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/filter/domain/blacklist/{Id}")]
    [Route("/filter/domain/whitelist/{Id}")]
    public class UpdateDomainListEntryRequest : IPut, IReturn<UpdateDomainListEntryResponse>
    {
        public string Id { get; set; }
        public DomainListEntry Data { get; set; }
        public bool ForceDelivery { get; set; }
    }
}
