/*
 * Adds a domain entry to the domain blacklist or whitelist; both routes bind this DTO, so the path
 * chooses the list.
 */
using ServiceStack;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/filter/domain/blacklist")]
    [Route("/filter/domain/whitelist")]
    public class AddDomainListEntryRequest : IReturn<AddDomainListEntryResponse>
    {
        public string Id { get; set; }
        public DomainListEntry Data { get; set; }
        public bool ForceDelivery { get; set; }
    }
}
