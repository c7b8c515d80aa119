/*
 * Reply to a subject update request, holding the updated subject entry.
 */
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    public class UpdateSubjectListEntryResponse
    {
        public SubjectListEntry Data { get; set; }
    }
}
