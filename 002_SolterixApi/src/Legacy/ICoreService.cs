/*
 * Declares the synchronous calls of a RemObjects SDK remote service. It covers users, groups,
 * deputies, local recipients, passwords, realms, appliance settings, bridge policies, log files,
 * sending mail and the licence. Every method returns void, so callers read results from the out
 * parameters rather than from a return value. Save methods that take a ref argument send the item
 * and receive the service's version of it back in the same variable.
 */
namespace Solterix.Api.Legacy
{
    using System;
    using RemObjects.SDK;
    
    public interface ICoreService : IROService
    {
        void Ping(out Int32 ConnectionState);
        
        void GetVersion(out String Version);
        
        void AddDeputy(Int64 UserID, Int64 RecipientID);
        
        void ChangePassword(String OldPassword, String NewPassword);
        
        void SetPassword(Int64 UserID, String NewPassword);
        
        /// <summary>
        /// The arguments go in the order Username, Realm, Password, but ILogon.Authenticate takes
        /// Password before Realm. All three are strings, so swapping them by position still
        /// compiles.
        /// </summary>
        void AuthenticateUser(String Username, String Realm, String Password, out Boolean Authenticated);
        
        void ConfirmLocalRecipient(Int64 ConfirmationID, out TRoLocalRecipient Recipient);
        
        void DeleteDeputy(Int64 UserID, Int64 RecipientID);
        
        void GetDeputies(out String[] Deputies);
        
        void GetGroupPolicy(out TRoGroupPolicy Policy);

        void GetRealmList(out TRoRealm[] RealmList);
        
        void GetLocalRecipient(Int64 LocalRecipientID, out TRoLocalRecipient Recipient);
        
        void GetLocalRecipientList(Int64 UserID, out TRoLocalRecipient[] LocalRecipients);
        
        void DeleteLocalRecipient(Int64 LocalRecipientID);
        
        void GetUserList(out TRoUser[] Users);
        
        void GetUser(Int64 UserID, out TRoUser UserItem);
        
        void GetSessionUser(out TRoUser UserItem);
        
        /// <summary>
        /// UserItem is passed by ref, so after the call the caller's variable holds whatever the
        /// service sent back, which need not match what was sent.
        /// </summary>
        void SaveUser(ref TRoUser UserItem, String Password);
        
        void DeleteUser(Int64 UserID);
        
        void GetGroupList(out TRoGroup[] GroupList);
           
        void GetGroup(Int64 GroupID, out TRoGroup Group);
        
        void SaveGroup(ref TRoGroup Group);
        
        void DeleteGroup(Int64 GroupID);
        
        void GetUserProfile(out TRoUserProfile Profile);
        
        void RequestLocalRecipient(String RecipientAddress);
        
        /// <summary>
        /// Unlike SaveUser and SaveGroup, the recipient goes by value and only an Int64 RecipientID
        /// comes back.
        /// </summary>
        void SaveLocalRecipient(TRoLocalRecipient Recipient, out Int64 RecipientID);
        
        void SaveUserProfile(TRoUserProfile Profile);
        
        void SetPrimaryAddress(String PrimaryAddress);
        
        void RebootAppliance();
        
        void GetApplianceSettings2(out TRoApplianceSettings ApplianceSettings);

        void SaveApplianceSettings2(TRoApplianceSettings ApplianceSettings);

        void GetBridgePolicyList(out TRoBridgePolicy[] BridgePolicyList);

        void ApplyBridgePolicies();

        void SetBridgePolicyPriority(Int32 ID, Int32 Priority);

        void SaveBridgePolicy(ref TRoBridgePolicy BridgePolicy);

        void DeleteBridgePolicy(Int32 ID);

        void GetLogFileList(out TRoLogFileItem[] LogFileList);

        void DeleteLogFile(String Filename);

        void GetAccountPrincipalList(out TRoAuthPrincipal[] AccountPrincipalList);

        void SendMail(String Sender, String[] Recipients, String[] Attachments, String Subject, String BodyText);

        void GetLicense(out TRoSolterixLicence License);
    }
}
