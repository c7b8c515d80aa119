// Stands in for the mail appliance: the CoreService service.
using System;
using System.Linq;
using RemObjects.SDK;
using RemObjects.SDK.Types;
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

        #region User settings (e-mail aliases, deputies, password, profile)

        private readonly Random confirmationCodes = new Random();

        /// <summary>One of the session user's own addresses, or an error.</summary>
        private TRoLocalRecipient OwnRecipient(RemoteCall call, long recipientID)
        {
            TRoLocalRecipient recipient = Data.Core.RecipientsOf(call.User.ID).FirstOrDefault(r => r.ID == recipientID);
            if (recipient == null)
            {
                throw new ServerException("Unknown e-mail address.");
            }
            return recipient;
        }

        private static bool SameAddress(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Lets another user act for one of the session user's addresses.</summary>
        [RemoteCall("CoreService", "AddDeputy")]
        private void AddDeputy(RemoteCall call)
        {
            long userID = call.Request.ReadInt64("UserID");
            TRoLocalRecipient recipient = OwnRecipient(call, call.Request.ReadInt64("RecipientID"));
            if (Data.Core.FindUser(userID) == null)
            {
                throw new ServerException("Unknown user.");
            }
            string id = userID.ToString();
            string[] deputies = recipient.Deputies ?? new string[0];
            if (!deputies.Contains(id))
            {
                recipient.Deputies = deputies.Concat(new[] { id }).ToArray();
            }
        }

        [RemoteCall("CoreService", "DeleteDeputy")]
        private void DeleteDeputy(RemoteCall call)
        {
            string id = call.Request.ReadInt64("UserID").ToString();
            TRoLocalRecipient recipient = OwnRecipient(call, call.Request.ReadInt64("RecipientID"));
            recipient.Deputies = (recipient.Deputies ?? new string[0]).Where(d => d != id).ToArray();
        }

        /// <summary>Saves what the user may change of an own address: its filter profile and deputies.</summary>
        [RemoteCall("CoreService", "SaveLocalRecipient")]
        private void SaveLocalRecipient(RemoteCall call)
        {
            TRoLocalRecipient changed = (TRoLocalRecipient)call.Request.Read("Recipient", typeof(TRoLocalRecipient), StreamingFormat.Default);
            TRoLocalRecipient recipient = OwnRecipient(call, changed != null ? changed.ID : 0);
            if (!Data.Spamfinder.FilterProfiles.Any(p => p.ID == changed.ProfileID))
            {
                throw new ServerException("Unknown filter profile.");
            }
            recipient.ProfileID = changed.ProfileID;
            recipient.Deputies = (changed.Deputies ?? new string[0]).Where(d => Data.Core.Users.Any(u => u.ID.ToString() == d)).Distinct().ToArray();
            call.Response.WriteInt64("RecipientID", recipient.ID);
        }

        [RemoteCall("CoreService", "DeleteLocalRecipient")]
        private void DeleteLocalRecipient(RemoteCall call)
        {
            TRoLocalRecipient recipient = OwnRecipient(call, call.Request.ReadInt64("LocalRecipientID"));
            if (SameAddress(recipient.EmailAddress, call.User.PrimaryAddress))
            {
                throw new ServerException("The primary address cannot be deleted.");
            }
            Data.Core.LocalRecipients.Remove(recipient);
        }

        [RemoteCall("CoreService", "SetPrimaryAddress")]
        private void SetPrimaryAddress(RemoteCall call)
        {
            string address = call.Request.ReadUtf8String("PrimaryAddress");
            TRoLocalRecipient recipient = Data.Core.RecipientsOf(call.User.ID).FirstOrDefault(r => SameAddress(r.EmailAddress, address));
            if (recipient == null)
            {
                throw new ServerException("Unknown e-mail address.");
            }
            call.User.PrimaryAddress = recipient.EmailAddress;
        }

        /// <summary>
        /// Sends a confirmation code to the requested address: the stand-in has no mail to send, so
        /// it writes the code to the console and keeps it in Data.Settings.PendingAliases.
        /// </summary>
        [RemoteCall("CoreService", "RequestLocalRecipient")]
        private void RequestLocalRecipient(RemoteCall call)
        {
            string address = (call.Request.ReadUtf8String("RecipientAddress") ?? "").Trim();
            if (Data.Core.LocalRecipients.Any(r => SameAddress(r.EmailAddress, address)))
            {
                throw new ServerException(string.Format("The address {0} is already in use.", address));
            }
            PendingAlias pending = new PendingAlias();
            pending.ConfirmationID = confirmationCodes.Next(100000, 1000000);
            pending.UserID = call.User.ID;
            pending.EmailAddress = address;
            Data.Settings.PendingAliases.RemoveAll(p => p.UserID == pending.UserID && SameAddress(p.EmailAddress, address));
            Data.Settings.PendingAliases.Add(pending);
            Console.WriteLine("Confirmation code for {0} (requested by {1}): {2}", address, call.User.Username, pending.ConfirmationID);
        }

        /// <summary>Adds the address the code was sent to; an unknown code gives no recipient.</summary>
        [RemoteCall("CoreService", "ConfirmLocalRecipient")]
        private void ConfirmLocalRecipient(RemoteCall call)
        {
            long code = call.Request.ReadInt64("ConfirmationID");
            PendingAlias pending = Data.Settings.PendingAliases.FirstOrDefault(p => p.ConfirmationID == code && p.UserID == call.User.ID);
            TRoLocalRecipient recipient = null;
            if (pending != null)
            {
                Data.Settings.PendingAliases.Remove(pending);
                if (Data.Core.LocalRecipients.Any(r => SameAddress(r.EmailAddress, pending.EmailAddress)))
                {
                    throw new ServerException(string.Format("The address {0} is already in use.", pending.EmailAddress));
                }
                TRoLocalRecipient primary = Data.Core.RecipientsOf(call.User.ID).FirstOrDefault(r => SameAddress(r.EmailAddress, call.User.PrimaryAddress));
                recipient = new TRoLocalRecipient();
                recipient.ID = ApplianceData.NextID(Data.Core.LocalRecipients.Select(r => r.ID));
                recipient.UserID = call.User.ID;
                recipient.ProfileID = primary != null ? primary.ProfileID : Data.Spamfinder.FilterProfiles.Select(p => p.ID).FirstOrDefault();
                recipient.EmailAddress = pending.EmailAddress;
                recipient.Deputies = new string[0];
                Data.Core.LocalRecipients.Add(recipient);
            }
            call.Response.Write("Recipient", recipient, typeof(TRoLocalRecipient), StreamingFormat.Default);
        }

        /// <summary>A wrong old password is refused; the new one counts from the next logon on.</summary>
        [RemoteCall("CoreService", "ChangePassword")]
        private void ChangePassword(RemoteCall call)
        {
            string oldPassword = call.Request.ReadUtf8String("OldPassword") ?? "";
            string newPassword = call.Request.ReadUtf8String("NewPassword") ?? "";
            if (oldPassword != call.User.Password)
            {
                throw new ServerException("The current password is wrong.");
            }
            call.User.Password = newPassword;
        }

        [RemoteCall("CoreService", "GetUserProfile")]
        private void GetUserProfile(RemoteCall call)
        {
            call.Response.Write("Profile", call.User.Profile, typeof(TRoUserProfile), StreamingFormat.Default);
        }

        [RemoteCall("CoreService", "SaveUserProfile")]
        private void SaveUserProfile(RemoteCall call)
        {
            call.User.Profile = (TRoUserProfile)call.Request.Read("Profile", typeof(TRoUserProfile), StreamingFormat.Default);
        }

        #endregion
    }
}
