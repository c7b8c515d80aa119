/*
 * A list of subject whitelist entries next to the fields inherited from GridListResponse.
 */
using Solterix.Appliance.Api.Types;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    public class GetSubjectWhiteListResponse : GridListResponse
    {
        public List<SubjectListEntry> Data { get; set; }
    }
}
