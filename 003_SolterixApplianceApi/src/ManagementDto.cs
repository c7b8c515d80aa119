/*
 * Read and delete requests for groups, local recipients and users, plus the shared grid paging
 * types. List responses inherit Total from GridListResponse. Query requests elsewhere inherit
 * page, start, limit, query and sort from GridListRequest.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    /// <summary>
    /// Id fills the {Id} placeholder, so the DELETE targets /localrecipients/5 for Id 5.
    /// </summary>
    [Route("/localrecipients/{Id}")]
    public class DeleteLocalRecipientRequest : IDelete, IReturnVoid
    {
        public long Id { get; set; }
    }

    [Route("/ro/groups")]
    public class GetGroupListRequest : IGet, IReturn<GetGroupListResponse>
    {
    }

    public class GetGroupListResponse : GridListResponse
    {

        public List<Types.Group> Data { get; set; }
    }

    [Route("/ro/localrecipients")]
    public class GetLocalRecipientListRequest : IGet, IReturn<GetLocalRecipientListResponse>
    { 
        /// <summary>
        /// Filters the local recipients by the user they belong to.
        /// </summary>
        public long UserId { get; set; }
    }

    public class GetLocalRecipientListResponse : GridListResponse
    {
        public List<Types.LocalRecipient> Data { get; set; }
    }

    [Route("/ro/users")]
    public class GetUserListRequest : IGet, IReturn<GetUserListResponse>
    {
    }

    public class GetUserListResponse : GridListResponse
    {
        public List<Types.User> Data { get; set; }
    }

    public class SortParameter
    {
        public string property { get; set; }
        public string direction { get; set; }
    }

    /// <summary>
    /// Paging and filter fields shared by the query requests that derive from this class. Their
    /// lowercase names are kept as they stand because they appear on the wire.
    /// </summary>
    public class GridListRequest 
    {
        public int page { get; set; }
        public int start { get; set; }
        public int limit { get; set; }
        public string query { get; set; }

        public string sort { get; set; }
        /// <summary>
        /// Parses the sort JSON again on every access. For example,
        /// [{"property":"name","direction":"ASC"}] yields one SortParameter.
        /// </summary>
        public List<SortParameter> SortParameters => ServiceStack.Text.JsonSerializer.DeserializeFromString<List<SortParameter>>(sort);
      
    }

    /// <summary>
    /// Total is the full match count, so a grid can page through results while Data holds only one
    /// page.
    /// </summary>
    public class GridListResponse
    {
        public int Total { get; set; }
    }
}
