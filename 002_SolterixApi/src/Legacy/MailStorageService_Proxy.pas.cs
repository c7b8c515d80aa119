/*
 * Client-side proxy that turns each call on the mail storage interface into one remote request and
 * reads the reply back from the same message object right after dispatch. The constructors only
 * forward a message, channel, remote service or address to the RemObjects proxy base class, and
 * every method then takes its message, client channel and active interface name from that base.
 * Data flows from C# arguments into named message fields and returns from named reply fields into
 * out or ref parameters. The operations cover service settings, containers, mail transactions,
 * categories with their folders, access entries, policies, controllers and votes, tasks, audit
 * sessions and log export. The class declares no fields of its own, so each method stands alone
 * and carries no state from one call to the next.
 */
namespace Solterix.Api.Legacy {
    /// <summary>
    /// Each method here follows one sequence: take a message from the proxy, start a request naming
    /// the "SolterixACS" library, the active interface and the method, write the inputs, finalize,
    /// dispatch over the client channel, read the outputs, then clear the message. The server
    /// matches the method and parameter names, so renaming a method or parameter here breaks the
    /// call even if the C# still compiles.
    /// </summary>
    public class MailStorageService_Proxy : RemObjects.SDK.Proxy, IMailStorageService, RemObjects.SDK.IROService {
        
        /// <summary>
        /// Takes an explicit message and client channel and hands both to the base class unchanged;
        /// no other setup or checking happens in any of these constructors.
        /// </summary>
        public MailStorageService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
                base(aMessage, aClientChannel) {
        }
        
        /// <summary>
        /// Same as the constructor above, plus aOverrideInterfaceName passed to the base; the
        /// requests below name the interface through __GetActiveInterfaceName() rather than the
        /// fixed value from __GetInterfaceName().
        /// </summary>
        public MailStorageService_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
                base(aMessage, aClientChannel, aOverrideInterfaceName) {
        }
        
        /// <summary>
        /// Builds the proxy from an existing IRemoteService instead of a separate message and
        /// channel; everything is forwarded to the base class.
        /// </summary>
        public MailStorageService_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
                base(aRemoteService) {
        }
        
        /// <summary>
        /// Remote-service variant that also forwards an override interface name to the base class.
        /// </summary>
        public MailStorageService_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
                base(aRemoteService, aOverrideInterfaceName) {
        }
        
        /// <summary>
        /// Address-only constructors leave all connection setup from the System.Uri or the URL
        /// string to the base class; nothing is validated here.
        /// </summary>
        public MailStorageService_Proxy(System.Uri aUri) : 
                base(aUri) {
        }
        
        public MailStorageService_Proxy(string aUrl) : 
                base(aUrl) {
        }

        /// <summary>
        /// Fixed service name reported to the base class; it has to equal the interface name the
        /// server exposes, because InitializeRequestMessage addresses each request by interface and
        /// method name.
        /// </summary>
        protected override string __GetInterfaceName() {
            return "MailStorageService";
        }
        
        /// <summary>
        /// Request with no inputs: initialize, finalize and dispatch straight away, then a single
        /// output field, ServiceInfo, must be present in the reply under exactly that name and
        /// type.
        /// </summary>
        public virtual void GetServiceStatus(out TRoAcsServiceStatus ServiceInfo) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetServiceStatus");
            // Finalizing comes after the last input (none here) and before Dispatch, the order
            // every method in this class keeps.
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            // message.Read returns object, so the cast restores the C# type; the out parameter is
            // assigned only once Dispatch has returned.
            ServiceInfo = ((TRoAcsServiceStatus)(message.Read("ServiceInfo", typeof(TRoAcsServiceStatus), RemObjects.SDK.StreamingFormat.Default)));
            // Clear is the last step, after every output has been copied out of the message;
            // placing it before the Read would leave nothing to read.
            message.Clear();
        }
        
        /// <summary>
        /// Reads the whole service property set in one reply field; SetServiceProperties below
        /// sends the same type back.
        /// </summary>
        public virtual void GetServiceProperties(out TRoAcsServiceProperties ServiceProperties) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetServiceProperties");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            ServiceProperties = ((TRoAcsServiceProperties)(message.Read("ServiceProperties", typeof(TRoAcsServiceProperties), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Counterpart of GetServiceProperties: the full TRoAcsServiceProperties object is written
        /// as one field and nothing is read back.
        /// </summary>
        public virtual void SetServiceProperties(TRoAcsServiceProperties ServiceProperties) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "SetServiceProperties");
            // Complex types go through the generic Write with typeof(...) and
            // StreamingFormat.Default, whereas plain strings use WriteUtf8String; the declared
            // type must match what the server expects for this field.
            message.Write("ServiceProperties", ServiceProperties, typeof(TRoAcsServiceProperties), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            // With no outputs, nothing is read after Dispatch; the caller learns the call went
            // through only by it returning normally.
            message.Clear();
        }
        
        /// <summary>
        /// The creation, deletion, inventory and mount calls address a container by its file path
        /// (ContainerFile), while OptimizeContainer and the later container calls use
        /// ContainerGUID, so callers need both forms.
        /// </summary>
        public virtual void CreateContainer(string ContainerFile, TRoContainerCreationParams ContainerCreationParams, out TRoContainerStatus ContainerStatus) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "CreateContainer");
            // Inputs are written in parameter order, the path as a UTF-8 string first and then the
            // creation parameters as a typed object.
            message.WriteUtf8String("ContainerFile", ContainerFile);
            message.Write("ContainerCreationParams", ContainerCreationParams, typeof(TRoContainerCreationParams), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            // The new container's status comes back as a typed object under the field name
            // ContainerStatus.
            ContainerStatus = ((TRoContainerStatus)(message.Read("ContainerStatus", typeof(TRoContainerStatus), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Deletes by file path only; no status or confirmation field is read back.
        /// </summary>
        public virtual void DeleteContainer(string ContainerFile) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "DeleteContainer");
            message.WriteUtf8String("ContainerFile", ContainerFile);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Sends the file path and the Password as two UTF-8 string fields; the proxy passes the
        /// password through without altering it, and the resulting ContainerStatus is read back
        /// afterwards.
        /// </summary>
        public virtual void AddContainerToInventory(string ContainerFile, string Password, out TRoContainerStatus ContainerStatus) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AddContainerToInventory");
            message.WriteUtf8String("ContainerFile", ContainerFile);
            message.WriteUtf8String("Password", Password);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            ContainerStatus = ((TRoContainerStatus)(message.Read("ContainerStatus", typeof(TRoContainerStatus), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Inverse of AddContainerToInventory in shape: only the file path goes out, and there is
        /// no output.
        /// </summary>
        public virtual void RemoveContainerFromInventory(string ContainerFile) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "RemoveContainerFromInventory");
            message.WriteUtf8String("ContainerFile", ContainerFile);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Mounting sends only the path and, unlike unmounting, returns the resulting
        /// ContainerStatus.
        /// </summary>
        public virtual void MountContainer(string ContainerFile, out TRoContainerStatus ContainerStatus) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "MountContainer");
            message.WriteUtf8String("ContainerFile", ContainerFile);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            ContainerStatus = ((TRoContainerStatus)(message.Read("ContainerStatus", typeof(TRoContainerStatus), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Unmount by path; no output field is read.
        /// </summary>
        public virtual void UnmountContainer(string ContainerFile) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "UnmountContainer");
            message.WriteUtf8String("ContainerFile", ContainerFile);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// From here on containers are addressed by ContainerGUID; the GUID travels as a plain
        /// string, so no format check happens in the proxy.
        /// </summary>
        public virtual void OptimizeContainer(string ContainerGUID) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "OptimizeContainer");
            message.WriteUtf8String("ContainerGUID", ContainerGUID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Same shape as OptimizeContainer: one GUID string in, nothing read back, so any result is
        /// visible only through later status or property calls.
        /// </summary>
        public virtual void BackupContainerMetaData(string ContainerGUID) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "BackupContainerMetaData");
            message.WriteUtf8String("ContainerGUID", ContainerGUID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// The whole list arrives as one array field; the type passed to Read must be the array
        /// type TRoContainerStatus[], not the element type.
        /// </summary>
        public virtual void GetContainerList(out TRoContainerStatus[] ContainerList) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetContainerList");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            ContainerList = ((TRoContainerStatus[])(message.Read("ContainerList", typeof(TRoContainerStatus[]), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Single-container counterpart of GetContainerList, selected by GUID rather than by file
        /// path.
        /// </summary>
        public virtual void GetContainerStatus(string ContainerGUID, out TRoContainerStatus ContainerStatus) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetContainerStatus");
            message.WriteUtf8String("ContainerGUID", ContainerGUID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            ContainerStatus = ((TRoContainerStatus)(message.Read("ContainerStatus", typeof(TRoContainerStatus), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// The output field is named Properties, not ContainerProperties; the field name passed to
        /// Read must match the reply exactly.
        /// </summary>
        public virtual void GetContainerProperties(string ContainerGUID, out TRoContainerProperties Properties) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetContainerProperties");
            message.WriteUtf8String("ContainerGUID", ContainerGUID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            Properties = ((TRoContainerProperties)(message.Read("Properties", typeof(TRoContainerProperties), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Writes the GUID first and then the full property object under the field name Properties;
        /// nothing is returned.
        /// </summary>
        public virtual void SetContainerProperties(string ContainerGUID, TRoContainerProperties Properties) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "SetContainerProperties");
            message.WriteUtf8String("ContainerGUID", ContainerGUID);
            message.Write("Properties", Properties, typeof(TRoContainerProperties), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// MailTransactionFile is sent only as a file name string; no file contents cross the
        /// channel in this call.
        /// </summary>
        public virtual void AddTransaction(string ContainerGUID, string MailTransactionFile) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AddTransaction");
            message.WriteUtf8String("ContainerGUID", ContainerGUID);
            message.WriteUtf8String("MailTransactionFile", MailTransactionFile);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Both the container GUID and the TransactionID are strings; a transaction is always named
        /// together with its container here.
        /// </summary>
        public virtual void DeleteTransaction(string ContainerGUID, string TransactionID) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "DeleteTransaction");
            message.WriteUtf8String("ContainerGUID", ContainerGUID);
            message.WriteUtf8String("TransactionID", TransactionID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Source and destination GUIDs are separate fields written in that order; the proxy does
        /// not compare them, so swapped or identical GUIDs are sent as given.
        /// </summary>
        public virtual void MoveTransaction(string SrcContainerGUID, string DstContainerGUID, string TransactionID) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "MoveTransaction");
            message.WriteUtf8String("SrcContainerGUID", SrcContainerGUID);
            message.WriteUtf8String("DstContainerGUID", DstContainerGUID);
            message.WriteUtf8String("TransactionID", TransactionID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Sends exactly the same three fields as MoveTransaction; only the remote method name
        /// string selects copy over move.
        /// </summary>
        public virtual void CopyTransaction(string SrcContainerGUID, string DstContainerGUID, string TransactionID) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "CopyTransaction");
            message.WriteUtf8String("SrcContainerGUID", SrcContainerGUID);
            message.WriteUtf8String("DstContainerGUID", DstContainerGUID);
            message.WriteUtf8String("TransactionID", TransactionID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// The result is a file name read with ReadUtf8String, the string counterpart of
        /// WriteUtf8String; the cast only restates the type.
        /// </summary>
        public virtual void GetTransaction(string ContainerGUID, string TransactionID, out string TransactionFilename) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetTransaction");
            message.WriteUtf8String("ContainerGUID", ContainerGUID);
            message.WriteUtf8String("TransactionID", TransactionID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            TransactionFilename = ((string)(message.ReadUtf8String("TransactionFilename")));
            message.Clear();
        }
        
        /// <summary>
        /// One typed query object goes out and one typed result set object comes back; the query
        /// has no other inputs such as a container GUID.
        /// </summary>
        public virtual void QueryMailStorage(TRoQuery Query, out TRoQueryResultSet QueryResultSet) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "QueryMailStorage");
            message.Write("Query", Query, typeof(TRoQuery), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            QueryResultSet = ((TRoQueryResultSet)(message.Read("QueryResultSet", typeof(TRoQueryResultSet), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Sends the whole category property object and reads the new category's status; the
        /// category's GUID is not a separate input.
        /// </summary>
        public virtual void AddCategory(TRoCategoryProperties CategoryProperties, out TRoCategoryStatus CategoryStatus) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AddCategory");
            message.Write("CategoryProperties", CategoryProperties, typeof(TRoCategoryProperties), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            CategoryStatus = ((TRoCategoryStatus)(message.Read("CategoryStatus", typeof(TRoCategoryStatus), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Deletes by the GUID string under the upper-case field name CategoryGUID.
        /// </summary>
        public virtual void DeleteCategory(string CategoryGUID) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "DeleteCategory");
            message.WriteUtf8String("CategoryGUID", CategoryGUID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// The principal array goes through the generic Write with StreamingFormat.Default because
        /// its elements are complex types, unlike the string arrays sent later with
        /// StreamingFormat.Utf8String.
        /// </summary>
        public virtual void GetCategoryList(string FolderGUID, TRoAuthPrincipal[] AuthPrincipalList, out TRoCategoryStatus[] CategoryStatusList) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetCategoryList");
            message.WriteUtf8String("FolderGUID", FolderGUID);
            message.Write("AuthPrincipalList", AuthPrincipalList, typeof(TRoAuthPrincipal[]), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            // The category list comes back as one array of status objects read from the field
            // CategoryStatusList.
            CategoryStatusList = ((TRoCategoryStatus[])(message.Read("CategoryStatusList", typeof(TRoCategoryStatus[]), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Single-category status by GUID, the one-element counterpart of GetCategoryList.
        /// </summary>
        public virtual void GetCategoryStatus(string CategoryGUID, out TRoCategoryStatus CategoryStatus) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetCategoryStatus");
            message.WriteUtf8String("CategoryGUID", CategoryGUID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            CategoryStatus = ((TRoCategoryStatus)(message.Read("CategoryStatus", typeof(TRoCategoryStatus), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// From here the category parameter and field are spelled CategoryGuid in mixed case,
        /// unlike CategoryGUID elsewhere; the server matches the exact field name, so each method
        /// must keep the spelling it has.
        /// </summary>
        public virtual void GetCategoryProperties(string CategoryGuid, out TRoCategoryProperties CategoryProperties) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetCategoryProperties");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            CategoryProperties = ((TRoCategoryProperties)(message.Read("CategoryProperties", typeof(TRoCategoryProperties), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Writes the GUID and then the full property object; nothing is read back.
        /// </summary>
        public virtual void SetCategoryProperties(string CategoryGuid, TRoCategoryProperties CategoryProperties) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "SetCategoryProperties");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.Write("CategoryProperties", CategoryProperties, typeof(TRoCategoryProperties), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Reads the vote policy as its own typed object, separate from the category properties.
        /// </summary>
        public virtual void GetCategoryVotePolicy(string CategoryGuid, out TRoCategoryVotePolicy CategoryVotePolicy) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetCategoryVotePolicy");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            CategoryVotePolicy = ((TRoCategoryVotePolicy)(message.Read("CategoryVotePolicy", typeof(TRoCategoryVotePolicy), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Sends the GUID and the complete vote policy object; there is no output.
        /// </summary>
        public virtual void SetCategoryVotePolicy(string CategoryGuid, TRoCategoryVotePolicy CategoryVotePolicy) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "SetCategoryVotePolicy");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.Write("CategoryVotePolicy", CategoryVotePolicy, typeof(TRoCategoryVotePolicy), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Adds an access entry under a category; nothing is read back, so this call yields no
        /// AceID for the later UpdateCategoryACE or DeleteCategoryACE calls.
        /// </summary>
        public virtual void AddCategoryACE(string CategoryGuid, TRoCategoryACE CategoryACE) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AddCategoryACE");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.Write("CategoryACE", CategoryACE, typeof(TRoCategoryACE), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Access entries are addressed by an Int32 AceID alone, with no category GUID; RightsMask
        /// is sent as a raw Int32, so whatever bit pattern the caller builds passes through
        /// unchanged.
        /// </summary>
        public virtual void UpdateCategoryACE(int AceID, int RightsMask) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "UpdateCategoryACE");
            message.WriteInt32("AceID", AceID);
            message.WriteInt32("RightsMask", RightsMask);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Deletes by the Int32 AceID only, like UpdateCategoryACE.
        /// </summary>
        public virtual void DeleteCategoryACE(int AceID) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "DeleteCategoryACE");
            message.WriteInt32("AceID", AceID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Returns the category's entries as one TRoCategoryACE[] array field named CategoryACL.
        /// </summary>
        public virtual void GetCategoryACL(string CategoryGuid, out TRoCategoryACE[] CategoryACL) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetCategoryACL");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            CategoryACL = ((TRoCategoryACE[])(message.Read("CategoryACL", typeof(TRoCategoryACE[]), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// CategoryPolicy is ref: the caller's object is written out, and after Dispatch the
        /// caller's variable holds the object Read returns from the reply field of the same name.
        /// </summary>
        public virtual void AddCategoryPolicy(string CategoryGuid, ref TRoCategoryPolicy CategoryPolicy) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AddCategoryPolicy");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.Write("CategoryPolicy", CategoryPolicy, typeof(TRoCategoryPolicy), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            // Other references the caller kept to the policy point at whatever they pointed at
            // before this assignment; only the ref variable changes.
            CategoryPolicy = ((TRoCategoryPolicy)(message.Read("CategoryPolicy", typeof(TRoCategoryPolicy), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Update sends only the policy object with no category GUID, so the policy must identify
        /// itself within its own fields.
        /// </summary>
        public virtual void UpdateCategoryPolicy(TRoCategoryPolicy CategoryPolicy) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "UpdateCategoryPolicy");
            message.Write("CategoryPolicy", CategoryPolicy, typeof(TRoCategoryPolicy), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Deletes by an Int32 CategoryPolicyID, also with no category GUID.
        /// </summary>
        public virtual void DeleteCategoryPolicy(int CategoryPolicyID) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "DeleteCategoryPolicy");
            message.WriteInt32("CategoryPolicyID", CategoryPolicyID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Lists the policies of one category as a single array field.
        /// </summary>
        public virtual void GetCategoryPolicyList(string CategoryGuid, out TRoCategoryPolicy[] CategoryPolicyList) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetCategoryPolicyList");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            CategoryPolicyList = ((TRoCategoryPolicy[])(message.Read("CategoryPolicyList", typeof(TRoCategoryPolicy[]), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Adds a controller to a category; no ID or status is read back.
        /// </summary>
        public virtual void AddCategoryController(string CategoryGuid, TRoCategoryController CategoryController) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AddCategoryController");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.Write("CategoryController", CategoryController, typeof(TRoCategoryController), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Unlike the ACE and policy deletes, removing a controller needs both the category GUID
        /// string and the Int32 CategoryControllerID.
        /// </summary>
        public virtual void DeleteCategoryController(string CategoryGuid, int CategoryControllerID) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "DeleteCategoryController");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.WriteInt32("CategoryControllerID", CategoryControllerID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Returns the controllers of one category as one array field.
        /// </summary>
        public virtual void GetCategoryControllerList(string CategoryGuid, out TRoCategoryController[] CategoryControllerList) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetCategoryControllerList");
            message.WriteUtf8String("CategoryGuid", CategoryGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            CategoryControllerList = ((TRoCategoryController[])(message.Read("CategoryControllerList", typeof(TRoCategoryController[]), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Writes the parent folder GUID and the new folder's name, then reads the created folder
        /// object; the name is sent as given.
        /// </summary>
        public virtual void AddCategoryFolder(string ParentFolderGuid, string FolderName, out TRoCategoryFolder Folder) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AddCategoryFolder");
            message.WriteUtf8String("ParentFolderGuid", ParentFolderGuid);
            message.WriteUtf8String("FolderName", FolderName);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            Folder = ((TRoCategoryFolder)(message.Read("Folder", typeof(TRoCategoryFolder), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Deletes a folder by the mixed-case FolderGuid field; nothing is returned.
        /// </summary>
        public virtual void DeleteCategoryFolder(string FolderGuid) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "DeleteCategoryFolder");
            message.WriteUtf8String("FolderGuid", FolderGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// This method's field is FolderGUID in capitals, unlike ParentFolderGuid and FolderGuid in
        /// the neighbouring folder methods, and it returns the folders as one array.
        /// </summary>
        public virtual void GetCategoryFolderList(string FolderGUID, out TRoCategoryFolder[] FolderList) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetCategoryFolderList");
            message.WriteUtf8String("FolderGUID", FolderGUID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            FolderList = ((TRoCategoryFolder[])(message.Read("FolderList", typeof(TRoCategoryFolder[]), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// TransactionIDs is streamed with StreamingFormat.Utf8String so each string element is
        /// written as UTF-8, matching single IDs sent with WriteUtf8String; the Suggestion flag
        /// follows as a separate Boolean field.
        /// </summary>
        public virtual void AssignTransactionsToCategory(string CategoryGUID, string[] TransactionIDs, bool Suggestion) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AssignTransactionsToCategory");
            message.WriteUtf8String("CategoryGUID", CategoryGUID);
            message.Write("TransactionIDs", TransactionIDs, typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
            message.WriteBoolean("Suggestion", Suggestion);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// The remote method name string matches the C# method name letter for letter; since the
        /// server resolves it by that string, the two have to stay identical.
        /// </summary>
        public virtual void UnassignTransacionsFromCategory(string CategoryGUID, string[] TransactionIDs) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "UnassignTransacionsFromCategory");
            message.WriteUtf8String("CategoryGUID", CategoryGUID);
            // Same TransactionIDs encoding as in AssignTransactionsToCategory; there is no
            // Suggestion flag on this side.
            message.Write("TransactionIDs", TransactionIDs, typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Four inputs in order: the category GUID, the principals (complex array, default format),
        /// the transaction IDs (UTF-8 strings) and VoteState, written through the generic Write
        /// with its own type.
        /// </summary>
        public virtual void VoteSuggestion(string CategoryGUID, TRoAuthPrincipal[] PrincipalList, string[] TransactionIDs, TRoCategoryIdState VoteState) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "VoteSuggestion");
            message.WriteUtf8String("CategoryGUID", CategoryGUID);
            message.Write("PrincipalList", PrincipalList, typeof(TRoAuthPrincipal[]), RemObjects.SDK.StreamingFormat.Default);
            message.Write("TransactionIDs", TransactionIDs, typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
            message.Write("VoteState", VoteState, typeof(TRoCategoryIdState), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Reads every controller vote recorded for one transaction in one category as a single
        /// array.
        /// </summary>
        public virtual void GetControllerVoteList(string CategoryGUID, string TransactionID, out TRoControllerVote[] VoteList) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetControllerVoteList");
            message.WriteUtf8String("CategoryGUID", CategoryGUID);
            message.WriteUtf8String("TransactionID", TransactionID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            VoteList = ((TRoControllerVote[])(message.Read("VoteList", typeof(TRoControllerVote[]), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// The principal array is sent under the field name PrincipalListList, which is what the
        /// server matches; it differs from the PrincipalList field used by VoteSuggestion.
        /// </summary>
        public virtual void GetControllerVote(string CategoryGUID, string TransactionID, TRoAuthPrincipal[] PrincipalListList, out TRoControllerVote ControllerVote) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetControllerVote");
            message.WriteUtf8String("CategoryGUID", CategoryGUID);
            message.WriteUtf8String("TransactionID", TransactionID);
            message.Write("PrincipalListList", PrincipalListList, typeof(TRoAuthPrincipal[]), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            ControllerVote = ((TRoControllerVote)(message.Read("ControllerVote", typeof(TRoControllerVote), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Returns the same TRoCategoryIdState type that VoteSuggestion sends, for one category and
        /// transaction.
        /// </summary>
        public virtual void GetVotingState(string CategoryGUID, string TransactionID, out TRoCategoryIdState VoteState) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetVotingState");
            message.WriteUtf8String("CategoryGUID", CategoryGUID);
            message.WriteUtf8String("TransactionID", TransactionID);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            VoteState = ((TRoCategoryIdState)(message.Read("VoteState", typeof(TRoCategoryIdState), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Sends the full task property object and reads back the new task's status; the task GUID
        /// is not an input here.
        /// </summary>
        public virtual void AddTask(TRoAcsTaskProperties TaskProperties, out TRoAcsTaskStatus TaskStatus) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AddTask");
            message.Write("TaskProperties", TaskProperties, typeof(TRoAcsTaskProperties), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            TaskStatus = ((TRoAcsTaskStatus)(message.Read("TaskStatus", typeof(TRoAcsTaskStatus), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Tasks are addressed by the TaskGuid string in every method from here on.
        /// </summary>
        public virtual void DeleteTask(string TaskGuid) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "DeleteTask");
            message.WriteUtf8String("TaskGuid", TaskGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// No inputs; all task statuses arrive as one array field.
        /// </summary>
        public virtual void GetTaskList(out TRoAcsTaskStatus[] TaskStatusList) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetTaskList");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            TaskStatusList = ((TRoAcsTaskStatus[])(message.Read("TaskStatusList", typeof(TRoAcsTaskStatus[]), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Single-task status by GUID.
        /// </summary>
        public virtual void GetTaskStatus(string TaskGuid, out TRoAcsTaskStatus TaskStatus) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetTaskStatus");
            message.WriteUtf8String("TaskGuid", TaskGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            TaskStatus = ((TRoAcsTaskStatus)(message.Read("TaskStatus", typeof(TRoAcsTaskStatus), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Sends only the GUID and returns nothing, so the task's progress is visible only through
        /// GetTaskStatus or GetTaskList.
        /// </summary>
        public virtual void RunTask(string TaskGuid) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "RunTask");
            message.WriteUtf8String("TaskGuid", TaskGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Same shape as RunTask: GUID in, no output.
        /// </summary>
        public virtual void AbortTask(string TaskGuid) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AbortTask");
            message.WriteUtf8String("TaskGuid", TaskGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Reads the task's full property object under the field name TaskProperties.
        /// </summary>
        public virtual void GetTaskProperties(string TaskGuid, out TRoAcsTaskProperties TaskProperties) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetTaskProperties");
            message.WriteUtf8String("TaskGuid", TaskGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            TaskProperties = ((TRoAcsTaskProperties)(message.Read("TaskProperties", typeof(TRoAcsTaskProperties), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Writes the GUID, then the complete property object; nothing is read back.
        /// </summary>
        public virtual void SetTaskProperties(string TaskGuid, TRoAcsTaskProperties TaskProperties) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "SetTaskProperties");
            message.WriteUtf8String("TaskGuid", TaskGuid);
            message.Write("TaskProperties", TaskProperties, typeof(TRoAcsTaskProperties), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// No inputs; all audit sessions come back as one array field.
        /// </summary>
        public virtual void GetAuditSessionList(out TRoArchiveAuditSession[] AuditSessionList) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "GetAuditSessionList");
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            AuditSessionList = ((TRoArchiveAuditSession[])(message.Read("AuditSessionList", typeof(TRoArchiveAuditSession[]), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// AuditSession is ref as in AddCategoryPolicy: the object is written out, and after
        /// Dispatch the caller's variable is replaced by the object read from the reply under the
        /// same name.
        /// </summary>
        public virtual void AddAuditSession(ref TRoArchiveAuditSession AuditSession) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "AddAuditSession");
            message.Write("AuditSession", AuditSession, typeof(TRoArchiveAuditSession), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            AuditSession = ((TRoArchiveAuditSession)(message.Read("AuditSession", typeof(TRoArchiveAuditSession), RemObjects.SDK.StreamingFormat.Default)));
            message.Clear();
        }
        
        /// <summary>
        /// Update sends the whole session object with no separate GUID, so the session must
        /// identify itself within its own fields.
        /// </summary>
        public virtual void UpdateAuditSession(TRoArchiveAuditSession AuditSession) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "UpdateAuditSession");
            message.Write("AuditSession", AuditSession, typeof(TRoArchiveAuditSession), RemObjects.SDK.StreamingFormat.Default);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Deletes by the SessionGuid string, while add and update send the whole session object.
        /// </summary>
        public virtual void DeleteAuditSession(string SessionGuid) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "DeleteAuditSession");
            message.WriteUtf8String("SessionGuid", SessionGuid);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
        
        /// <summary>
        /// Both the container GUID and DatabasePath go out as UTF-8 strings; the proxy neither
        /// checks nor resolves the path, and no output is read.
        /// </summary>
        public virtual void ExportContainerLog(string ContainerGUID, string DatabasePath) {
            RemObjects.SDK.IMessage message = __GetMessage();
            message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "SolterixACS", __GetActiveInterfaceName(), "ExportContainerLog");
            message.WriteUtf8String("ContainerGUID", ContainerGUID);
            message.WriteUtf8String("DatabasePath", DatabasePath);
            message.FinalizeMessage();
            __ClientChannel.Dispatch(message);
            message.Clear();
        }
    }
}
