/*
 * Reply to a domain add request, holding the resulting domain entry.
 */
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    public class AddDomainListEntryResponse
    {
        public DomainListEntry Data { get; set; }
    }
}
