/*
 * Lists category folders under FolderGuid. The request is sent as POST, so FolderGuid travels in
 * the body.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/categories/folders")]
    public class GetCategoryFolderListRequest : IPost, IReturn<GetCategoryFolderListResponse>
    { 
        public string FolderGuid { get; set; }
    }

    public class GetCategoryFolderListResponse
    {
        public List<Types.CategoryFolder> Data { get; set; }
    }
}
