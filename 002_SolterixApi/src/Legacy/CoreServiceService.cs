/*
 * Forwards each call synchronously to a core-service interface obtained from the client,
 * bracketing it with client.OnStartRequest and client.OnEndRequest under the service name
 * "CoreService". Every method follows one pattern: it sets any out parameter to a default, then,
 * inside a try, starts the request, calls the service and ends the request. Any exception,
 * including one thrown by OnStartRequest, goes to client.HandleException instead of OnEndRequest.
 * The method then returns normally unless HandleException throws, with the defaults still in
 * place. One shared instance is created lazily by GetInstance under a lock.
 */
using System;

namespace Solterix.Api.Legacy
{
  public class CoreServiceService : SolterixService
  {
    /// <summary>
    /// Shared by every call to GetInstance. It serialises the null check and the construction, so
    /// only one instance is ever assigned.
    /// </summary>
    private static object lockObj = new Object();
    /// <summary>
    /// Stays null until the first GetInstance call and is not reset anywhere in this class
    /// afterwards.
    /// </summary>
    private static CoreServiceService instance = null;

    /// <summary>
    /// Private, so instances can only come from GetInstance.
    /// </summary>
    private CoreServiceService(SolterixClient client)
      : base(client)
    {
    }

    /// <summary>
    /// Takes the lock on every call, not only the first. The client passed on the first call is the
    /// one the instance keeps. A later call with another client still returns that first instance.
    /// </summary>
    internal static CoreServiceService GetInstance(SolterixClient client)
    {
      lock (lockObj)
      {
        if (instance == null)
        {
          instance = new CoreServiceService(client);
        }
      }
      return instance;
    }

    /// <summary>
    /// Calls client.GetCoreServiceService on each access, so every method uses whatever interface
    /// the client returns at that moment.
    /// </summary>
    private ICoreService Service { get { return GetService(); } }

    private ICoreService GetService()
    {
      return client.GetCoreServiceService();
    }

    /// <summary>
    /// ConnectionState carries the value the service writes. A caught failure leaves it at 0.
    /// </summary>
    public void Ping(out Int32 ConnectionState)
    {
      // C# requires an out parameter to be assigned on every path, and the catch does not assign
      // it. This default is therefore what the caller sees after a failure.
      ConnectionState = 0;
      try
      {
        client.OnStartRequest("CoreService", "Ping");
        Service.Ping(out ConnectionState);
        client.OnEndRequest("CoreService", "Ping");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "Ping", ex);
      }
    }

    /// <summary>
    /// A caught failure returns string.Empty rather than null.
    /// </summary>
    public void GetVersion(out string Version)
    {
      Version = string.Empty;
      try
      {
        client.OnStartRequest("CoreService", "GetVersion");
        Service.GetVersion(out Version);
        client.OnEndRequest("CoreService", "GetVersion");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetVersion", ex);
      }
    }

    /// <summary>
    /// Methods without an out or ref parameter return no status of their own. A failure shows up
    /// only through client.HandleException.
    /// </summary>
    public void AddDeputy(Int64 UserID, Int64 RecipientID)
    {
      try
      {
        client.OnStartRequest("CoreService", "AddDeputy");
        Service.AddDeputy(UserID, RecipientID);
        client.OnEndRequest("CoreService", "AddDeputy");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "AddDeputy", ex);
      }
    }

    /// <summary>
    /// Both passwords are forwarded as given. Nothing here checks them for null or empty values.
    /// </summary>
    public void ChangePassword(string OldPassword, string NewPassword)
    {
      try
      {
        client.OnStartRequest("CoreService", "ChangePassword");
        Service.ChangePassword(OldPassword, NewPassword);
        client.OnEndRequest("CoreService", "ChangePassword");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "ChangePassword", ex);
      }
    }

    public void SetPassword(Int64 UserID, string NewPassword)
    {
      try
      {
        client.OnStartRequest("CoreService", "SetPassword");
        Service.SetPassword(UserID, NewPassword);
        client.OnEndRequest("CoreService", "SetPassword");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SetPassword", ex);
      }
    }

    /// <summary>
    /// A caught failure leaves Authenticated false, the same value as a rejected login. The result
    /// alone therefore does not show whether the call itself failed.
    /// </summary>
    public void AuthenticateUser(string Username, string Realm, string Password, out bool Authenticated)
    {
      Authenticated = false;
      try
      {
        client.OnStartRequest("CoreService", "AuthenticateUser");
        Service.AuthenticateUser(Username, Realm, Password, out Authenticated);
        client.OnEndRequest("CoreService", "AuthenticateUser");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "AuthenticateUser", ex);
      }
    }

    /// <summary>
    /// Recipient is null after a caught failure, so callers need to check it before use.
    /// </summary>
    public void ConfirmLocalRecipient(Int64 ConfirmationID, out TRoLocalRecipient Recipient)
    {
      Recipient = null;
      try
      {
        client.OnStartRequest("CoreService", "ConfirmLocalRecipient");
        Service.ConfirmLocalRecipient(ConfirmationID, out Recipient);
        client.OnEndRequest("CoreService", "ConfirmLocalRecipient");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "ConfirmLocalRecipient", ex);
      }
    }

    public void DeleteDeputy(Int64 UserID, Int64 RecipientID)
    {
      try
      {
        client.OnStartRequest("CoreService", "DeleteDeputy");
        Service.DeleteDeputy(UserID, RecipientID);
        client.OnEndRequest("CoreService", "DeleteDeputy");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "DeleteDeputy", ex);
      }
    }

    /// <summary>
    /// Deputies is null, not an empty array, after a caught failure, so callers must null-check
    /// before iterating.
    /// </summary>
    public void GetDeputies(out string[] Deputies)
    {
      Deputies = null;
      try
      {
        client.OnStartRequest("CoreService", "GetDeputies");
        Service.GetDeputies(out Deputies);
        client.OnEndRequest("CoreService", "GetDeputies");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetDeputies", ex);
      }
    }

    public void GetGroupPolicy(out TRoGroupPolicy Policy)
    {
      Policy = null;
      try
      {
        client.OnStartRequest("CoreService", "GetGroupPolicy");
        Service.GetGroupPolicy(out Policy);
        client.OnEndRequest("CoreService", "GetGroupPolicy");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetGroupPolicy", ex);
      }
    }

    /// <summary>
    /// RealmList is null after a caught failure, so a null check is needed before iterating.
    /// </summary>
    public void GetRealmList(out TRoRealm[] RealmList)
    {
      RealmList = null;
      try
      {
        client.OnStartRequest("CoreService", "GetRealmList");
        Service.GetRealmList(out RealmList);
        client.OnEndRequest("CoreService", "GetRealmList");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetRealmList", ex);
      }
    }

    public void GetLocalRecipient(Int64 LocalRecipientID, out TRoLocalRecipient Recipient)
    {
      Recipient = null;
      try
      {
        client.OnStartRequest("CoreService", "GetLocalRecipient");
        Service.GetLocalRecipient(LocalRecipientID, out Recipient);
        client.OnEndRequest("CoreService", "GetLocalRecipient");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetLocalRecipient", ex);
      }
    }

    /// <summary>
    /// UserID is forwarded unchanged. LocalRecipients is null after a caught failure.
    /// </summary>
    public void GetLocalRecipientList(Int64 UserID, out TRoLocalRecipient[] LocalRecipients)
    {
      LocalRecipients = null;
      try
      {
        client.OnStartRequest("CoreService", "GetLocalRecipientList");
        Service.GetLocalRecipientList(UserID, out LocalRecipients);
        client.OnEndRequest("CoreService", "GetLocalRecipientList");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetLocalRecipientList", ex);
      }
    }

    public void DeleteLocalRecipient(Int64 LocalRecipientID)
    {
      try
      {
        client.OnStartRequest("CoreService", "DeleteLocalRecipient");
        Service.DeleteLocalRecipient(LocalRecipientID);
        client.OnEndRequest("CoreService", "DeleteLocalRecipient");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "DeleteLocalRecipient", ex);
      }
    }

    /// <summary>
    /// Users is null after a caught failure.
    /// </summary>
    public void GetUserList(out TRoUser[] Users)
    {
      Users = null;
      try
      {
        client.OnStartRequest("CoreService", "GetUserList");
        Service.GetUserList(out Users);
        client.OnEndRequest("CoreService", "GetUserList");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetUserList", ex);
      }
    }

    /// <summary>
    /// UserItem is null after a caught failure, whatever UserID was requested.
    /// </summary>
    public void GetUser(Int64 UserID, out TRoUser UserItem)
    {
      UserItem = null;
      try
      {
        client.OnStartRequest("CoreService", "GetUser");
        Service.GetUser(UserID, out UserItem);
        client.OnEndRequest("CoreService", "GetUser");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetUser", ex);
      }
    }

    public void GetSessionUser(out TRoUser UserItem)
    {
      UserItem = null;
      try
      {
        client.OnStartRequest("CoreService", "GetSessionUser");
        Service.GetSessionUser(out UserItem);
        client.OnEndRequest("CoreService", "GetSessionUser");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetSessionUser", ex);
      }
    }

    /// <summary>
    /// UserItem is passed by ref straight through. Any object the service assigns to it replaces
    /// the caller's reference, and nothing here resets it when the call fails.
    /// </summary>
    public void SaveUser(ref TRoUser UserItem, string Password)
    {
      try
      {
        client.OnStartRequest("CoreService", "SaveUser");
        Service.SaveUser(ref UserItem, Password);
        client.OnEndRequest("CoreService", "SaveUser");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SaveUser", ex);
      }
    }

    public void DeleteUser(Int64 UserID)
    {
      try
      {
        client.OnStartRequest("CoreService", "DeleteUser");
        Service.DeleteUser(UserID);
        client.OnEndRequest("CoreService", "DeleteUser");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "DeleteUser", ex);
      }
    }

    /// <summary>
    /// GroupList is null after a caught failure.
    /// </summary>
    public void GetGroupList(out TRoGroup[] GroupList)
    {
      GroupList = null;
      try
      {
        client.OnStartRequest("CoreService", "GetGroupList");
        Service.GetGroupList(out GroupList);
        client.OnEndRequest("CoreService", "GetGroupList");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetGroupList", ex);
      }
    }

    public void GetGroup(Int64 GroupID, out TRoGroup Group)
    {
      Group = null;
      try
      {
        client.OnStartRequest("CoreService", "GetGroup");
        Service.GetGroup(GroupID, out Group);
        client.OnEndRequest("CoreService", "GetGroup");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetGroup", ex);
      }
    }

    /// <summary>
    /// Group is passed by ref, so any object the service assigns replaces the caller's reference.
    /// Nothing here restores it on failure.
    /// </summary>
    public void SaveGroup(ref TRoGroup Group)
    {
      try
      {
        client.OnStartRequest("CoreService", "SaveGroup");
        Service.SaveGroup(ref Group);
        client.OnEndRequest("CoreService", "SaveGroup");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SaveGroup", ex);
      }
    }

    public void DeleteGroup(Int64 GroupID)
    {
      try
      {
        client.OnStartRequest("CoreService", "DeleteGroup");
        Service.DeleteGroup(GroupID);
        client.OnEndRequest("CoreService", "DeleteGroup");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "DeleteGroup", ex);
      }
    }

    /// <summary>
    /// Profile is null after a caught failure.
    /// </summary>
    public void GetUserProfile(out TRoUserProfile Profile)
    {
      Profile = null;
      try
      {
        client.OnStartRequest("CoreService", "GetUserProfile");
        Service.GetUserProfile(out Profile);
        client.OnEndRequest("CoreService", "GetUserProfile");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetUserProfile", ex);
      }
    }

    public void RequestLocalRecipient(string RecipientAddress)
    {
      try
      {
        client.OnStartRequest("CoreService", "RequestLocalRecipient");
        Service.RequestLocalRecipient(RecipientAddress);
        client.OnEndRequest("CoreService", "RequestLocalRecipient");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "RequestLocalRecipient", ex);
      }
    }

    /// <summary>
    /// RecipientID is 0 after a caught failure, so callers should not treat a 0 result as a saved
    /// recipient without checking for errors.
    /// </summary>
    public void SaveLocalRecipient(TRoLocalRecipient Recipient, out Int64 RecipientID)
    {
      RecipientID = 0;
      try
      {
        client.OnStartRequest("CoreService", "SaveLocalRecipient");
        Service.SaveLocalRecipient(Recipient, out RecipientID);
        client.OnEndRequest("CoreService", "SaveLocalRecipient");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SaveLocalRecipient", ex);
      }
    }

    public void SaveUserProfile(TRoUserProfile Profile)
    {
      try
      {
        client.OnStartRequest("CoreService", "SaveUserProfile");
        Service.SaveUserProfile(Profile);
        client.OnEndRequest("CoreService", "SaveUserProfile");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SaveUserProfile", ex);
      }
    }

    public void SetPrimaryAddress(string PrimaryAddress)
    {
      try
      {
        client.OnStartRequest("CoreService", "SetPrimaryAddress");
        Service.SetPrimaryAddress(PrimaryAddress);
        client.OnEndRequest("CoreService", "SetPrimaryAddress");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SetPrimaryAddress", ex);
      }
    }

    /// <summary>
    /// Handled like any other request. OnEndRequest runs only if Service.RebootAppliance returns
    /// without throwing.
    /// </summary>
    public void RebootAppliance()
    {
      try
      {
        client.OnStartRequest("CoreService", "RebootAppliance");
        Service.RebootAppliance();
        client.OnEndRequest("CoreService", "RebootAppliance");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "RebootAppliance", ex);
      }
    }

    /// <summary>
    /// ApplianceSettings is null after a caught failure.
    /// </summary>
    public void GetApplianceSettings2(out TRoApplianceSettings ApplianceSettings)
    {
      ApplianceSettings = null;
      try
      {
        client.OnStartRequest("CoreService", "GetApplianceSettings2");
        Service.GetApplianceSettings2(out ApplianceSettings);
        client.OnEndRequest("CoreService", "GetApplianceSettings2");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetApplianceSettings2", ex);
      }
    }

    public void SaveApplianceSettings2(TRoApplianceSettings ApplianceSettings)
    {
      try
      {
        client.OnStartRequest("CoreService", "SaveApplianceSettings2");
        Service.SaveApplianceSettings2(ApplianceSettings);
        client.OnEndRequest("CoreService", "SaveApplianceSettings2");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SaveApplianceSettings2", ex);
      }
    }

    /// <summary>
    /// BridgePolicyList is null after a caught failure.
    /// </summary>
    public void GetBridgePolicyList(out TRoBridgePolicy[] BridgePolicyList)
    {
      BridgePolicyList = null;
      try
      {
        client.OnStartRequest("CoreService", "GetBridgePolicyList");
        Service.GetBridgePolicyList(out BridgePolicyList);
        client.OnEndRequest("CoreService", "GetBridgePolicyList");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetBridgePolicyList", ex);
      }
    }

    public void ApplyBridgePolicies()
    {
      try
      {
        client.OnStartRequest("CoreService", "ApplyBridgePolicies");
        Service.ApplyBridgePolicies();
        client.OnEndRequest("CoreService", "ApplyBridgePolicies");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "ApplyBridgePolicies", ex);
      }
    }

    /// <summary>
    /// ID and Priority are forwarded as given, with no range check here.
    /// </summary>
    public void SetBridgePolicyPriority(int ID, int Priority)
    {
      try
      {
        client.OnStartRequest("CoreService", "SetBridgePolicyPriority");
        Service.SetBridgePolicyPriority(ID, Priority);
        client.OnEndRequest("CoreService", "SetBridgePolicyPriority");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SetBridgePolicyPriority", ex);
      }
    }

    /// <summary>
    /// BridgePolicy is passed by ref, so whatever the service assigns reaches the caller's
    /// variable. Nothing here resets it on failure.
    /// </summary>
    public void SaveBridgePolicy(ref TRoBridgePolicy BridgePolicy)
    {
      try
      {
        client.OnStartRequest("CoreService", "SaveBridgePolicy");
        Service.SaveBridgePolicy(ref BridgePolicy);
        client.OnEndRequest("CoreService", "SaveBridgePolicy");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SaveBridgePolicy", ex);
      }
    }

    public void DeleteBridgePolicy(int ID)
    {
      try
      {
        client.OnStartRequest("CoreService", "DeleteBridgePolicy");
        Service.DeleteBridgePolicy(ID);
        client.OnEndRequest("CoreService", "DeleteBridgePolicy");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "DeleteBridgePolicy", ex);
      }
    }

    /// <summary>
    /// LogFileList is null after a caught failure.
    /// </summary>
    public void GetLogFileList(out TRoLogFileItem[] LogFileList)
    {
      LogFileList = null;
      try
      {
        client.OnStartRequest("CoreService", "GetLogFileList");
        Service.GetLogFileList(out LogFileList);
        client.OnEndRequest("CoreService", "GetLogFileList");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetLogFileList", ex);
      }
    }

    /// <summary>
    /// Filename is forwarded unchanged. Any check on it is left to the service.
    /// </summary>
    public void DeleteLogFile(string Filename)
    {
      try
      {
        client.OnStartRequest("CoreService", "DeleteLogFile");
        Service.DeleteLogFile(Filename);
        client.OnEndRequest("CoreService", "DeleteLogFile");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "DeleteLogFile", ex);
      }
    }

    /// <summary>
    /// AccountPrincipalList is null after a caught failure.
    /// </summary>
    public void GetAccountPrincipalList(out TRoAuthPrincipal[] AccountPrincipalList)
    {
      AccountPrincipalList = null;
      try
      {
        client.OnStartRequest("CoreService", "GetAccountPrincipalList");
        Service.GetAccountPrincipalList(out AccountPrincipalList);
        client.OnEndRequest("CoreService", "GetAccountPrincipalList");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetAccountPrincipalList", ex);
      }
    }

    /// <summary>
    /// Sender, both arrays, Subject and BodyText are forwarded as given. Nothing here checks them
    /// for null or empty values.
    /// </summary>
    public void SendMail(string Sender, string[] Recipients, string[] Attachments, string Subject, string BodyText)
    {
      try
      {
        client.OnStartRequest("CoreService", "SendMail");
        Service.SendMail(Sender, Recipients, Attachments, Subject, BodyText);
        client.OnEndRequest("CoreService", "SendMail");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "SendMail", ex);
      }
    }

    /// <summary>
    /// License is null after a caught failure, so callers need to check it before reading any
    /// licence data.
    /// </summary>
    public void GetLicense(out TRoSolterixLicence License)
    {
      License = null;
      try
      {
        client.OnStartRequest("CoreService", "GetLicense");
        Service.GetLicense(out License);
        client.OnEndRequest("CoreService", "GetLicense");
      }
      catch (Exception ex)
      {
        client.HandleException("CoreService", "GetLicense", ex);
      }
    }
  }
}
