/*
 * Declares RemObjects SDK service contracts covering storage containers, categories, tasks, audit
 * sessions, stored messages, policies, agents and per-address passphrases. Each asynchronous
 * method is split in two, following the .NET Begin/End pattern. The Begin call takes the inputs
 * plus an AsyncCallback and a user-state object and returns an IAsyncResult. The End call takes
 * that IAsyncResult and delivers the outputs through out or ref parameters. The interfaces hold no
 * state and share only the TRo data types they pass, so the only ordering rule is that each End
 * call receives the IAsyncResult from its own Begin call.
 */
namespace Solterix.Api.Legacy
{
	using RemObjects.SDK.Types;
	
	/// <summary>
	///  Method interface usable with async beginXXX\endXXX calls
	/// </summary>
	public interface IMailDepot2_Async : RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService
	{
		/// <summary>
		/// The Begin half of every pair carries only inputs, with __Callback and __UserData always
		/// last. Every out value moves to the matching End method, whose first parameter is the
		/// IAsyncResult from Begin. Results are therefore read only after End is called, never from
		/// the Begin call.
		/// </summary>
		System.IAsyncResult BeginGetServiceStatus(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetServiceStatus(System.IAsyncResult __AsyncResult, out TRoAcsServiceStatus ServiceStatus) ;
		System.IAsyncResult BeginGetServiceProperties(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetServiceProperties(System.IAsyncResult __AsyncResult, out TRoAcsServiceProperties ServiceProperties) ;
		System.IAsyncResult BeginSetServiceProperties(TRoAcsServiceProperties ServiceProperties, System.AsyncCallback __Callback, object __UserData) ;
		void EndSetServiceProperties(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// Creating a container takes a file path and a creation-parameter object, and the End half
		/// yields a TRoContainerStatus. Create, delete, inventory and mount calls identify a
		/// container by its file. Optimize, backup, status and property calls identify it by
		/// ContainerGUID. A caller working across both groups has to keep both keys for the same
		/// container.
		/// </summary>
		System.IAsyncResult BeginCreateContainer(string ContainerFile, TRoContainerCreationParams ContainerCreationParams, System.AsyncCallback __Callback, object __UserData) ;
		void EndCreateContainer(System.IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) ;
		System.IAsyncResult BeginDeleteContainer(string ContainerFile, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteContainer(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// This is the only container operation here that takes a Password, and it is passed beside
		/// the file rather than inside a parameter object.
		/// </summary>
		System.IAsyncResult BeginAddContainerToInventory(string ContainerFile, string Password, System.AsyncCallback __Callback, object __UserData) ;
		void EndAddContainerToInventory(System.IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) ;
		System.IAsyncResult BeginRemoveContainerFromInventory(string ContainerFile, System.AsyncCallback __Callback, object __UserData) ;
		void EndRemoveContainerFromInventory(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginMountContainer(string ContainerFile, System.AsyncCallback __Callback, object __UserData) ;
		void EndMountContainer(System.IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) ;
		System.IAsyncResult BeginUnmountContainer(string ContainerFile, System.AsyncCallback __Callback, object __UserData) ;
		void EndUnmountContainer(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// From here on, container calls are keyed by ContainerGUID instead of the container file
		/// used by the calls above.
		/// </summary>
		System.IAsyncResult BeginOptimizeContainer(string ContainerGUID, System.AsyncCallback __Callback, object __UserData) ;
		void EndOptimizeContainer(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginBackupContainerMetaData(string ContainerGUID, System.AsyncCallback __Callback, object __UserData) ;
		void EndBackupContainerMetaData(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetContainerList(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetContainerList(System.IAsyncResult __AsyncResult, out TRoContainerStatus[] ContainerList) ;
		System.IAsyncResult BeginGetContainerStatus(string ContainerGUID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetContainerStatus(System.IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) ;
		System.IAsyncResult BeginGetContainerProperties(string ContainerGUID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetContainerProperties(System.IAsyncResult __AsyncResult, out TRoContainerProperties Properties) ;
		System.IAsyncResult BeginSetContainerProperties(string ContainerGUID, TRoContainerProperties Properties, System.AsyncCallback __Callback, object __UserData) ;
		void EndSetContainerProperties(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// A category is created from a properties object alone, with no folder argument. Every
		/// later category call names it by a GUID string, which appears as both CategoryGUID and
		/// CategoryGuid across these signatures.
		/// </summary>
		System.IAsyncResult BeginAddCategory(TRoCategoryProperties CategoryProperties, System.AsyncCallback __Callback, object __UserData) ;
		void EndAddCategory(System.IAsyncResult __AsyncResult, out TRoCategoryStatus CategoryStatus) ;
		System.IAsyncResult BeginDeleteCategory(string CategoryGUID, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteCategory(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// The listing is scoped by FolderGUID. The synchronous storage interface's version of this
		/// call also takes a principal list, which this asynchronous form does not.
		/// </summary>
		System.IAsyncResult BeginGetCategoryList(string FolderGUID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetCategoryList(System.IAsyncResult __AsyncResult, out TRoCategoryStatus[] CategoryStatusList) ;
		System.IAsyncResult BeginGetCategoryStatus(string CategoryGUID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetCategoryStatus(System.IAsyncResult __AsyncResult, out TRoCategoryStatus CategoryStatus) ;
		System.IAsyncResult BeginGetCategoryProperties(string CategoryGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetCategoryProperties(System.IAsyncResult __AsyncResult, out TRoCategoryProperties CategoryProperties) ;
		System.IAsyncResult BeginSetCategoryProperties(string CategoryGuid, TRoCategoryProperties CategoryProperties, System.AsyncCallback __Callback, object __UserData) ;
		void EndSetCategoryProperties(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetCategoryVotePolicy(string CategoryGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetCategoryVotePolicy(System.IAsyncResult __AsyncResult, out TRoCategoryVotePolicy CategoryVotePolicy) ;
		System.IAsyncResult BeginSetCategoryVotePolicy(string CategoryGuid, TRoCategoryVotePolicy CategoryVotePolicy, System.AsyncCallback __Callback, object __UserData) ;
		void EndSetCategoryVotePolicy(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// An ACE is added under a category GUID, but update and delete identify it only by the
		/// integer AceID. An update changes just the RightsMask integer, not the whole ACE object.
		/// </summary>
		System.IAsyncResult BeginAddCategoryACE(string CategoryGuid, TRoCategoryACE CategoryACE, System.AsyncCallback __Callback, object __UserData) ;
		void EndAddCategoryACE(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginUpdateCategoryACE(int AceID, int RightsMask, System.AsyncCallback __Callback, object __UserData) ;
		void EndUpdateCategoryACE(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginDeleteCategoryACE(int AceID, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteCategoryACE(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetCategoryACL(string CategoryGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetCategoryACL(System.IAsyncResult __AsyncResult, out TRoCategoryACE[] CategoryACL) ;
		/// <summary>
		/// The policy is passed by ref to both halves, so the value the service returns for the
		/// added policy arrives through EndAddCategoryPolicy's ref argument. The caller must supply
		/// a variable to End to receive it.
		/// </summary>
		System.IAsyncResult BeginAddCategoryPolicy(string CategoryGuid, ref TRoCategoryPolicy CategoryPolicy, System.AsyncCallback __Callback, object __UserData) ;
		void EndAddCategoryPolicy(System.IAsyncResult __AsyncResult, ref TRoCategoryPolicy CategoryPolicy) ;
		/// <summary>
		/// Updating a policy passes the whole object without a category GUID, and deleting uses
		/// only the integer CategoryPolicyID.
		/// </summary>
		System.IAsyncResult BeginUpdateCategoryPolicy(TRoCategoryPolicy CategoryPolicy, System.AsyncCallback __Callback, object __UserData) ;
		void EndUpdateCategoryPolicy(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginDeleteCategoryPolicy(int CategoryPolicyID, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteCategoryPolicy(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetCategoryPolicyList(string CategoryGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetCategoryPolicyList(System.IAsyncResult __AsyncResult, out TRoCategoryPolicy[] CategoryPolicyList) ;
		System.IAsyncResult BeginAddCategoryController(string CategoryGuid, TRoCategoryController CategoryController, System.AsyncCallback __Callback, object __UserData) ;
		void EndAddCategoryController(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// Unlike ACE and policy deletion, removing a controller needs both the category GUID and
		/// the integer controller ID.
		/// </summary>
		System.IAsyncResult BeginDeleteCategoryController(string CategoryGuid, int CategoryControllerID, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteCategoryController(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetCategoryControllerList(string CategoryGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetCategoryControllerList(System.IAsyncResult __AsyncResult, out TRoCategoryController[] CategoryControllerList) ;
		/// <summary>
		/// A folder is created from a parent folder GUID and a name, and the new TRoCategoryFolder
		/// comes back through End. Folder listing and category listing are both scoped by a
		/// FolderGUID.
		/// </summary>
		System.IAsyncResult BeginAddCategoryFolder(string ParentFolderGuid, string FolderName, System.AsyncCallback __Callback, object __UserData) ;
		void EndAddCategoryFolder(System.IAsyncResult __AsyncResult, out TRoCategoryFolder Folder) ;
		System.IAsyncResult BeginDeleteCategoryFolder(string FolderGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteCategoryFolder(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetCategoryFolderList(string FolderGUID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetCategoryFolderList(System.IAsyncResult __AsyncResult, out TRoCategoryFolder[] FolderList) ;
		/// <summary>
		/// IMailDepot_Async declares a QueryMailDepot pair with the same names but different query
		/// and result types. A class implementing both interfaces therefore gets two overloads told
		/// apart only by those parameter types.
		/// </summary>
		System.IAsyncResult BeginQueryMailDepot(TRoAcsQuery Query, System.AsyncCallback __Callback, object __UserData) ;
		void EndQueryMailDepot(System.IAsyncResult __AsyncResult, out TRoAcsQueryResult QueryResult) ;
		/// <summary>
		/// These four message calls address one stored item by the triple StorageGUID,
		/// TransactionID and ActionIdx, and ExtractAttachment adds an AttachmentIdx. The extract
		/// calls return a file name string rather than the content itself.
		/// </summary>
		System.IAsyncResult BeginPrepareMail(string StorageGUID, string TransactionID, int ActionIdx, System.AsyncCallback __Callback, object __UserData) ;
		void EndPrepareMail(System.IAsyncResult __AsyncResult, out TRoAcsMessageProperties MessageProperties) ;
		System.IAsyncResult BeginExtractAttachment(string StorageGUID, string TransactionID, int ActionIdx, int AttachmentIdx, System.AsyncCallback __Callback, object __UserData) ;
		void EndExtractAttachment(System.IAsyncResult __AsyncResult, out string AttachmentFilename) ;
		System.IAsyncResult BeginExtractOriginalMail(string StorageGUID, string TransactionID, int ActionIdx, System.AsyncCallback __Callback, object __UserData) ;
		void EndExtractOriginalMail(System.IAsyncResult __AsyncResult, out string MailFilename) ;
		System.IAsyncResult BeginDeliverOriginalMail(string StorageGUID, string TransactionID, int ActionIdx, string RecipientAddress, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeliverOriginalMail(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// Import takes a message file name, a string array ACL and an integer SourceID. Its End
		/// half has two out values: the new TransactionID and a policy name.
		/// </summary>
		System.IAsyncResult BeginImportInternetMail(string MsgFilename, string[] ACL, int SourceID, System.AsyncCallback __Callback, object __UserData) ;
		void EndImportInternetMail(System.IAsyncResult __AsyncResult, out string TransactionID, out string MailDepotPolicyName) ;
		/// <summary>
		/// Saved queries are loaded and stored as one TRoSavedQueries object rather than item by
		/// item.
		/// </summary>
		System.IAsyncResult BeginLoadSavedQueries(System.AsyncCallback __Callback, object __UserData) ;
		void EndLoadSavedQueries(System.IAsyncResult __AsyncResult, out TRoSavedQueries SavedQueries) ;
		System.IAsyncResult BeginStoreSavedQueries(TRoSavedQueries SavedQueries, System.AsyncCallback __Callback, object __UserData) ;
		void EndStoreSavedQueries(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// Assignment carries a Suggestion flag that the matching unassign call lacks. Both accept
		/// an array of transaction IDs for one category GUID.
		/// </summary>
		System.IAsyncResult BeginAssignTransactionsToCategory(string CategoryGUID, string[] TransactionIDs, bool Suggestion, System.AsyncCallback __Callback, object __UserData) ;
		void EndAssignTransactionsToCategory(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginUnassignTransacionsFromCategory(string CategoryGUID, string[] TransactionIDs, System.AsyncCallback __Callback, object __UserData) ;
		void EndUnassignTransacionsFromCategory(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// Tasks are created from a properties object, and the End half returns a status. All later
		/// task calls use a TaskGuid string.
		/// </summary>
		System.IAsyncResult BeginAddTask(TRoAcsTaskProperties TaskProperties, System.AsyncCallback __Callback, object __UserData) ;
		void EndAddTask(System.IAsyncResult __AsyncResult, out TRoAcsTaskStatus TaskStatus) ;
		System.IAsyncResult BeginDeleteTask(string TaskGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteTask(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetTaskList(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetTaskList(System.IAsyncResult __AsyncResult, out TRoAcsTaskStatus[] TaskStatusList) ;
		System.IAsyncResult BeginGetTaskStatus(string TaskGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetTaskStatus(System.IAsyncResult __AsyncResult, out TRoAcsTaskStatus TaskStatus) ;
		System.IAsyncResult BeginRunTask(string TaskGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndRunTask(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginAbortTask(string TaskGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndAbortTask(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetTaskProperties(string TaskGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetTaskProperties(System.IAsyncResult __AsyncResult, out TRoAcsTaskProperties TaskProperties) ;
		System.IAsyncResult BeginSetTaskProperties(string TaskGuid, TRoAcsTaskProperties TaskProperties, System.AsyncCallback __Callback, object __UserData) ;
		void EndSetTaskProperties(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// A vote names one category, an array of transaction IDs and a single TRoCategoryIdState.
		/// The three calls that follow each read vote data for one category and one transaction.
		/// </summary>
		System.IAsyncResult BeginVoteSuggestion(string CategoryGUID, string[] TransactionIDs, TRoCategoryIdState VoteState, System.AsyncCallback __Callback, object __UserData) ;
		void EndVoteSuggestion(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetControllerVoteList(string CategoryGUID, string TransactionID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetControllerVoteList(System.IAsyncResult __AsyncResult, out TRoControllerVote[] VoteList) ;
		System.IAsyncResult BeginGetControllerVote(string CategoryGUID, string TransactionID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetControllerVote(System.IAsyncResult __AsyncResult, out TRoControllerVote ControllerVote) ;
		System.IAsyncResult BeginGetVotingState(string CategoryGUID, string TransactionID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetVotingState(System.IAsyncResult __AsyncResult, out TRoCategoryIdState VoteState) ;
		/// <summary>
		/// Adding an audit session uses ref on both halves, like AddCategoryPolicy.
		/// BeginEndAuditSession and EndEndAuditSession are the Begin and End halves of the
		/// EndAuditSession operation, which takes no session argument, while StartAuditSession
		/// names a session GUID.
		/// </summary>
		System.IAsyncResult BeginGetAuditSessionList(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetAuditSessionList(System.IAsyncResult __AsyncResult, out TRoArchiveAuditSession[] AuditSessionList) ;
		System.IAsyncResult BeginAddAuditSession(ref TRoArchiveAuditSession AuditSession, System.AsyncCallback __Callback, object __UserData) ;
		void EndAddAuditSession(System.IAsyncResult __AsyncResult, ref TRoArchiveAuditSession AuditSession) ;
		System.IAsyncResult BeginUpdateAuditSession(TRoArchiveAuditSession AuditSession, System.AsyncCallback __Callback, object __UserData) ;
		void EndUpdateAuditSession(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginDeleteAuditSession(string SessionGuid, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteAuditSession(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginStartAuditSession(string SessionGUID, System.AsyncCallback __Callback, object __UserData) ;
		void EndStartAuditSession(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginEndAuditSession(System.AsyncCallback __Callback, object __UserData) ;
		void EndEndAuditSession(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// These calls take no identifiers except RemoveArchiveQueueItem, which names the queue
		/// entry by a Filename string.
		/// </summary>
		System.IAsyncResult BeginReloadArchiveSpooler(System.AsyncCallback __Callback, object __UserData) ;
		void EndReloadArchiveSpooler(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetArchivQeueueList(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetArchivQeueueList(System.IAsyncResult __AsyncResult, out TRoArchiveQueueItem[] ArchiveQueueList) ;
		System.IAsyncResult BeginRemoveArchiveQueueItem(string Filename, System.AsyncCallback __Callback, object __UserData) ;
		void EndRemoveArchiveQueueItem(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// Directory calls pass paths as plain strings, and ListDirectory filters with a separate
		/// Mask string, returning an array of TRoFileInfo.
		/// </summary>
		System.IAsyncResult BeginCreateDirectory(string Directory, System.AsyncCallback __Callback, object __UserData) ;
		void EndCreateDirectory(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginListDirectory(string Directory, string Mask, System.AsyncCallback __Callback, object __UserData) ;
		void EndListDirectory(System.IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList) ;
		/// <summary>
		/// Each upload call sends one Binary chunk along with the total FileSize and a Sequence
		/// number. FileName is ref in both halves, so the name to use is the one EndUploadFile
		/// hands back.
		/// </summary>
		System.IAsyncResult BeginUploadFile(ref string FileName, long FileSize, long Sequence, RemObjects.SDK.Types.Binary ChunkData, System.AsyncCallback __Callback, object __UserData) ;
		void EndUploadFile(System.IAsyncResult __AsyncResult, ref string FileName) ;
		/// <summary>
		/// A download requests one chunk by ChunkSize and Sequence. The End half reports the total
		/// FileSize together with the chunk data in the out parameter NewParam4.
		/// </summary>
		System.IAsyncResult BeginDownloadFile(string FileName, long ChunkSize, long Sequence, System.AsyncCallback __Callback, object __UserData) ;
		void EndDownloadFile(System.IAsyncResult __AsyncResult, out long FileSize, out RemObjects.SDK.Types.Binary NewParam4) ;
		System.IAsyncResult BeginDeleteFile(string FileName, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteFile(System.IAsyncResult __AsyncResult) ;
	}
	
	/// <summary>
	///  Method interface usable with async beginXXX\endXXX calls
	/// </summary>
	public interface IMailDepot_Async : RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService
	{
		/// <summary>
		/// The archive configuration is read and written as one TRoArchiveConfig object through a
		/// Get/Save pair.
		/// </summary>
		System.IAsyncResult BeginGetArchiveConfiguration(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetArchiveConfiguration(System.IAsyncResult __AsyncResult, out TRoArchiveConfig ArchiveConfig) ;
		System.IAsyncResult BeginSaveArchiveConfiguration(TRoArchiveConfig ArchiveConfig, System.AsyncCallback __Callback, object __UserData) ;
		void EndSaveArchiveConfiguration(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// Message calls identify a message by an ID string plus the UseMailSealerMsg flag, and
		/// GetMessageHeader adds a Normalized flag. Recipients here are one string, not an array as
		/// the ACL parameters elsewhere are.
		/// </summary>
		System.IAsyncResult BeginDeliverArchivedMessage(string ID, string RecipientAddresses, bool UseMailSealerMsg, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeliverArchivedMessage(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetMessage(string ID, bool UseMailSealerMsg, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMessage(System.IAsyncResult __AsyncResult, out string Message) ;
		System.IAsyncResult BeginGetMessageAttachmentList(string ID, bool UseMailSealerMsg, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMessageAttachmentList(System.IAsyncResult __AsyncResult, out TRoAttachmentItem[] AttachmentList) ;
		System.IAsyncResult BeginGetMessageHeader(string ID, bool Normalized, bool UseMailSealerMsg, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMessageHeader(System.IAsyncResult __AsyncResult, out string MessageHeader) ;
		System.IAsyncResult BeginGetMessageHtmlBody(string ID, bool UseMailSealerMsg, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMessageHtmlBody(System.IAsyncResult __AsyncResult, out string HtmlBody) ;
		System.IAsyncResult BeginGetMessageTextBody(string ID, bool UseMailSealerMsg, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMessageTextBody(System.IAsyncResult __AsyncResult, out string TextBody) ;
		/// <summary>
		/// This overload uses TRoMailDepotQuery and TRoMailDepotQueryResult, distinct from the
		/// TRoAcsQuery pair in IMailDepot2_Async.
		/// </summary>
		System.IAsyncResult BeginQueryMailDepot(TRoMailDepotQuery Query, System.AsyncCallback __Callback, object __UserData) ;
		void EndQueryMailDepot(System.IAsyncResult __AsyncResult, out TRoMailDepotQueryResult QueryResult) ;
		/// <summary>
		/// Both archive variants return a TransactionID. The first pairs the message file with a
		/// second file name, and the second pairs it with a string array ACL instead.
		/// </summary>
		System.IAsyncResult BeginArchiveOutlookMessage(string MsgFilename, string RfcFilename, System.AsyncCallback __Callback, object __UserData) ;
		void EndArchiveOutlookMessage(System.IAsyncResult __AsyncResult, out string TransactionID) ;
		System.IAsyncResult BeginArchiveOutlookMessage2(string MsgFilename, string[] ACL, System.AsyncCallback __Callback, object __UserData) ;
		void EndArchiveOutlookMessage2(System.IAsyncResult __AsyncResult, out string TransactionID) ;
		/// <summary>
		/// Policies are keyed by integer ID. Saving passes the policy by ref so the stored version
		/// comes back through End, and priority is set separately by ID.
		/// </summary>
		System.IAsyncResult BeginGetMailDepotPolicyList(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMailDepotPolicyList(System.IAsyncResult __AsyncResult, out TRoMailDepotPolicy[] PolicyList) ;
		System.IAsyncResult BeginGetMailDepotPolicy(int ID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMailDepotPolicy(System.IAsyncResult __AsyncResult, out TRoMailDepotPolicy Policy) ;
		System.IAsyncResult BeginSaveMailDepotPolicy(ref TRoMailDepotPolicy Policy, System.AsyncCallback __Callback, object __UserData) ;
		void EndSaveMailDepotPolicy(System.IAsyncResult __AsyncResult, ref TRoMailDepotPolicy Policy) ;
		System.IAsyncResult BeginDeleteMailDepotPolicy(int ID, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteMailDepotPolicy(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginSetMailDepotPolicyPriority(int ID, int Priority, System.AsyncCallback __Callback, object __UserData) ;
		void EndSetMailDepotPolicyPriority(System.IAsyncResult __AsyncResult) ;
		/// <summary>
		/// Agents follow the same list, get, save-by-ref and delete-by-ID shape as policies.
		/// QueryMsxAgentName and IsMsxAgentRunning address an agent by host name and port instead
		/// of ID, and IsMsxAgentRunning also takes an AgentType integer.
		/// </summary>
		System.IAsyncResult BeginGetMsxAgentList(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMsxAgentList(System.IAsyncResult __AsyncResult, out TRoMsxAgent[] AgentList) ;
		System.IAsyncResult BeginGetMsxAgent(int ID, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMsxAgent(System.IAsyncResult __AsyncResult, out TRoMsxAgent Agent) ;
		System.IAsyncResult BeginSaveMsxAgent(ref TRoMsxAgent Agent, System.AsyncCallback __Callback, object __UserData) ;
		void EndSaveMsxAgent(System.IAsyncResult __AsyncResult, ref TRoMsxAgent Agent) ;
		System.IAsyncResult BeginDeleteMsxAgent(int ID, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteMsxAgent(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginQueryMsxAgentName(string Hostname, int Port, System.AsyncCallback __Callback, object __UserData) ;
		void EndQueryMsxAgentName(System.IAsyncResult __AsyncResult, out string AgentName) ;
		System.IAsyncResult BeginIsMsxAgentRunning(string Hostname, int Port, int AgentType, System.AsyncCallback __Callback, object __UserData) ;
		void EndIsMsxAgentRunning(System.IAsyncResult __AsyncResult, out bool IsRunning) ;
		/// <summary>
		/// These calls address a host by name and port, except RemoveMBsFromArchivedObjects, which
		/// takes only the host name. The two run calls report a bool through End, and
		/// RunArchiveJMBs takes no MB list.
		/// </summary>
		System.IAsyncResult BeginQueryMBTree(string Hostname, int Port, System.AsyncCallback __Callback, object __UserData) ;
		void EndQueryMBTree(System.IAsyncResult __AsyncResult, out string[] MBTree) ;
		System.IAsyncResult BeginRunArchiveMBs(string Hostname, int Port, string[] MBList, System.AsyncCallback __Callback, object __UserData) ;
		void EndRunArchiveMBs(System.IAsyncResult __AsyncResult, out bool ExmaResult) ;
		System.IAsyncResult BeginRemoveMBsFromArchivedObjects(string Hostname, string[] MBList, System.AsyncCallback __Callback, object __UserData) ;
		void EndRemoveMBsFromArchivedObjects(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginRunArchiveJMBs(string Hostname, int Port, System.AsyncCallback __Callback, object __UserData) ;
		void EndRunArchiveJMBs(System.IAsyncResult __AsyncResult, out bool ExaaResult) ;
	}
	
	/// <summary>
	/// Synchronous passphrase contract in which every operation except the list and save calls is
	/// keyed by EmailAddress. Saving takes the whole TRoMailSealerPassphrase object, so the address
	/// for a save travels inside that object.
	/// </summary>
	public interface IMailSealer : RemObjects.SDK.IROService
	{
		void DeleteMailSealerPassphrase(string EmailAddress) ;
		void GetMailSealerPassphrase(string EmailAddress, out TRoMailSealerPassphrase Passphrase) ;
		void GetMailSealerPassphraseList(out TRoMailSealerPassphrase[] PassphraseList) ;
		void SaveMailSealerPassphrase(TRoMailSealerPassphrase Passphrase) ;
	}
	
	/// <summary>
	///  Method interface usable with async beginXXX\endXXX calls
	/// </summary>
	public interface IMailSealer_Async : RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService
	{
		/// <summary>
		/// Asynchronous form of IMailSealer with the same four operations. Each out value of the
		/// synchronous method moves to the End half.
		/// </summary>
		System.IAsyncResult BeginDeleteMailSealerPassphrase(string EmailAddress, System.AsyncCallback __Callback, object __UserData) ;
		void EndDeleteMailSealerPassphrase(System.IAsyncResult __AsyncResult) ;
		System.IAsyncResult BeginGetMailSealerPassphrase(string EmailAddress, System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMailSealerPassphrase(System.IAsyncResult __AsyncResult, out TRoMailSealerPassphrase Passphrase) ;
		System.IAsyncResult BeginGetMailSealerPassphraseList(System.AsyncCallback __Callback, object __UserData) ;
		void EndGetMailSealerPassphraseList(System.IAsyncResult __AsyncResult, out TRoMailSealerPassphrase[] PassphraseList) ;
		System.IAsyncResult BeginSaveMailSealerPassphrase(TRoMailSealerPassphrase Passphrase, System.AsyncCallback __Callback, object __UserData) ;
		void EndSaveMailSealerPassphrase(System.IAsyncResult __AsyncResult) ;
	}
	
	/// <summary>
	/// Synchronous storage contract that overlaps the container, category, task and audit
	/// operations of IMailDepot2_Async. Unlike those, results come back directly through out or ref
	/// parameters on a single call.
	/// </summary>
	public interface IMailStorageService : RemObjects.SDK.IROService
	{
		void GetServiceStatus(out TRoAcsServiceStatus ServiceInfo) ;
		void GetServiceProperties(out TRoAcsServiceProperties ServiceProperties) ;
		void SetServiceProperties(TRoAcsServiceProperties ServiceProperties) ;
		void CreateContainer(string ContainerFile, TRoContainerCreationParams ContainerCreationParams, out TRoContainerStatus ContainerStatus) ;
		void DeleteContainer(string ContainerFile) ;
		void AddContainerToInventory(string ContainerFile, string Password, out TRoContainerStatus ContainerStatus) ;
		void RemoveContainerFromInventory(string ContainerFile) ;
		void MountContainer(string ContainerFile, out TRoContainerStatus ContainerStatus) ;
		void UnmountContainer(string ContainerFile) ;
		void OptimizeContainer(string ContainerGUID) ;
		void BackupContainerMetaData(string ContainerGUID) ;
		void GetContainerList(out TRoContainerStatus[] ContainerList) ;
		void GetContainerStatus(string ContainerGUID, out TRoContainerStatus ContainerStatus) ;
		void GetContainerProperties(string ContainerGUID, out TRoContainerProperties Properties) ;
		void SetContainerProperties(string ContainerGUID, TRoContainerProperties Properties) ;
		/// <summary>
		/// Transaction calls exist only in this interface among those here. A transaction is added
		/// from a file into a container GUID, moved or copied between source and destination GUIDs,
		/// and read back as a file name.
		/// </summary>
		void AddTransaction(string ContainerGUID, string MailTransactionFile) ;
		void DeleteTransaction(string ContainerGUID, string TransactionID) ;
		void MoveTransaction(string SrcContainerGUID, string DstContainerGUID, string TransactionID) ;
		void CopyTransaction(string SrcContainerGUID, string DstContainerGUID, string TransactionID) ;
		void GetTransaction(string ContainerGUID, string TransactionID, out string TransactionFilename) ;
		/// <summary>
		/// This query uses a third pair of types, TRoQuery and TRoQueryResultSet, distinct from
		/// both depot query forms.
		/// </summary>
		void QueryMailStorage(TRoQuery Query, out TRoQueryResultSet QueryResultSet) ;
		void AddCategory(TRoCategoryProperties CategoryProperties, out TRoCategoryStatus CategoryStatus) ;
		void DeleteCategory(string CategoryGUID) ;
		/// <summary>
		/// Unlike the asynchronous depot version, listing also passes an array of TRoAuthPrincipal
		/// alongside the folder GUID.
		/// </summary>
		void GetCategoryList(string FolderGUID, TRoAuthPrincipal[] AuthPrincipalList, out TRoCategoryStatus[] CategoryStatusList) ;
		void GetCategoryStatus(string CategoryGUID, out TRoCategoryStatus CategoryStatus) ;
		void GetCategoryProperties(string CategoryGuid, out TRoCategoryProperties CategoryProperties) ;
		void SetCategoryProperties(string CategoryGuid, TRoCategoryProperties CategoryProperties) ;
		void GetCategoryVotePolicy(string CategoryGuid, out TRoCategoryVotePolicy CategoryVotePolicy) ;
		void SetCategoryVotePolicy(string CategoryGuid, TRoCategoryVotePolicy CategoryVotePolicy) ;
		void AddCategoryACE(string CategoryGuid, TRoCategoryACE CategoryACE) ;
		void UpdateCategoryACE(int AceID, int RightsMask) ;
		void DeleteCategoryACE(int AceID) ;
		void GetCategoryACL(string CategoryGuid, out TRoCategoryACE[] CategoryACL) ;
		void AddCategoryPolicy(string CategoryGuid, ref TRoCategoryPolicy CategoryPolicy) ;
		void UpdateCategoryPolicy(TRoCategoryPolicy CategoryPolicy) ;
		void DeleteCategoryPolicy(int CategoryPolicyID) ;
		void GetCategoryPolicyList(string CategoryGuid, out TRoCategoryPolicy[] CategoryPolicyList) ;
		void AddCategoryController(string CategoryGuid, TRoCategoryController CategoryController) ;
		void DeleteCategoryController(string CategoryGuid, int CategoryControllerID) ;
		void GetCategoryControllerList(string CategoryGuid, out TRoCategoryController[] CategoryControllerList) ;
		void AddCategoryFolder(string ParentFolderGuid, string FolderName, out TRoCategoryFolder Folder) ;
		void DeleteCategoryFolder(string FolderGuid) ;
		void GetCategoryFolderList(string FolderGUID, out TRoCategoryFolder[] FolderList) ;
		void AssignTransactionsToCategory(string CategoryGUID, string[] TransactionIDs, bool Suggestion) ;
		void UnassignTransacionsFromCategory(string CategoryGUID, string[] TransactionIDs) ;
		/// <summary>
		/// Voting and reading a single controller vote both take a principal array here, a
		/// parameter the IMailDepot2_Async forms do not have. GetControllerVoteList and
		/// GetVotingState take none.
		/// </summary>
		void VoteSuggestion(string CategoryGUID, TRoAuthPrincipal[] PrincipalList, string[] TransactionIDs, TRoCategoryIdState VoteState) ;
		void GetControllerVoteList(string CategoryGUID, string TransactionID, out TRoControllerVote[] VoteList) ;
		void GetControllerVote(string CategoryGUID, string TransactionID, TRoAuthPrincipal[] PrincipalListList, out TRoControllerVote ControllerVote) ;
		void GetVotingState(string CategoryGUID, string TransactionID, out TRoCategoryIdState VoteState) ;
		void AddTask(TRoAcsTaskProperties TaskProperties, out TRoAcsTaskStatus TaskStatus) ;
		void DeleteTask(string TaskGuid) ;
		void GetTaskList(out TRoAcsTaskStatus[] TaskStatusList) ;
		void GetTaskStatus(string TaskGuid, out TRoAcsTaskStatus TaskStatus) ;
		void RunTask(string TaskGuid) ;
		void AbortTask(string TaskGuid) ;
		void GetTaskProperties(string TaskGuid, out TRoAcsTaskProperties TaskProperties) ;
		void SetTaskProperties(string TaskGuid, TRoAcsTaskProperties TaskProperties) ;
		void GetAuditSessionList(out TRoArchiveAuditSession[] AuditSessionList) ;
		/// <summary>
		/// The audit session is passed by ref so the stored session is written back into the
		/// caller's variable. This interface has no start or end audit session calls.
		/// </summary>
		void AddAuditSession(ref TRoArchiveAuditSession AuditSession) ;
		void UpdateAuditSession(TRoArchiveAuditSession AuditSession) ;
		void DeleteAuditSession(string SessionGuid) ;
		/// <summary>
		/// Exporting a container log takes the container GUID and a DatabasePath string, and
		/// returns nothing.
		/// </summary>
		void ExportContainerLog(string ContainerGUID, string DatabasePath) ;
	}
}
