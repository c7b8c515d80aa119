/*
 * Replaces a subject list entry via PUT; the {Id} path segment fills Id, and either list's path
 * reaches this same DTO.
 */
using ServiceStack;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/filter/subject/blacklist/{Id}")]
    [Route("/filter/subject/whitelist/{Id}")]
    public class UpdateSubjectListEntryRequest : IPut, IReturn<UpdateSubjectListEntryResponse>
    {
        public string Id { get; set; }
        public SubjectListEntry Data {get; set;}
        public bool ForceDelivery { get; set; }
    }
}
