// Stands in for the mail appliance: the CoreService service.
using System.Linq;
using RemObjects.SDK;
using Solterix.Api;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    public partial class ApplianceServer
    {
        [RemoteCall("CoreService", "Ping")]
        private void Ping(RemoteCall call)
        {
            call.Response.WriteInt32("ConnectionState", ServiceState.RUNNING);
        }

        [RemoteCall("CoreService", "GetGroupPolicy")]
        private void GetGroupPolicy(RemoteCall call)
        {
            call.Response.Write("Policy", Data.Core.PolicyOf(call.User), typeof(TRoGroupPolicy), StreamingFormat.Default);
        }

        [RemoteCall("CoreService", "GetUserList")]
        private void GetUserList(RemoteCall call)
        {
            TRoUser[] users = Data.Core.Users.Select(u => u.ToRemote(Data.Core)).ToArray();
            call.Response.Write("Users", users, typeof(TRoUser[]), StreamingFormat.Default);
        }

        [RemoteCall("CoreService", "GetLocalRecipientList")]
        private void GetLocalRecipientList(RemoteCall call)
        {
            long userID = call.Request.ReadInt64("UserID");
            TRoLocalRecipient[] recipients = Data.Core.RecipientsOf(userID).ToArray();
            call.Response.Write("LocalRecipients", recipients, typeof(TRoLocalRecipient[]), StreamingFormat.Default);
        }

        /// <summary>Addresses of other users that the session's user is a deputy for.</summary>
        [RemoteCall("CoreService", "GetDeputies")]
        private void GetDeputies(RemoteCall call)
        {
            string[] addresses = Data.Core.DeputyRecipientsOf(call.User.ID).Select(r => r.EmailAddress).ToArray();
            call.Response.Write("Deputies", addresses, typeof(string[]), StreamingFormat.Utf8String);
        }
    }
}
