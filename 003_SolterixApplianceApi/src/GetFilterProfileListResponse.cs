/*
 * Wraps the filter profiles in Data, without any GridListResponse fields.
 */
using Solterix.Appliance.Api.Types;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    public class GetFilterProfileListResponse
    {
        public List<FilterProfile> Data { get; set; }
    }
}
