/*
 * Reply to a domain update request, holding the updated domain entry.
 */
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    public class UpdateDomainListEntryResponse
    {
        public DomainListEntry Data { get; set; }
    }
}
