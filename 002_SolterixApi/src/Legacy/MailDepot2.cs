/*
 * Declares MailDepot2 callback delegates, one per remote operation, spanning mail import and
 * extraction, archive queries, service settings, audit sessions, categories, containers, files and
 * tasks. Each delegate's parameters are the values its operation hands back. Those declared with
 * no parameters carry only the fact that they ran, and none returns a value.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
    /// <summary>
    /// Along with DownloadFile, this is the only delegate here that carries two values: a
    /// transaction id and a policy name, both strings.
    /// </summary>
    public delegate void MailDepot2_ImportInternetMail_Result(String TransactionID, String MailDepotPolicyName);
    
    /// <summary>
    /// The extraction delegates carry a filename string instead of the content itself.
    /// </summary>
    public delegate void MailDepot2_ExtractOriginalMail_Result(String MailFilename);
    
    public delegate void MailDepot2_DeliverOriginalMail_Result();
    
    public delegate void MailDepot2_ExtractAttachment_Result(String AttachmentFilename);
    
    public delegate void MailDepot2_QueryMailDepot_Result(TRoAcsQueryResult QueryResult);
    
    public delegate void MailDepot2_PrepareMail_Result(TRoAcsMessageProperties MessageProperties);

    public delegate void MailDepot2_SetServiceProperties_Result();

    public delegate void MailDepot2_GetServiceProperties_Result(TRoAcsServiceProperties ServiceProperties);

    public delegate void MailDepot2_GetServiceStatus_Result(TRoAcsServiceStatus ServiceStatus);

    public delegate void MailDepot2_ReloadArchiveSpooler_Result();

    public delegate void MailDepot2_OptimizeContainer_Result();

    public delegate void MailDepot2_StartAuditSession_Result();
    
    public delegate void MailDepot2_UpdateAuditSession_Result();
    
    public delegate void MailDepot2_EndAuditSession_Result();
    
    public delegate void MailDepot2_GetAuditSessionList_Result(TRoArchiveAuditSession[] AuditSessionList);
    
    public delegate void MailDepot2_DeleteAuditSession_Result();

    public delegate void MailDepot2_SetCategoryProperties_Result();

    public delegate void MailDepot2_GetCategoryProperties_Result(TRoCategoryProperties CategoryProperties);

    public delegate void MailDepot2_AddCategoryFolder_Result(TRoCategoryFolder Folder);
    
    public delegate void MailDepot2_DeleteCategoryFolder_Result();
    
    public delegate void MailDepot2_GetCategoryFolderList_Result(TRoCategoryFolder[] FolderList);
    
    public delegate void MailDepot2_VoteSuggestion_Result();
    
    /// <summary>
    /// Carries a TRoCategoryIdState from the Legacy enums, so handlers receive a numbered state
    /// such as csAwaitingVotes (4).
    /// </summary>
    public delegate void MailDepot2_GetVotingState_Result(TRoCategoryIdState VoteState);
    
    public delegate void MailDepot2_SetCategoryVotePolicy_Result();
    
    public delegate void MailDepot2_GetCategoryVotePolicy_Result(TRoCategoryVotePolicy CategoryVotePolicy);

    /// <summary>
    /// Add and status callbacks share TRoCategoryStatus, and the list callback carries an array of
    /// the same type.
    /// </summary>
    public delegate void MailDepot2_AddCategory_Result(TRoCategoryStatus CategoryStatus);

    public delegate void MailDepot2_DeleteCategory_Result();

    public delegate void MailDepot2_GetCategoryList_Result(TRoCategoryStatus[] CategoryStatusList);

    public delegate void MailDepot2_GetCategoryStatus_Result(TRoCategoryStatus CategoryStatus);

    public delegate void MailDepot2_AssignTransactionsToCategory_Result();

    public delegate void MailDepot2_UnassignTransacionsFromCategory_Result();

    public delegate void MailDepot2_StoreSavedQueries_Result();
    
    public delegate void MailDepot2_LoadSavedQueries_Result(TRoSavedQueries SavedQueries);

    public delegate void MailDepot2_AddCategoryController_Result();

    public delegate void MailDepot2_DeleteCategoryController_Result();

    public delegate void MailDepot2_GetCategoryControllerList_Result(TRoCategoryController[] CategoryControllerList);

    public delegate void MailDepot2_GetControllerVote_Result(TRoControllerVote ControllerVote);

    public delegate void MailDepot2_GetControllerVoteList_Result(TRoControllerVote[] VoteList);

    /// <summary>
    /// Adding, mounting and creating a container all report a TRoContainerStatus, whereas container
    /// properties use the separate TRoContainerProperties type.
    /// </summary>
    public delegate void MailDepot2_AddContainerToInventory_Result(TRoContainerStatus ContainerStatus);

    public delegate void MailDepot2_RemoveContainerFromInventory_Result();

    public delegate void MailDepot2_GetContainerList_Result(TRoContainerStatus[] ContainerList);

    public delegate void MailDepot2_GetContainerProperties_Result(TRoContainerProperties Properties);

    public delegate void MailDepot2_SetContainerProperties_Result();

    public delegate void MailDepot2_BackupContainerMetaData_Result();

    public delegate void MailDepot2_MountContainer_Result(TRoContainerStatus ContainerStatus);

    public delegate void MailDepot2_UnmountContainer_Result();

    public delegate void MailDepot2_CreateContainer_Result(TRoContainerStatus ContainerStatus);

    public delegate void MailDepot2_GetContainerStatus_Result(TRoContainerStatus ContainerStatus);

    public delegate void MailDepot2_DeleteContainer_Result();

    public delegate void MailDepot2_ListDirectory_Result(TRoFileInfo[] FileInfoList);

    public delegate void MailDepot2_DeleteFile_Result();

    /// <summary>
    /// The size arrives as an Int64, so values above Int32.MaxValue fit, alongside the content as a
    /// RemObjects SDK Binary.
    /// </summary>
    public delegate void MailDepot2_DownloadFile_Result(Int64 FileSize, Binary NewParam4);

    public delegate void MailDepot2_CreateDirectory_Result();

    /// <summary>
    /// AddTask, GetTaskStatus and the task list all carry TRoAcsTaskStatus, while GetTaskProperties
    /// carries TRoAcsTaskProperties.
    /// </summary>
    public delegate void MailDepot2_AddTask_Result(TRoAcsTaskStatus TaskStatus);

    public delegate void MailDepot2_GetTaskList_Result(TRoAcsTaskStatus[] TaskStatusList);

    public delegate void MailDepot2_DeleteTask_Result();

    public delegate void MailDepot2_RunTask_Result();

    public delegate void MailDepot2_SetTaskProperties_Result();

    public delegate void MailDepot2_GetTaskProperties_Result(TRoAcsTaskProperties TaskProperties);

    public delegate void MailDepot2_GetTaskStatus_Result(TRoAcsTaskStatus TaskStatus);

    public delegate void MailDepot2_AbortTask_Result();

    public delegate void MailDepot2_GetArchivQeueueList_Result(TRoArchiveQueueItem[] ArchiveQueueList);

    public delegate void MailDepot2_RemoveArchiveQueueItem_Result();

    /// <summary>
    /// Only the list callback carries data; the update and delete callbacks for a category policy
    /// report nothing back.
    /// </summary>
    public delegate void MailDepot2_GetCategoryPolicyList_Result(TRoCategoryPolicy[] CategoryPolicyList);

    public delegate void MailDepot2_UpdateCategoryPolicy_Result();

    public delegate void MailDepot2_DeleteCategoryPolicy_Result();

    /// <summary>
    /// The category ACL arrives as an array of TRoCategoryACE, and the add, update and delete
    /// callbacks for single entries take no parameters.
    /// </summary>
    public delegate void MailDepot2_GetCategoryACL_Result(TRoCategoryACE[] CategoryACL);

    public delegate void MailDepot2_AddCategoryACE_Result();

    public delegate void MailDepot2_UpdateCategoryACE_Result();

    public delegate void MailDepot2_DeleteCategoryACE_Result();
}
