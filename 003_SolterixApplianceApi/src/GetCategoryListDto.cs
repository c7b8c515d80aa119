/*
 * Lists category statuses for FolderGuid. The request is sent as POST with FolderGuid in the body.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/categories")]
    public class GetCategoryListRequest : IPost, IReturn<GetCategoryListResponse>
    {
        public string FolderGuid { get; set; }
    }

    public class GetCategoryListResponse
    {
        public List<Types.CategoryStatus> Data { get; set; }
    }   
}
