/*
 * Reply to a subject add request, holding the resulting subject entry.
 */
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    public class AddSubjectListEntryResponse
    {
        public SubjectListEntry Data { get; set; }
    }
}
