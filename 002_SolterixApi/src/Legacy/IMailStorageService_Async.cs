/*
 * Declares the asynchronous Begin/End form of a RemObjects SDK remote service contract for mail
 * storage. It covers storage containers, stored transactions, categories with their folders,
 * access entries, policies, controllers and votes, scheduled tasks and audit sessions. Each
 * operation is split into two methods. Begin takes the request arguments plus a callback and a
 * state object, and returns an IAsyncResult. End takes that same IAsyncResult and hands back the
 * results through out or ref parameters. A caller must pass each Begin's handle to the matching
 * End, because no results are available before End is called.
 */
namespace Solterix.Api.Legacy {
  using System;
  using RemObjects.SDK;

  /// <summary>
  /// Inherits both IROService_Async and IROService, so an implementing object must satisfy the
  /// RemObjects asynchronous service interface and the plain service interface together.
  /// </summary>
  public interface IMailStorageService_Async : IROService_Async, IROService {
    /// <summary>
    /// Takes no request arguments, so only the callback and state object are passed. Under the
    /// usual .NET Begin/End pattern, the callback runs when the call completes and the state object
    /// comes back as the handle's AsyncState.
    /// </summary>
    IAsyncResult BeginGetServiceStatus(AsyncCallback __Callback, Object __UserData);

    /// <summary>
    /// Must receive the handle returned by BeginGetServiceStatus, and the status reaches the out
    /// parameter only here. Under the usual pattern, this is where the caller waits for completion
    /// and where a failed call surfaces.
    /// </summary>
    void EndGetServiceStatus(IAsyncResult __AsyncResult, out TRoAcsServiceStatus ServiceInfo);

    IAsyncResult BeginGetServiceProperties(AsyncCallback __Callback, Object __UserData);

    void EndGetServiceProperties(IAsyncResult __AsyncResult, out TRoAcsServiceProperties ServiceProperties);

    /// <summary>
    /// Sends a whole properties record, and EndSetServiceProperties returns nothing. A caller who
    /// needs the stored values afterwards must start BeginGetServiceProperties again.
    /// </summary>
    IAsyncResult BeginSetServiceProperties(TRoAcsServiceProperties ServiceProperties, AsyncCallback __Callback, Object __UserData);

    void EndSetServiceProperties(IAsyncResult __AsyncResult);

    /// <summary>
    /// Creation takes a container file path plus creation parameters, and EndCreateContainer yields
    /// the new container's status. The container calls from here through unmounting also name the
    /// container by file path.
    /// </summary>
    IAsyncResult BeginCreateContainer(String ContainerFile, TRoContainerCreationParams ContainerCreationParams, AsyncCallback __Callback, Object __UserData);

    void EndCreateContainer(IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus);

    IAsyncResult BeginDeleteContainer(String ContainerFile, AsyncCallback __Callback, Object __UserData);

    void EndDeleteContainer(IAsyncResult __AsyncResult);

    /// <summary>
    /// Unlike the other path-based container calls, adding a container to the inventory also sends
    /// a password string along with the file path.
    /// </summary>
    IAsyncResult BeginAddContainerToInventory(String ContainerFile, String Password, AsyncCallback __Callback, Object __UserData);

    void EndAddContainerToInventory(IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus);

    IAsyncResult BeginRemoveContainerFromInventory(String ContainerFile, AsyncCallback __Callback, Object __UserData);

    void EndRemoveContainerFromInventory(IAsyncResult __AsyncResult);

    IAsyncResult BeginMountContainer(String ContainerFile, AsyncCallback __Callback, Object __UserData);

    void EndMountContainer(IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus);

    IAsyncResult BeginUnmountContainer(String ContainerFile, AsyncCallback __Callback, Object __UserData);

    void EndUnmountContainer(IAsyncResult __AsyncResult);

    /// <summary>
    /// From optimizing onwards, container operations identify the container by a GUID string
    /// instead of a file path, so a caller must hold the GUID rather than the path.
    /// </summary>
    IAsyncResult BeginOptimizeContainer(String ContainerGUID, AsyncCallback __Callback, Object __UserData);

    void EndOptimizeContainer(IAsyncResult __AsyncResult);

    IAsyncResult BeginBackupContainerMetaData(String ContainerGUID, AsyncCallback __Callback, Object __UserData);

    void EndBackupContainerMetaData(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetContainerList(AsyncCallback __Callback, Object __UserData);

    /// <summary>
    /// The list arrives as an array of the same status record type that the single-container calls
    /// return.
    /// </summary>
    void EndGetContainerList(IAsyncResult __AsyncResult, out TRoContainerStatus[] ContainerList);

    IAsyncResult BeginGetContainerStatus(String ContainerGUID, AsyncCallback __Callback, Object __UserData);

    void EndGetContainerStatus(IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus);

    IAsyncResult BeginGetContainerProperties(String ContainerGUID, AsyncCallback __Callback, Object __UserData);

    void EndGetContainerProperties(IAsyncResult __AsyncResult, out TRoContainerProperties Properties);

    IAsyncResult BeginSetContainerProperties(String ContainerGUID, TRoContainerProperties Properties, AsyncCallback __Callback, Object __UserData);

    void EndSetContainerProperties(IAsyncResult __AsyncResult);

    IAsyncResult BeginAddTransaction(String ContainerGUID, String MailTransactionFile, AsyncCallback __Callback, Object __UserData);

    void EndAddTransaction(IAsyncResult __AsyncResult);

    IAsyncResult BeginDeleteTransaction(String ContainerGUID, String TransactionID, AsyncCallback __Callback, Object __UserData);

    void EndDeleteTransaction(IAsyncResult __AsyncResult);

    /// <summary>
    /// Moving and copying both name a source container GUID, a destination container GUID and one
    /// transaction ID, and their End methods return nothing.
    /// </summary>
    IAsyncResult BeginMoveTransaction(String SrcContainerGUID, String DstContainerGUID, String TransactionID, AsyncCallback __Callback, Object __UserData);

    void EndMoveTransaction(IAsyncResult __AsyncResult);

    IAsyncResult BeginCopyTransaction(String SrcContainerGUID, String DstContainerGUID, String TransactionID, AsyncCallback __Callback, Object __UserData);

    void EndCopyTransaction(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetTransaction(String ContainerGUID, String TransactionID, AsyncCallback __Callback, Object __UserData);

    /// <summary>
    /// Yields a filename string rather than the transaction's contents, so reading the data itself
    /// is a separate step from this call.
    /// </summary>
    void EndGetTransaction(IAsyncResult __AsyncResult, out String TransactionFilename);

    IAsyncResult BeginQueryMailStorage(TRoQuery Query, AsyncCallback __Callback, Object __UserData);

    void EndQueryMailStorage(IAsyncResult __AsyncResult, out TRoQueryResultSet QueryResultSet);

    IAsyncResult BeginAddCategory(TRoCategoryProperties CategoryProperties, AsyncCallback __Callback, Object __UserData);

    void EndAddCategory(IAsyncResult __AsyncResult, out TRoCategoryStatus CategoryStatus);

    IAsyncResult BeginDeleteCategory(String CategoryGUID, AsyncCallback __Callback, Object __UserData);

    void EndDeleteCategory(IAsyncResult __AsyncResult);

    /// <summary>
    /// Listing categories is scoped by a folder GUID and by an array of principals, the same
    /// principal array type that the voting calls take.
    /// </summary>
    IAsyncResult BeginGetCategoryList(String FolderGUID, TRoAuthPrincipal[] AuthPrincipalList, AsyncCallback __Callback, Object __UserData);

    void EndGetCategoryList(IAsyncResult __AsyncResult, out TRoCategoryStatus[] CategoryStatusList);

    IAsyncResult BeginGetCategoryStatus(String CategoryGUID, AsyncCallback __Callback, Object __UserData);

    void EndGetCategoryStatus(IAsyncResult __AsyncResult, out TRoCategoryStatus CategoryStatus);

    IAsyncResult BeginGetCategoryProperties(String CategoryGuid, AsyncCallback __Callback, Object __UserData);

    void EndGetCategoryProperties(IAsyncResult __AsyncResult, out TRoCategoryProperties CategoryProperties);

    IAsyncResult BeginSetCategoryProperties(String CategoryGuid, TRoCategoryProperties CategoryProperties, AsyncCallback __Callback, Object __UserData);

    void EndSetCategoryProperties(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetCategoryVotePolicy(String CategoryGuid, AsyncCallback __Callback, Object __UserData);

    void EndGetCategoryVotePolicy(IAsyncResult __AsyncResult, out TRoCategoryVotePolicy CategoryVotePolicy);

    IAsyncResult BeginSetCategoryVotePolicy(String CategoryGuid, TRoCategoryVotePolicy CategoryVotePolicy, AsyncCallback __Callback, Object __UserData);

    void EndSetCategoryVotePolicy(IAsyncResult __AsyncResult);

    IAsyncResult BeginAddCategoryACE(String CategoryGuid, TRoCategoryACE CategoryACE, AsyncCallback __Callback, Object __UserData);

    void EndAddCategoryACE(IAsyncResult __AsyncResult);

    /// <summary>
    /// Access entries are updated and deleted by their Int32 ID alone, without the category GUID
    /// that adding entries and reading the ACL require.
    /// </summary>
    IAsyncResult BeginUpdateCategoryACE(Int32 AceID, Int32 RightsMask, AsyncCallback __Callback, Object __UserData);

    void EndUpdateCategoryACE(IAsyncResult __AsyncResult);

    IAsyncResult BeginDeleteCategoryACE(Int32 AceID, AsyncCallback __Callback, Object __UserData);

    void EndDeleteCategoryACE(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetCategoryACL(String CategoryGuid, AsyncCallback __Callback, Object __UserData);

    void EndGetCategoryACL(IAsyncResult __AsyncResult, out TRoCategoryACE[] CategoryACL);

    /// <summary>
    /// The policy is passed by ref to Begin and again to EndAddCategoryPolicy, which writes the
    /// returned record back into the caller's variable. The same ref shape recurs when adding audit
    /// sessions.
    /// </summary>
    IAsyncResult BeginAddCategoryPolicy(String CategoryGuid, ref TRoCategoryPolicy CategoryPolicy, AsyncCallback __Callback, Object __UserData);

    void EndAddCategoryPolicy(IAsyncResult __AsyncResult, ref TRoCategoryPolicy CategoryPolicy);

    /// <summary>
    /// Updating takes the complete policy record with no separate category GUID, while deleting
    /// needs only the Int32 policy ID.
    /// </summary>
    IAsyncResult BeginUpdateCategoryPolicy(TRoCategoryPolicy CategoryPolicy, AsyncCallback __Callback, Object __UserData);

    void EndUpdateCategoryPolicy(IAsyncResult __AsyncResult);

    IAsyncResult BeginDeleteCategoryPolicy(Int32 CategoryPolicyID, AsyncCallback __Callback, Object __UserData);

    void EndDeleteCategoryPolicy(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetCategoryPolicyList(String CategoryGuid, AsyncCallback __Callback, Object __UserData);

    void EndGetCategoryPolicyList(IAsyncResult __AsyncResult, out TRoCategoryPolicy[] CategoryPolicyList);

    IAsyncResult BeginAddCategoryController(String CategoryGuid, TRoCategoryController CategoryController, AsyncCallback __Callback, Object __UserData);

    void EndAddCategoryController(IAsyncResult __AsyncResult);

    IAsyncResult BeginDeleteCategoryController(String CategoryGuid, Int32 CategoryControllerID, AsyncCallback __Callback, Object __UserData);

    void EndDeleteCategoryController(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetCategoryControllerList(String CategoryGuid, AsyncCallback __Callback, Object __UserData);

    void EndGetCategoryControllerList(IAsyncResult __AsyncResult, out TRoCategoryController[] CategoryControllerList);

    IAsyncResult BeginAddCategoryFolder(String ParentFolderGuid, String FolderName, AsyncCallback __Callback, Object __UserData);

    void EndAddCategoryFolder(IAsyncResult __AsyncResult, out TRoCategoryFolder Folder);

    IAsyncResult BeginDeleteCategoryFolder(String FolderGuid, AsyncCallback __Callback, Object __UserData);

    void EndDeleteCategoryFolder(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetCategoryFolderList(String FolderGUID, AsyncCallback __Callback, Object __UserData);

    void EndGetCategoryFolderList(IAsyncResult __AsyncResult, out TRoCategoryFolder[] FolderList);

    /// <summary>
    /// Assigns a batch of transaction IDs to one category in a single call, and the Boolean
    /// Suggestion flag is sent with the batch.
    /// </summary>
    IAsyncResult BeginAssignTransactionsToCategory(String CategoryGUID, String[] TransactionIDs, Boolean Suggestion, AsyncCallback __Callback, Object __UserData);

    void EndAssignTransactionsToCategory(IAsyncResult __AsyncResult);

    IAsyncResult BeginUnassignTransacionsFromCategory(String CategoryGUID, String[] TransactionIDs, AsyncCallback __Callback, Object __UserData);

    void EndUnassignTransacionsFromCategory(IAsyncResult __AsyncResult);

    /// <summary>
    /// Votes on a batch of transactions in one category for a list of principals. The vote is
    /// expressed as a TRoCategoryIdState, the same type that EndGetVotingState returns.
    /// </summary>
    IAsyncResult BeginVoteSuggestion(String CategoryGUID, TRoAuthPrincipal[] PrincipalList, String[] TransactionIDs, TRoCategoryIdState VoteState, AsyncCallback __Callback, Object __UserData);

    void EndVoteSuggestion(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetControllerVoteList(String CategoryGUID, String TransactionID, AsyncCallback __Callback, Object __UserData);

    void EndGetControllerVoteList(IAsyncResult __AsyncResult, out TRoControllerVote[] VoteList);

    IAsyncResult BeginGetControllerVote(String CategoryGUID, String TransactionID, TRoAuthPrincipal[] PrincipalListList, AsyncCallback __Callback, Object __UserData);

    void EndGetControllerVote(IAsyncResult __AsyncResult, out TRoControllerVote ControllerVote);

    IAsyncResult BeginGetVotingState(String CategoryGUID, String TransactionID, AsyncCallback __Callback, Object __UserData);

    void EndGetVotingState(IAsyncResult __AsyncResult, out TRoCategoryIdState VoteState);

    /// <summary>
    /// Task creation returns a status record, and every later task call addresses the task by its
    /// GUID string.
    /// </summary>
    IAsyncResult BeginAddTask(TRoAcsTaskProperties TaskProperties, AsyncCallback __Callback, Object __UserData);

    void EndAddTask(IAsyncResult __AsyncResult, out TRoAcsTaskStatus TaskStatus);

    IAsyncResult BeginDeleteTask(String TaskGuid, AsyncCallback __Callback, Object __UserData);

    void EndDeleteTask(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetTaskList(AsyncCallback __Callback, Object __UserData);

    void EndGetTaskList(IAsyncResult __AsyncResult, out TRoAcsTaskStatus[] TaskStatusList);

    IAsyncResult BeginGetTaskStatus(String TaskGuid, AsyncCallback __Callback, Object __UserData);

    void EndGetTaskStatus(IAsyncResult __AsyncResult, out TRoAcsTaskStatus TaskStatus);

    IAsyncResult BeginRunTask(String TaskGuid, AsyncCallback __Callback, Object __UserData);

    void EndRunTask(IAsyncResult __AsyncResult);

    IAsyncResult BeginAbortTask(String TaskGuid, AsyncCallback __Callback, Object __UserData);

    void EndAbortTask(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetTaskProperties(String TaskGuid, AsyncCallback __Callback, Object __UserData);

    void EndGetTaskProperties(IAsyncResult __AsyncResult, out TRoAcsTaskProperties TaskProperties);

    IAsyncResult BeginSetTaskProperties(String TaskGuid, TRoAcsTaskProperties TaskProperties, AsyncCallback __Callback, Object __UserData);

    void EndSetTaskProperties(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetAuditSessionList(AsyncCallback __Callback, Object __UserData);

    void EndGetAuditSessionList(IAsyncResult __AsyncResult, out TRoArchiveAuditSession[] AuditSessionList);

    /// <summary>
    /// Follows the ref pattern of adding a category policy. The session record is sent by ref, and
    /// EndAddAuditSession writes the returned record back into the variable passed to it.
    /// </summary>
    IAsyncResult BeginAddAuditSession(ref TRoArchiveAuditSession AuditSession, AsyncCallback __Callback, Object __UserData);

    void EndAddAuditSession(IAsyncResult __AsyncResult, ref TRoArchiveAuditSession AuditSession);

    IAsyncResult BeginUpdateAuditSession(TRoArchiveAuditSession AuditSession, AsyncCallback __Callback, Object __UserData);

    void EndUpdateAuditSession(IAsyncResult __AsyncResult);

    IAsyncResult BeginDeleteAuditSession(String SessionGuid, AsyncCallback __Callback, Object __UserData);

    void EndDeleteAuditSession(IAsyncResult __AsyncResult);

    /// <summary>
    /// Takes a container GUID and a database path string, and EndExportContainerLog returns
    /// nothing.
    /// </summary>
    IAsyncResult BeginExportContainerLog(String ContainerGUID, String DatabasePath, AsyncCallback __Callback, Object __UserData);

    void EndExportContainerLog(IAsyncResult __AsyncResult);
  }
}
