/*
 * Mirrors ICoreService in the Begin/End asynchronous pattern. Each remote call is split into a
 * Begin method and an End method. Begin takes the inputs plus a callback and user state and
 * returns an IAsyncResult. End takes that IAsyncResult and yields the outputs. The IAsyncResult
 * from a Begin call must go to the End method of the same operation, which waits for the call to
 * finish and raises any error from it. A non-null callback is invoked on completion, and
 * __UserData is available as the IAsyncResult's AsyncState. The interface also extends IROService,
 * so it fits wherever the base service type is expected.
 */
namespace Solterix.Api.Legacy
{
    using System;
    using System.ComponentModel;
    using RemObjects.SDK;
    
    public interface ICoreService_Async : IROService_Async, IROService
    {
        /// <summary>
        /// Begin methods only start the call. ConnectionState and every other output stay
        /// unavailable until EndPing runs with the returned IAsyncResult.
        /// </summary>
        IAsyncResult BeginPing(AsyncCallback __Callback, Object __UserData);
        
        /// <summary>
        /// The values that the synchronous Ping returns as out parameters appear here, after the
        /// IAsyncResult argument.
        /// </summary>
        void EndPing(IAsyncResult __AsyncResult, out Int32 ConnectionState);
        
        IAsyncResult BeginGetVersion(AsyncCallback __Callback, Object __UserData);
        
        void EndGetVersion(IAsyncResult __AsyncResult, out String Version);
        
        /// <summary>
        /// The inputs of the synchronous call come first, in the same order, followed by __Callback
        /// and __UserData, as in every Begin method here.
        /// </summary>
        IAsyncResult BeginAddDeputy(Int64 UserID, Int64 RecipientID, AsyncCallback __Callback, Object __UserData);
        
        void EndAddDeputy(IAsyncResult __AsyncResult);
        
        IAsyncResult BeginChangePassword(String OldPassword, String NewPassword, AsyncCallback __Callback, Object __UserData);
        
        void EndChangePassword(IAsyncResult __AsyncResult);
        
        IAsyncResult BeginSetPassword(Int64 UserID, String NewPassword, AsyncCallback __Callback, Object __UserData);
        
        void EndSetPassword(IAsyncResult __AsyncResult);
        
        /// <summary>
        /// Uses the same Username, Realm, Password order as ICoreService.AuthenticateUser. The
        /// Boolean result arrives through EndAuthenticateUser.
        /// </summary>
        IAsyncResult BeginAuthenticateUser(String Username, String Realm, String Password, AsyncCallback __Callback, Object __UserData);
        
        void EndAuthenticateUser(IAsyncResult __AsyncResult, out Boolean Authenticated);

        IAsyncResult BeginConfirmLocalRecipient(Int64 ConfirmationID, AsyncCallback __Callback, Object __UserData);

        void EndConfirmLocalRecipient(IAsyncResult __AsyncResult, out TRoLocalRecipient Recipient);

        IAsyncResult BeginDeleteDeputy(Int64 UserID, Int64 RecipientID, AsyncCallback __Callback, Object __UserData);
        
        void EndDeleteDeputy(IAsyncResult __AsyncResult);
        
        IAsyncResult BeginGetDeputies(AsyncCallback __Callback, Object __UserData);
        
        void EndGetDeputies(IAsyncResult __AsyncResult, out String[] Deputies);
        
        IAsyncResult BeginGetGroupPolicy(AsyncCallback __Callback, Object __UserData);
        
        void EndGetGroupPolicy(IAsyncResult __AsyncResult, out TRoGroupPolicy Policy);
    
        IAsyncResult BeginGetRealmList(AsyncCallback __Callback, Object __UserData);
        
        void EndGetRealmList(IAsyncResult __AsyncResult, out TRoRealm[] RealmList);
        
        IAsyncResult BeginGetLocalRecipient(Int64 LocalRecipientID, AsyncCallback __Callback, Object __UserData);
        
        void EndGetLocalRecipient(IAsyncResult __AsyncResult, out TRoLocalRecipient Recipient);
        
        IAsyncResult BeginGetLocalRecipientList(Int64 UserID, AsyncCallback __Callback, Object __UserData);
        
        void EndGetLocalRecipientList(IAsyncResult __AsyncResult, out TRoLocalRecipient[] LocalRecipients);
        
        IAsyncResult BeginDeleteLocalRecipient(Int64 LocalRecipientID, AsyncCallback __Callback, Object __UserData);
        
        void EndDeleteLocalRecipient(IAsyncResult __AsyncResult);
        
        IAsyncResult BeginGetUserList(AsyncCallback __Callback, Object __UserData);
        
        void EndGetUserList(IAsyncResult __AsyncResult, out TRoUser[] Users);
        
        IAsyncResult BeginGetUser(Int64 UserID, AsyncCallback __Callback, Object __UserData);
        
        void EndGetUser(IAsyncResult __AsyncResult, out TRoUser UserItem);
        
        IAsyncResult BeginGetSessionUser(AsyncCallback __Callback, Object __UserData);
        
        void EndGetSessionUser(IAsyncResult __AsyncResult, out TRoUser UserItem);
        
        /// <summary>
        /// The value the service sends back is delivered through the ref parameter of EndSaveUser,
        /// so pass a variable there to receive the saved user.
        /// </summary>
        IAsyncResult BeginSaveUser(ref TRoUser UserItem, String Password, AsyncCallback __Callback, Object __UserData);
        
        void EndSaveUser(IAsyncResult __AsyncResult, ref TRoUser UserItem);
        
        IAsyncResult BeginDeleteUser(Int64 UserID, AsyncCallback __Callback, Object __UserData);
        
        void EndDeleteUser(IAsyncResult __AsyncResult);
        
        IAsyncResult BeginGetGroupList(AsyncCallback __Callback, Object __UserData);
        
        void EndGetGroupList(IAsyncResult __AsyncResult, out TRoGroup[] GroupList);
        
        IAsyncResult BeginGetGroup(Int64 GroupID, AsyncCallback __Callback, Object __UserData);
           
        void EndGetGroup(IAsyncResult __AsyncResult, out TRoGroup Group);
   
        /// <summary>
        /// Works like BeginSaveUser: the group goes in through Begin and the returned version comes
        /// back through the ref parameter of EndSaveGroup.
        /// </summary>
        IAsyncResult BeginSaveGroup(ref TRoGroup Group, AsyncCallback __Callback, Object __UserData);
        
        void EndSaveGroup(IAsyncResult __AsyncResult, ref TRoGroup Group);
 
        IAsyncResult BeginDeleteGroup(Int64 GroupID, AsyncCallback __Callback, Object __UserData);
        
        void EndDeleteGroup(IAsyncResult __AsyncResult);
        
        IAsyncResult BeginGetUserProfile(AsyncCallback __Callback, Object __UserData);
        
        void EndGetUserProfile(IAsyncResult __AsyncResult, out TRoUserProfile Profile);
        
        IAsyncResult BeginRequestLocalRecipient(String RecipientAddress, AsyncCallback __Callback, Object __UserData);
        
        void EndRequestLocalRecipient(IAsyncResult __AsyncResult);
        
        /// <summary>
        /// The recipient goes by value, and only the Int64 RecipientID is returned, through
        /// EndSaveLocalRecipient.
        /// </summary>
        IAsyncResult BeginSaveLocalRecipient(TRoLocalRecipient Recipient, AsyncCallback __Callback, Object __UserData);
        
        void EndSaveLocalRecipient(IAsyncResult __AsyncResult, out Int64 RecipientID);
        
        IAsyncResult BeginSaveUserProfile(TRoUserProfile Profile, AsyncCallback __Callback, Object __UserData);

        void EndSaveUserProfile(IAsyncResult __AsyncResult);

        IAsyncResult BeginSetPrimaryAddress(String PrimaryAddress, AsyncCallback __Callback, Object __UserData);

        void EndSetPrimaryAddress(IAsyncResult __AsyncResult);

        /// <summary>
        /// Operations with no outputs still need their End call, because that is where completion
        /// is observed and any error from the call is raised.
        /// </summary>
        IAsyncResult BeginRebootAppliance(AsyncCallback __Callback, Object __UserData);

        void EndRebootAppliance(IAsyncResult __AsyncResult);

        IAsyncResult BeginGetApplianceSettings2(AsyncCallback __Callback, Object __UserData);

        void EndGetApplianceSettings2(IAsyncResult __AsyncResult, out TRoApplianceSettings ApplianceSettings);

        IAsyncResult BeginSaveApplianceSettings2(TRoApplianceSettings ApplianceSettings, AsyncCallback __Callback, Object __UserData);

        void EndSaveApplianceSettings2(IAsyncResult __AsyncResult);

        /// <summary>
        /// Array outputs such as BridgePolicyList come back only through the out parameter of the
        /// End method.
        /// </summary>
        IAsyncResult BeginGetBridgePolicyList(AsyncCallback __Callback, Object __UserData);

        void EndGetBridgePolicyList(IAsyncResult __AsyncResult, out TRoBridgePolicy[] BridgePolicyList);

        IAsyncResult BeginApplyBridgePolicies(AsyncCallback __Callback, Object __UserData);

        void EndApplyBridgePolicies(IAsyncResult __AsyncResult);

        IAsyncResult BeginSetBridgePolicyPriority(Int32 ID, Int32 Priority, AsyncCallback __Callback, Object __UserData);

        void EndSetBridgePolicyPriority(IAsyncResult __AsyncResult);

        /// <summary>
        /// Uses the same ref round trip as BeginSaveUser, with the result read from
        /// EndSaveBridgePolicy.
        /// </summary>
        IAsyncResult BeginSaveBridgePolicy(ref TRoBridgePolicy BridgePolicy, AsyncCallback __Callback, Object __UserData);

        void EndSaveBridgePolicy(IAsyncResult __AsyncResult, ref TRoBridgePolicy BridgePolicy);

        IAsyncResult BeginDeleteBridgePolicy(Int32 ID, AsyncCallback __Callback, Object __UserData);

        void EndDeleteBridgePolicy(IAsyncResult __AsyncResult);

        IAsyncResult BeginGetLogFileList(AsyncCallback __Callback, Object __UserData);

        void EndGetLogFileList(IAsyncResult __AsyncResult, out TRoLogFileItem[] LogFileList);

        IAsyncResult BeginDeleteLogFile(String Filename, AsyncCallback __Callback, Object __UserData);

        void EndDeleteLogFile(IAsyncResult __AsyncResult);

        IAsyncResult BeginGetAccountPrincipalList(AsyncCallback __Callback, Object __UserData);

        void EndGetAccountPrincipalList(IAsyncResult __AsyncResult, out TRoAuthPrincipal[] AccountPrincipalList);

        /// <summary>
        /// The End method carries no outputs, so EndSendMail only confirms completion or raises the
        /// call's error.
        /// </summary>
        IAsyncResult BeginSendMail(String Sender, String[] Recipients, String[] Attachments, String Subject, String BodyText, AsyncCallback __Callback, Object __UserData);

        void EndSendMail(IAsyncResult __AsyncResult);

        IAsyncResult BeginGetLicense(AsyncCallback __Callback, Object __UserData);

        void EndGetLicense(IAsyncResult __AsyncResult, out TRoSolterixLicence License);
    }
}
