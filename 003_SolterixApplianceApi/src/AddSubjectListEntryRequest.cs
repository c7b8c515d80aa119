/*
 * Adds a subject entry to the subject blacklist or whitelist; both routes bind this DTO, so the
 * path chooses the list.
 */
using ServiceStack;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/filter/subject/blacklist")]
    [Route("/filter/subject/whitelist")]
    public class AddSubjectListEntryRequest : IReturn<AddSubjectListEntryResponse>
    {
        public string Id { get; set; }
        public SubjectListEntry Data { get; set; }
        public bool ForceDelivery { get; set; }
    }
}
