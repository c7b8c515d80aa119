/*
 * Removes a subject list entry; the {Id} path segment fills Id, and no body comes back.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/filter/subject/blacklist/{Id}")]
    [Route("/filter/subject/whitelist/{Id}")]
    public class DeleteSubjectListEntryRequest : IDelete, IReturnVoid
    {
        public string Id { get; set; }
    }
}
