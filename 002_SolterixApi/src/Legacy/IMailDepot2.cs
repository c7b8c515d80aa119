/*
 * Declares a broader archive service, grouped by the comments below. It covers service status and
 * properties, and containers addressed by file path or GUID. It also covers categories with
 * folders, ACLs, policies, controllers and voting. Further groups handle archive queries, message
 * extraction, mail import, saved queries, tasks, audit sessions, the archive spooler queue and a
 * copy of the file transfer calls. Every method returns void, so results come only through out or
 * ref parameters. Containers are created, added, removed, mounted and unmounted by ContainerFile,
 * while optimising, backup, status and properties use ContainerGUID.
 */
namespace Solterix.Api.Legacy
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Types;
    
    public interface IMailDepot2 : IROService
	{
        void GetServiceStatus(out TRoAcsServiceStatus ServiceStatus);

        void GetServiceProperties(out TRoAcsServiceProperties ServiceProperties);

        void SetServiceProperties(TRoAcsServiceProperties ServiceProperties);

        // Containers
        void CreateContainer(String ContainerFile, TRoContainerCreationParams ContainerCreationParams, out TRoContainerStatus ContainerStatus);

        void DeleteContainer(String ContainerFile);

        /// <summary>
        /// This is the only container call that takes a Password. Like CreateContainer and
        /// MountContainer, it returns the resulting TRoContainerStatus.
        /// </summary>
        void AddContainerToInventory(String ContainerFile, String Password, out TRoContainerStatus ContainerStatus);
        
        void RemoveContainerFromInventory(String ContainerFile);
        
        void MountContainer(String ContainerFile, out TRoContainerStatus ContainerStatus);
        
        void UnmountContainer(String ContainerFile);

        void OptimizeContainer(String ContainerGUID);

        void BackupContainerMetaData(String ContainerGUID);

        void GetContainerList(out TRoContainerStatus[] ContainerList);

        void GetContainerStatus(String ContainerGUID, out TRoContainerStatus ContainerStatus);

        void GetContainerProperties(String ContainerGUID, out TRoContainerProperties Properties);

        void SetContainerProperties(String ContainerGUID, TRoContainerProperties Properties);

        // Categories

        void AddCategory(TRoCategoryProperties CategoryProperties, out TRoCategoryStatus CategoryStatus);

        void DeleteCategory(String CategoryGUID);

        void GetCategoryList(String FolderGUID, out TRoCategoryStatus[] CategoryStatusList);

        void GetCategoryStatus(String CategoryGUID, out TRoCategoryStatus CategoryStatus);

        void GetCategoryProperties(String CategoryGuid, out TRoCategoryProperties CategoryProperties);

        void SetCategoryProperties(String CategoryGuid, TRoCategoryProperties CategoryProperties);

        void GetCategoryVotePolicy(String CategoryGuid, out TRoCategoryVotePolicy CategoryVotePolicy);

        void SetCategoryVotePolicy(String CategoryGuid, TRoCategoryVotePolicy CategoryVotePolicy);

        void AddCategoryACE(String CategoryGuid, TRoCategoryACE CategoryACE);

        /// <summary>
        /// ACEs are added per CategoryGuid, but updating or deleting one needs its Int32 AceID.
        /// GetCategoryACL returns the ACE list for a category.
        /// </summary>
        void UpdateCategoryACE(Int32 AceID, Int32 RightsMask);

        void DeleteCategoryACE(Int32 AceID);

        void GetCategoryACL(String CategoryGuid, out TRoCategoryACE[] CategoryACL);

        /// <summary>
        /// CategoryPolicy goes by ref when added, so the service's version returns in the caller's
        /// variable. UpdateCategoryPolicy takes it by value and with no category GUID.
        /// </summary>
        void AddCategoryPolicy(String CategoryGuid, ref TRoCategoryPolicy CategoryPolicy);

        void UpdateCategoryPolicy(TRoCategoryPolicy CategoryPolicy);

        void DeleteCategoryPolicy(Int32 CategoryPolicyID);

        void GetCategoryPolicyList(String CategoryGuid, out TRoCategoryPolicy[] CategoryPolicyList);

        void AddCategoryController(String CategoryGuid, TRoCategoryController CategoryController);

        /// <summary>
        /// A controller is removed by its category GUID together with the Int32
        /// CategoryControllerID.
        /// </summary>
        void DeleteCategoryController(String CategoryGuid, Int32 CategoryControllerID);

        void GetCategoryControllerList(String CategoryGuid, out TRoCategoryController[] CategoryControllerList);

        void AddCategoryFolder(String ParentFolderGuid, String FolderName, out TRoCategoryFolder Folder);

        void DeleteCategoryFolder(String FolderGuid);

        void GetCategoryFolderList(String FolderGUID, out TRoCategoryFolder[] FolderList);

        // Acs exchange related functions

        void QueryMailDepot(TRoAcsQuery Query, out TRoAcsQueryResult QueryResult);

        /// <summary>
        /// PrepareMail, ExtractAttachment, ExtractOriginalMail and DeliverOriginalMail all address
        /// one message action by StorageGUID, TransactionID and ActionIdx together.
        /// ExtractAttachment adds AttachmentIdx to pick one attachment.
        /// </summary>
        void PrepareMail(String StorageGUID, String TransactionID, Int32 ActionIdx, out TRoAcsMessageProperties MessageProperties);

        void ExtractAttachment(String StorageGUID, String TransactionID, Int32 ActionIdx, Int32 AttachmentIdx, out String AttachmentFilename);

        void ExtractOriginalMail(String StorageGUID, String TransactionID, Int32 ActionIdx, out String MailFilename);

        void DeliverOriginalMail(String StorageGUID, String TransactionID, Int32 ActionIdx, String RecipientAddress);

        // importer
        void ImportInternetMail(String MsgFilename, String[] ACL, Int32 SourceID, out String TransactionID, out String MailDepotPolicyName);

        // acs saved queries
        void LoadSavedQueries(out TRoSavedQueries SavedQueries);
 
        void StoreSavedQueries(TRoSavedQueries SavedQueries);

        /// <summary>
        /// The Boolean Suggestion flag has no counterpart on UnassignTransacionsFromCategory.
        /// </summary>
        void AssignTransactionsToCategory(String CategoryGUID, String[] TransactionIDs, Boolean Suggestion);

        void UnassignTransacionsFromCategory(String CategoryGUID, String[] TransactionIDs);

        // tasks

        void AddTask(TRoAcsTaskProperties TaskProperties, out TRoAcsTaskStatus TaskStatus);

        void DeleteTask(String TaskGuid);

        void GetTaskList(out TRoAcsTaskStatus[] TaskStatusList);

        void GetTaskStatus(String TaskGuid, out TRoAcsTaskStatus TaskStatus);

        /// <summary>
        /// RunTask and AbortTask act on a task by its GUID and return nothing. GetTaskStatus is the
        /// call that reports the task's TRoAcsTaskStatus.
        /// </summary>
        void RunTask(String TaskGuid);

        void AbortTask(String TaskGuid);

        void GetTaskProperties(String TaskGuid, out TRoAcsTaskProperties TaskProperties);

        void SetTaskProperties(String TaskGuid, TRoAcsTaskProperties TaskProperties);

        // voting

        void VoteSuggestion(String CategoryGUID, String[] TransactionIDs, TRoCategoryIdState VoteState);

        void GetControllerVoteList(String CategoryGUID, String TransactionID, out TRoControllerVote[] VoteList);

        void GetControllerVote(String CategoryGUID, String TransactionID, out TRoControllerVote ControllerVote);

        void GetVotingState(String CategoryGUID, String TransactionID, out TRoCategoryIdState VoteState);

        // audit

        void GetAuditSessionList(out TRoArchiveAuditSession[] AuditSessionList);

        /// <summary>
        /// AuditSession is ref when added, so the service's version returns to the caller.
        /// UpdateAuditSession takes it by value.
        /// </summary>
        void AddAuditSession(ref TRoArchiveAuditSession AuditSession);

        void UpdateAuditSession(TRoArchiveAuditSession AuditSession);

        void DeleteAuditSession(String SessionGuid);

        void StartAuditSession(String SessionGUID);

        /// <summary>
        /// Unlike StartAuditSession, EndAuditSession takes no GUID, so it acts without naming a
        /// session.
        /// </summary>
        void EndAuditSession();

        // Archive Service
        void ReloadArchiveSpooler();

        /// <summary>
        /// Queue items are removed by Filename rather than by an ID.
        /// </summary>
        void GetArchivQeueueList(out TRoArchiveQueueItem[] ArchiveQueueList);

        void RemoveArchiveQueueItem(String Filename);

        // file transfer

        void CreateDirectory(String Directory);

        void ListDirectory(String Directory, String Mask, out TRoFileInfo[] FileInfoList);

        /// <summary>
        /// These calls have the same parameter types and order as the IFileTransfer calls of the
        /// same names. Here, DownloadFile's chunk output is named NewParam4.
        /// </summary>
        void UploadFile(ref String FileName, Int64 FileSize, Int64 Sequence, Binary ChunkData);

        void DownloadFile(String FileName, Int64 ChunkSize, Int64 Sequence, out Int64 FileSize, out Binary NewParam4);

        void DeleteFile(String FileName);
    }
}
