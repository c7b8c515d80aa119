/*
 * Request and response types for user self-service: deputies, password change, local-recipient
 * confirmation and requests, session info, addresses, profile and primary address. Most responses
 * wrap their payload in a Data property. Some routes return a type directly, and some return
 * nothing.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    // post meanwhile the operation changes the database, but browsers invoke this operation with get request
    [Route("/user/add-deputy")]
    public class AddDeputyRequest : IPost, IReturnVoid
    {
        public long UserId { get; set; }
        public long RecipientId { get; set; }
    }
    // post meanwhile the operation changes the database, but browsers invoke this operation with get request
    [Route("/users/changepassword")]
    public class ChangePasswordRequest : IPost, IReturnVoid
    {
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }

    /// <summary>
    /// Unlike most requests here, this one returns the confirmed LocalRecipient directly rather
    /// than wrapped in a response class.
    /// </summary>
    [Route("/user/confirm-local-recipient")]
    public class ConfirmLocalRecipientRequest : IPost, IReturn<Types.LocalRecipient>
    {
        public long ConfirmationId { get; set; }
    }

    /// <summary>
    /// Uses the DELETE verb with the same two ids that AddDeputyRequest posts, so one pair
    /// identifies one deputy link.
    /// </summary>
    [Route("/user/delete-deputy")]
    public class DeleteDeputyRequest : IDelete, IReturnVoid
    {
        public long UserId { get; set; }
        public long RecipientId { get; set; }
    }

    [Route("/deputies")]
    public class GetDeputiesRequest : IGet, IReturn<GetDeputiesResponse> {}

    public class GetDeputiesResponse
    {
        public List<string> Data { get; set; }
    }

    /// <summary>
    /// The route attribute limits this path to GET, matching the IGet marker.
    /// </summary>
    [Route("/grouppolicy", "GET")]
    public class GetGroupPolicyRequest : IGet, IReturn<GetGroupPolicyResponse>
    {
    }

    public class GetGroupPolicyResponse
    {
        public Types.GroupPolicyRules Data { get; set; }
    }

    [Route("/ro/realms")]
    public class GetRealmListRequest : IGet, IReturn<GetRealmListResponse>
    {
    }

    public class GetRealmListResponse
    {
        public List<Types.Realm> Data { get; set; }
    }

    [Route("/session/info")]
    public class GetSessionInfoRequest : IGet, IReturn<GetSessionInfoResponse> { }

    public class GetSessionInfoResponse
    {
        public Types.SessionInfo Data { get; set; }
    }

    [Route("/user/addresses")]
    public class GetUserAddressesRequest : IGet, IReturn<GetUserAddressesResponse>
    {
    }

    /// <summary>
    /// Splits the user's own addresses from the addresses and groups the user acts for as deputy.
    /// </summary>
    public class GetUserAddressesResponse
    {
        public List<string> UserAddresses { get; set; }

        public List<string> DeputyAddresses { get; set; }
        public List<Types.CommonDeputyGroup> DeputyGroups { get; set; }
    }

    /// <summary>
    /// Shares the /user/profile path with SaveUserProfileRequest. The verb tells them apart: GET
    /// reads the profile and POST writes it.
    /// </summary>
    [Route("/user/profile")]
    public class GetUserProfileRequest : IGet, IReturn<Types.UserProfile>
    {
        
    }

    [Route("/user/request-local-recipient")]
    public class RequestLocalRecipientRequest : IPost, IReturnVoid
    {
        public string RecipientAddress { get; set; }
    }

    /// <summary>
    /// The POST counterpart of GetUserProfileRequest on the same path. It writes only the four
    /// settings below.
    /// </summary>
    [Route("/user/profile")]
    public class SaveUserProfileRequest : IPost, IReturnVoid
    {
        public string ReportLanguage { get; set; }
        public int DefaultArchiveDisplayPeriode { get; set; }
        public bool UseHtmlMail { get; set; }
        public bool EnableQueueReports { get; set; }
    }

    [Route("/user/set-primary-address")]
    public class SetPrimaryAddressRequest : IPost, IReturnVoid
    {
        public string PrimaryAddress { get; set; }
    }
}
