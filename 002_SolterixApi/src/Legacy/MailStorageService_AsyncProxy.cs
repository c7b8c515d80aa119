/*
 * Gives a client asynchronous access to every operation of the remote MailStorageService interface
 * through the RemObjects SDK. Each operation is split in two. A Begin method builds a request
 * message and hands it to the client channel's AsyncDispatch. The matching End method takes the
 * IAsyncResult that Begin returned, reaches the message through IClientAsyncResult, reads any
 * outputs by name, and then clears the message. The class holds no fields of its own: the message
 * factory, the channel and the active interface name all come from the AsyncProxy base. Each End
 * call must therefore receive the handle from its own Begin call.
 */
namespace Solterix.Api.Legacy {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  /// <summary>
  /// Implements both IMailStorageService_Async and IROService_Async on top of AsyncProxy. Every
  /// operation method is virtual, so a subclass can intercept a single call, for example to add
  /// logging. It can do that while still reusing the base message plumbing through __GetMessage and
  /// __ClientChannel.
  /// </summary>
  public class MailStorageService_AsyncProxy : AsyncProxy, IMailStorageService_Async, IROService_Async {
    /// <summary>
    /// Uses a caller-supplied message and channel directly. The Begin methods later call
    /// __GetMessage and read __ClientChannel with no null checks of their own, so both must be
    /// usable at this point.
    /// </summary>
    public MailStorageService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    
    /// <summary>
    /// Same as the two-argument form, but also passes an interface name to the base. Requests are
    /// built with __GetActiveInterfaceName rather than the fixed name from __GetInterfaceName, so
    /// this argument can change which interface the requests address.
    /// </summary>
    public MailStorageService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, System.String aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Builds the proxy from an existing IRemoteService. The base constructor takes over the job of
    /// providing the message and channel that every Begin method relies on.
    /// </summary>
    public MailStorageService_AsyncProxy(IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    
    /// <summary>
    /// Combines the IRemoteService source with an interface name. Like the message-and-channel
    /// overload, the name only reaches requests through __GetActiveInterfaceName.
    /// </summary>
    public MailStorageService_AsyncProxy(IRemoteService aRemoteService, System.String aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Passes only a Uri to the base. No message or channel is supplied here, so the base
    /// constructor must produce both before any Begin method runs.
    /// </summary>
    public MailStorageService_AsyncProxy(System.Uri aUri) : 
        base(aUri) {
    }
    
    /// <summary>
    /// String form of the Uri constructor. The URL text is handed to the base unparsed, so a
    /// malformed address is not checked by this class.
    /// </summary>
    public MailStorageService_AsyncProxy(System.String aUrl) : 
        base(aUrl) {
    }
    
    /// <summary>
    /// Gives the base class the fixed interface name of this proxy. The requests themselves are
    /// initialized with __GetActiveInterfaceName, so a name given to a constructor can still be
    /// used in place of this one.
    /// </summary>
    protected override System.String __GetInterfaceName() {
      return "MailStorageService";
    }
    
    /// <summary>
    /// Every Begin method follows the same steps: get a message, initialize it with the
    /// "SolterixACS" library name, the active interface name and the operation name, write the
    /// inputs, finalize, then dispatch. Inputs must be written after InitializeRequestMessage and
    /// before FinalizeMessage.
    /// </summary>
    public virtual System.IAsyncResult BeginGetServiceStatus(System.AsyncCallback __Callback, System.Object __UserData) {
      // GetServiceStatus takes no inputs, so nothing is written between InitializeRequestMessage
      // and FinalizeMessage. The request consists only of library, interface and operation names.
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetServiceStatus");
      __Message.FinalizeMessage();
      // The callback and user data pass through untouched. The IAsyncResult returned here is the
      // only handle EndGetServiceStatus can use to reach the outcome of this call.
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual void EndGetServiceStatus(System.IAsyncResult __AsyncResult, out TRoAcsServiceStatus ServiceInfo) {
      // The explicit cast throws InvalidCastException for any IAsyncResult that does not implement
      // IClientAsyncResult. Only the handle returned by the matching Begin call should be passed
      // in.
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The output is looked up by the name ServiceInfo and cast to TRoAcsServiceStatus. Both the
      // name and the type must agree with what the server writes for this operation, or the read
      // or the cast fails.
      ServiceInfo = ((TRoAcsServiceStatus)(__Message.Read("ServiceInfo", typeof(TRoAcsServiceStatus), StreamingFormat.Default)));
      // Clear comes after the read. Clearing first would discard the output before it is copied
      // into the out parameter. Every End method in the class keeps this read-then-clear order.
      __Message.Clear();
    }
    
    public virtual System.IAsyncResult BeginGetServiceProperties(System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      // Like GetServiceStatus, this request has no inputs. Only the operation name differs, and
      // that name string is what the server dispatches on, not the C# method name.
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetServiceProperties");
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a single TRoAcsServiceProperties output named ServiceProperties. That is the same name
    /// and type that BeginSetServiceProperties writes, so a value read here can be sent back
    /// unchanged.
    /// </summary>
    public virtual void EndGetServiceProperties(System.IAsyncResult __AsyncResult, out TRoAcsServiceProperties ServiceProperties) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      ServiceProperties = ((TRoAcsServiceProperties)(__Message.Read("ServiceProperties", typeof(TRoAcsServiceProperties), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Writes the whole properties object under the name ServiceProperties with the default
    /// streaming format. The server receives one complex value, not separate fields.
    /// </summary>
    public virtual System.IAsyncResult BeginSetServiceProperties(TRoAcsServiceProperties ServiceProperties, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "SetServiceProperties");
      __Message.Write("ServiceProperties", ServiceProperties, typeof(TRoAcsServiceProperties), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// SetServiceProperties has no outputs, so ending it only clears the message held by the async
    /// result. The cast still throws for a handle that is not an IClientAsyncResult.
    /// </summary>
    public virtual void EndSetServiceProperties(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Inputs are written in the order the method lists them. First the container file path goes
    /// out as a UTF-8 string, then the creation parameters as a complex value under the name
    /// ContainerCreationParams.
    /// </summary>
    public virtual System.IAsyncResult BeginCreateContainer(System.String ContainerFile, TRoContainerCreationParams ContainerCreationParams, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "CreateContainer");
      __Message.WriteUtf8String("ContainerFile", ContainerFile);
      __Message.Write("ContainerCreationParams", ContainerCreationParams, typeof(TRoContainerCreationParams), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// A new container's state comes back as a TRoContainerStatus output named ContainerStatus.
    /// AddContainerToInventory, MountContainer and GetContainerStatus read the same output name and
    /// type.
    /// </summary>
    public virtual void EndCreateContainer(System.IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      ContainerStatus = ((TRoContainerStatus)(__Message.Read("ContainerStatus", typeof(TRoContainerStatus), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Containers are addressed here by file path (ContainerFile), not by the ContainerGUID used by
    /// optimize, backup, status and property calls. Callers need to keep both identifiers at hand.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteContainer(System.String ContainerFile, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteContainer");
      __Message.WriteUtf8String("ContainerFile", ContainerFile);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndDeleteContainer(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Writes two UTF-8 strings in order, the container file path and then the password. The proxy
    /// passes the password through exactly as given, with no encoding beyond the UTF-8 string
    /// format.
    /// </summary>
    public virtual System.IAsyncResult BeginAddContainerToInventory(System.String ContainerFile, System.String Password, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AddContainerToInventory");
      __Message.WriteUtf8String("ContainerFile", ContainerFile);
      __Message.WriteUtf8String("Password", Password);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the same ContainerStatus output as EndCreateContainer. Code that handles container
    /// status can therefore serve both the create and the inventory paths.
    /// </summary>
    public virtual void EndAddContainerToInventory(System.IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      ContainerStatus = ((TRoContainerStatus)(__Message.Read("ContainerStatus", typeof(TRoContainerStatus), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Takes the file path, like AddContainerToInventory, but without a password. The single string
    /// is the whole request body.
    /// </summary>
    public virtual System.IAsyncResult BeginRemoveContainerFromInventory(System.String ContainerFile, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "RemoveContainerFromInventory");
      __Message.WriteUtf8String("ContainerFile", ContainerFile);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndRemoveContainerFromInventory(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Mounting is addressed by file path. The returned status carries the container's state after
    /// the call.
    /// </summary>
    public virtual System.IAsyncResult BeginMountContainer(System.String ContainerFile, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "MountContainer");
      __Message.WriteUtf8String("ContainerFile", ContainerFile);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the mounted container's TRoContainerStatus under the name ContainerStatus, then clears
    /// the message.
    /// </summary>
    public virtual void EndMountContainer(System.IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      ContainerStatus = ((TRoContainerStatus)(__Message.Read("ContainerStatus", typeof(TRoContainerStatus), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Unmounting sends only the file path and, unlike MountContainer, returns no status. Callers
    /// who need the new state must ask for it separately, for example through GetContainerStatus.
    /// </summary>
    public virtual System.IAsyncResult BeginUnmountContainer(System.String ContainerFile, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "UnmountContainer");
      __Message.WriteUtf8String("ContainerFile", ContainerFile);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndUnmountContainer(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// The container is named by ContainerGUID, passed as a plain string rather than a System.Guid.
    /// No GUID format check happens on the client side before the request is sent.
    /// </summary>
    public virtual System.IAsyncResult BeginOptimizeContainer(System.String ContainerGUID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "OptimizeContainer");
      __Message.WriteUtf8String("ContainerGUID", ContainerGUID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndOptimizeContainer(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Uses the same single ContainerGUID string input as OptimizeContainer. Only the operation
    /// name string tells the two requests apart.
    /// </summary>
    public virtual System.IAsyncResult BeginBackupContainerMetaData(System.String ContainerGUID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "BackupContainerMetaData");
      __Message.WriteUtf8String("ContainerGUID", ContainerGUID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndBackupContainerMetaData(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Takes no inputs, so the request carries only the operation name GetContainerList.
    /// </summary>
    public virtual System.IAsyncResult BeginGetContainerList(System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetContainerList");
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TRoContainerStatus under the name ContainerList. The cast is to the array
    /// type, so the server must send it as an array of that element type.
    /// </summary>
    public virtual void EndGetContainerList(System.IAsyncResult __AsyncResult, out TRoContainerStatus[] ContainerList) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      ContainerList = ((TRoContainerStatus[])(__Message.Read("ContainerList", typeof(TRoContainerStatus[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Asks for one container's status by GUID string. EndGetContainerList gives the same data for
    /// every container at once.
    /// </summary>
    public virtual System.IAsyncResult BeginGetContainerStatus(System.String ContainerGUID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetContainerStatus");
      __Message.WriteUtf8String("ContainerGUID", ContainerGUID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the output under the name ContainerStatus, the same name used by the create, mount and
    /// inventory operations.
    /// </summary>
    public virtual void EndGetContainerStatus(System.IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      ContainerStatus = ((TRoContainerStatus)(__Message.Read("ContainerStatus", typeof(TRoContainerStatus), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Sends only the ContainerGUID string. The properties come back in the End call.
    /// </summary>
    public virtual System.IAsyncResult BeginGetContainerProperties(System.String ContainerGUID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetContainerProperties");
      __Message.WriteUtf8String("ContainerGUID", ContainerGUID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// The output name here is plain Properties, not ContainerProperties. Reading under any other
    /// name would not find the value.
    /// </summary>
    public virtual void EndGetContainerProperties(System.IAsyncResult __AsyncResult, out TRoContainerProperties Properties) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      Properties = ((TRoContainerProperties)(__Message.Read("Properties", typeof(TRoContainerProperties), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Writes the GUID first and then the whole TRoContainerProperties object under the name
    /// Properties. This matches the output name in EndGetContainerProperties, so a fetched value
    /// can be returned after editing.
    /// </summary>
    public virtual System.IAsyncResult BeginSetContainerProperties(System.String ContainerGUID, TRoContainerProperties Properties, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "SetContainerProperties");
      __Message.WriteUtf8String("ContainerGUID", ContainerGUID);
      __Message.Write("Properties", Properties, typeof(TRoContainerProperties), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndSetContainerProperties(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Sends the target ContainerGUID and then the path of a mail transaction file, both as UTF-8
    /// strings. No transaction identifier is returned by the End call.
    /// </summary>
    public virtual System.IAsyncResult BeginAddTransaction(System.String ContainerGUID, System.String MailTransactionFile, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AddTransaction");
      __Message.WriteUtf8String("ContainerGUID", ContainerGUID);
      __Message.WriteUtf8String("MailTransactionFile", MailTransactionFile);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndAddTransaction(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// A transaction is addressed by the pair of ContainerGUID and TransactionID. Both strings are
    /// written in that order.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteTransaction(System.String ContainerGUID, System.String TransactionID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteTransaction");
      __Message.WriteUtf8String("ContainerGUID", ContainerGUID);
      __Message.WriteUtf8String("TransactionID", TransactionID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndDeleteTransaction(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Source, destination and transaction id are all strings, written in that order. Swapping the
    /// first two arguments compiles without complaint and reverses the direction of the move.
    /// </summary>
    public virtual System.IAsyncResult BeginMoveTransaction(System.String SrcContainerGUID, System.String DstContainerGUID, System.String TransactionID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "MoveTransaction");
      __Message.WriteUtf8String("SrcContainerGUID", SrcContainerGUID);
      __Message.WriteUtf8String("DstContainerGUID", DstContainerGUID);
      __Message.WriteUtf8String("TransactionID", TransactionID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndMoveTransaction(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Same three strings in the same order as MoveTransaction. Only the operation name
    /// CopyTransaction differs, so the difference in effect is decided by the server.
    /// </summary>
    public virtual System.IAsyncResult BeginCopyTransaction(System.String SrcContainerGUID, System.String DstContainerGUID, System.String TransactionID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "CopyTransaction");
      __Message.WriteUtf8String("SrcContainerGUID", SrcContainerGUID);
      __Message.WriteUtf8String("DstContainerGUID", DstContainerGUID);
      __Message.WriteUtf8String("TransactionID", TransactionID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndCopyTransaction(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Identifies the transaction by container and transaction id. The End call returns a file name
    /// rather than the transaction's content.
    /// </summary>
    public virtual System.IAsyncResult BeginGetTransaction(System.String ContainerGUID, System.String TransactionID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetTransaction");
      __Message.WriteUtf8String("ContainerGUID", ContainerGUID);
      __Message.WriteUtf8String("TransactionID", TransactionID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// The only output read with ReadUtf8String rather than the typed Read. It yields a plain
    /// string named TransactionFilename with no cast involved.
    /// </summary>
    public virtual void EndGetTransaction(System.IAsyncResult __AsyncResult, out System.String TransactionFilename) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      TransactionFilename = __Message.ReadUtf8String("TransactionFilename");
      __Message.Clear();
    }
    
    /// <summary>
    /// Sends the whole TRoQuery under the name Query. All search criteria travel in that one
    /// complex value.
    /// </summary>
    public virtual System.IAsyncResult BeginQueryMailStorage(TRoQuery Query, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "QueryMailStorage");
      __Message.Write("Query", Query, typeof(TRoQuery), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a single TRoQueryResultSet named QueryResultSet. Results arrive as one object, not as
    /// an array of rows.
    /// </summary>
    public virtual void EndQueryMailStorage(System.IAsyncResult __AsyncResult, out TRoQueryResultSet QueryResultSet) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      QueryResultSet = ((TRoQueryResultSet)(__Message.Read("QueryResultSet", typeof(TRoQueryResultSet), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Creates a category from a TRoCategoryProperties value alone. No GUID is sent, and the new
    /// category's status comes back in the End call.
    /// </summary>
    public virtual System.IAsyncResult BeginAddCategory(TRoCategoryProperties CategoryProperties, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AddCategory");
      __Message.Write("CategoryProperties", CategoryProperties, typeof(TRoCategoryProperties), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the new category's TRoCategoryStatus under the name CategoryStatus, the same name and
    /// type EndGetCategoryStatus reads.
    /// </summary>
    public virtual void EndAddCategory(System.IAsyncResult __AsyncResult, out TRoCategoryStatus CategoryStatus) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      CategoryStatus = ((TRoCategoryStatus)(__Message.Read("CategoryStatus", typeof(TRoCategoryStatus), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// The parameter name on the wire is CategoryGUID in upper case. Later category calls use
    /// CategoryGuid, and each string has to match the server's name exactly.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteCategory(System.String CategoryGUID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteCategory");
      __Message.WriteUtf8String("CategoryGUID", CategoryGUID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndDeleteCategory(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Writes the folder GUID string and then an array of TRoAuthPrincipal with the default format.
    /// The principal list travels as one array value after the folder.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCategoryList(System.String FolderGUID, TRoAuthPrincipal[] AuthPrincipalList, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetCategoryList");
      __Message.WriteUtf8String("FolderGUID", FolderGUID);
      __Message.Write("AuthPrincipalList", AuthPrincipalList, typeof(TRoAuthPrincipal[]), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TRoCategoryStatus named CategoryStatusList, then clears the message.
    /// </summary>
    public virtual void EndGetCategoryList(System.IAsyncResult __AsyncResult, out TRoCategoryStatus[] CategoryStatusList) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      CategoryStatusList = ((TRoCategoryStatus[])(__Message.Read("CategoryStatusList", typeof(TRoCategoryStatus[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Uses the CategoryGUID spelling, like DeleteCategory, and sends only that string.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCategoryStatus(System.String CategoryGUID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetCategoryStatus");
      __Message.WriteUtf8String("CategoryGUID", CategoryGUID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the same CategoryStatus output name and type as EndAddCategory.
    /// </summary>
    public virtual void EndGetCategoryStatus(System.IAsyncResult __AsyncResult, out TRoCategoryStatus CategoryStatus) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      CategoryStatus = ((TRoCategoryStatus)(__Message.Read("CategoryStatus", typeof(TRoCategoryStatus), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// From here the category calls send the GUID under the name CategoryGuid. This casing differs
    /// from the CategoryGUID used just above, and the name string is what reaches the server.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCategoryProperties(System.String CategoryGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetCategoryProperties");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a TRoCategoryProperties output named CategoryProperties. That is the type
    /// BeginAddCategory and BeginSetCategoryProperties write.
    /// </summary>
    public virtual void EndGetCategoryProperties(System.IAsyncResult __AsyncResult, out TRoCategoryProperties CategoryProperties) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      CategoryProperties = ((TRoCategoryProperties)(__Message.Read("CategoryProperties", typeof(TRoCategoryProperties), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Writes the CategoryGuid string and then the full properties object. The GUID selects the
    /// category, and the object replaces its settings as one value.
    /// </summary>
    public virtual System.IAsyncResult BeginSetCategoryProperties(System.String CategoryGuid, TRoCategoryProperties CategoryProperties, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "SetCategoryProperties");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.Write("CategoryProperties", CategoryProperties, typeof(TRoCategoryProperties), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndSetCategoryProperties(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Sends only the CategoryGuid. The vote policy returns in the End call as its own type,
    /// separate from the category properties.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCategoryVotePolicy(System.String CategoryGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetCategoryVotePolicy");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a TRoCategoryVotePolicy named CategoryVotePolicy. This matches what
    /// BeginSetCategoryVotePolicy writes.
    /// </summary>
    public virtual void EndGetCategoryVotePolicy(System.IAsyncResult __AsyncResult, out TRoCategoryVotePolicy CategoryVotePolicy) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      CategoryVotePolicy = ((TRoCategoryVotePolicy)(__Message.Read("CategoryVotePolicy", typeof(TRoCategoryVotePolicy), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Same shape as SetCategoryProperties: first the GUID string, then one complex value, here the
    /// vote policy.
    /// </summary>
    public virtual System.IAsyncResult BeginSetCategoryVotePolicy(System.String CategoryGuid, TRoCategoryVotePolicy CategoryVotePolicy, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "SetCategoryVotePolicy");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.Write("CategoryVotePolicy", CategoryVotePolicy, typeof(TRoCategoryVotePolicy), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndSetCategoryVotePolicy(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Adds an access entry by sending the category GUID and a TRoCategoryACE object. No ACE id is
    /// returned, so a later update or delete needs the id from GetCategoryACL.
    /// </summary>
    public virtual System.IAsyncResult BeginAddCategoryACE(System.String CategoryGuid, TRoCategoryACE CategoryACE, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AddCategoryACE");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.Write("CategoryACE", CategoryACE, typeof(TRoCategoryACE), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndAddCategoryACE(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// The entry is identified by the Int32 AceID alone, with no category GUID, and RightsMask is
    /// written as a second Int32. Both go out with WriteInt32, not as strings.
    /// </summary>
    public virtual System.IAsyncResult BeginUpdateCategoryACE(System.Int32 AceID, System.Int32 RightsMask, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "UpdateCategoryACE");
      __Message.WriteInt32("AceID", AceID);
      __Message.WriteInt32("RightsMask", RightsMask);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndUpdateCategoryACE(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Deletes by the same Int32 AceID that UpdateCategoryACE uses. No category GUID is sent.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteCategoryACE(System.Int32 AceID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteCategoryACE");
      __Message.WriteInt32("AceID", AceID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndDeleteCategoryACE(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Asks for the full access list of one category by its CategoryGuid.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCategoryACL(System.String CategoryGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetCategoryACL");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TRoCategoryACE named CategoryACL. This is the place to obtain the entries,
    /// and through them the ids, that the ACE update and delete calls need.
    /// </summary>
    public virtual void EndGetCategoryACL(System.IAsyncResult __AsyncResult, out TRoCategoryACE[] CategoryACL) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      CategoryACL = ((TRoCategoryACE[])(__Message.Read("CategoryACL", typeof(TRoCategoryACE[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// CategoryPolicy is a ref parameter, but Begin only reads it to write the request. Nothing is
    /// assigned back here; the caller's variable changes only when EndAddCategoryPolicy runs.
    /// </summary>
    public virtual System.IAsyncResult BeginAddCategoryPolicy(System.String CategoryGuid, ref TRoCategoryPolicy CategoryPolicy, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AddCategoryPolicy");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.Write("CategoryPolicy", CategoryPolicy, typeof(TRoCategoryPolicy), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// The ref parameter is overwritten with the CategoryPolicy the server sends back. If a policy
    /// is sent without an id, the caller's variable afterwards holds whatever the server returned
    /// in its place.
    /// </summary>
    public virtual void EndAddCategoryPolicy(System.IAsyncResult __AsyncResult, ref TRoCategoryPolicy CategoryPolicy) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      CategoryPolicy = ((TRoCategoryPolicy)(__Message.Read("CategoryPolicy", typeof(TRoCategoryPolicy), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Sends only the policy object, with no category GUID. The policy value itself must carry what
    /// the server needs to find the existing entry.
    /// </summary>
    public virtual System.IAsyncResult BeginUpdateCategoryPolicy(TRoCategoryPolicy CategoryPolicy, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "UpdateCategoryPolicy");
      __Message.Write("CategoryPolicy", CategoryPolicy, typeof(TRoCategoryPolicy), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndUpdateCategoryPolicy(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Deletes a policy by an Int32 CategoryPolicyID written with WriteInt32. Policies are
    /// addressed by integer, unlike categories.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteCategoryPolicy(System.Int32 CategoryPolicyID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteCategoryPolicy");
      __Message.WriteInt32("CategoryPolicyID", CategoryPolicyID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndDeleteCategoryPolicy(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Lists one category's policies by its CategoryGuid.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCategoryPolicyList(System.String CategoryGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetCategoryPolicyList");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TRoCategoryPolicy named CategoryPolicyList. This is the same element type
    /// the add and update calls use.
    /// </summary>
    public virtual void EndGetCategoryPolicyList(System.IAsyncResult __AsyncResult, out TRoCategoryPolicy[] CategoryPolicyList) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      CategoryPolicyList = ((TRoCategoryPolicy[])(__Message.Read("CategoryPolicyList", typeof(TRoCategoryPolicy[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Writes the CategoryGuid and then a TRoCategoryController object. No status or id is
    /// returned.
    /// </summary>
    public virtual System.IAsyncResult BeginAddCategoryController(System.String CategoryGuid, TRoCategoryController CategoryController, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AddCategoryController");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.Write("CategoryController", CategoryController, typeof(TRoCategoryController), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndAddCategoryController(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// A controller is removed by two values, the CategoryGuid string and an Int32
    /// CategoryControllerID. Both must be given, unlike the ACE and policy deletes, which take only
    /// an integer.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteCategoryController(System.String CategoryGuid, System.Int32 CategoryControllerID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteCategoryController");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.WriteInt32("CategoryControllerID", CategoryControllerID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndDeleteCategoryController(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Lists the controllers of one category, named by CategoryGuid.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCategoryControllerList(System.String CategoryGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetCategoryControllerList");
      __Message.WriteUtf8String("CategoryGuid", CategoryGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TRoCategoryController named CategoryControllerList, then clears the
    /// message.
    /// </summary>
    public virtual void EndGetCategoryControllerList(System.IAsyncResult __AsyncResult, out TRoCategoryController[] CategoryControllerList) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      CategoryControllerList = ((TRoCategoryController[])(__Message.Read("CategoryControllerList", typeof(TRoCategoryController[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Creates a folder under the given parent folder. The parent GUID is written first and the new
    /// folder's name second, both as UTF-8 strings.
    /// </summary>
    public virtual System.IAsyncResult BeginAddCategoryFolder(System.String ParentFolderGuid, System.String FolderName, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AddCategoryFolder");
      __Message.WriteUtf8String("ParentFolderGuid", ParentFolderGuid);
      __Message.WriteUtf8String("FolderName", FolderName);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the new folder as a TRoCategoryFolder named Folder. It is the same element type
    /// EndGetCategoryFolderList returns.
    /// </summary>
    public virtual void EndAddCategoryFolder(System.IAsyncResult __AsyncResult, out TRoCategoryFolder Folder) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      Folder = ((TRoCategoryFolder)(__Message.Read("Folder", typeof(TRoCategoryFolder), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Deletes a folder by its FolderGuid string.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteCategoryFolder(System.String FolderGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteCategoryFolder");
      __Message.WriteUtf8String("FolderGuid", FolderGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndDeleteCategoryFolder(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// This call spells the parameter FolderGUID, as GetCategoryList does, while
    /// DeleteCategoryFolder uses FolderGuid. Each name string is sent exactly as written.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCategoryFolderList(System.String FolderGUID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetCategoryFolderList");
      __Message.WriteUtf8String("FolderGUID", FolderGUID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TRoCategoryFolder named FolderList, then clears the message.
    /// </summary>
    public virtual void EndGetCategoryFolderList(System.IAsyncResult __AsyncResult, out TRoCategoryFolder[] FolderList) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      FolderList = ((TRoCategoryFolder[])(__Message.Read("FolderList", typeof(TRoCategoryFolder[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// The id array is written with StreamingFormat.Utf8String instead of Default, so its strings
    /// use the same UTF-8 format as the single strings written by WriteUtf8String. Suggestion goes
    /// last as a Boolean.
    /// </summary>
    public virtual System.IAsyncResult BeginAssignTransactionsToCategory(System.String CategoryGUID, System.String[] TransactionIDs, System.Boolean Suggestion, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AssignTransactionsToCategory");
      __Message.WriteUtf8String("CategoryGUID", CategoryGUID);
      __Message.Write("TransactionIDs", TransactionIDs, typeof(System.String[]), RemObjects.SDK.StreamingFormat.Utf8String);
      __Message.WriteBoolean("Suggestion", Suggestion);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndAssignTransactionsToCategory(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Sends the category GUID and the same UTF-8 string array as the assign call, without the
    /// Suggestion flag. The method name and the operation string are spelled the same way, so
    /// renaming the method alone leaves the request unchanged.
    /// </summary>
    public virtual System.IAsyncResult BeginUnassignTransacionsFromCategory(System.String CategoryGUID, System.String[] TransactionIDs, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "UnassignTransacionsFromCategory");
      __Message.WriteUtf8String("CategoryGUID", CategoryGUID);
      __Message.Write("TransactionIDs", TransactionIDs, typeof(System.String[]), RemObjects.SDK.StreamingFormat.Utf8String);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndUnassignTransacionsFromCategory(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Writes four inputs in a fixed order: category GUID, principal array (default format),
    /// transaction id array (UTF-8 format), then the TRoCategoryIdState vote value. All the listed
    /// transactions receive the same VoteState in one request.
    /// </summary>
    public virtual System.IAsyncResult BeginVoteSuggestion(System.String CategoryGUID, TRoAuthPrincipal[] PrincipalList, System.String[] TransactionIDs, TRoCategoryIdState VoteState, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "VoteSuggestion");
      __Message.WriteUtf8String("CategoryGUID", CategoryGUID);
      __Message.Write("PrincipalList", PrincipalList, typeof(TRoAuthPrincipal[]), StreamingFormat.Default);
      __Message.Write("TransactionIDs", TransactionIDs, typeof(System.String[]), RemObjects.SDK.StreamingFormat.Utf8String);
      __Message.Write("VoteState", VoteState, typeof(TRoCategoryIdState), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndVoteSuggestion(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Asks for all controller votes on one transaction within one category. Both strings are
    /// required.
    /// </summary>
    public virtual System.IAsyncResult BeginGetControllerVoteList(System.String CategoryGUID, System.String TransactionID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetControllerVoteList");
      __Message.WriteUtf8String("CategoryGUID", CategoryGUID);
      __Message.WriteUtf8String("TransactionID", TransactionID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TRoControllerVote named VoteList, then clears the message.
    /// </summary>
    public virtual void EndGetControllerVoteList(System.IAsyncResult __AsyncResult, out TRoControllerVote[] VoteList) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      VoteList = ((TRoControllerVote[])(__Message.Read("VoteList", typeof(TRoControllerVote[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Adds a principal array after the category and transaction ids to narrow the request to one
    /// vote. The wire name is PrincipalListList, exactly as written here.
    /// </summary>
    public virtual System.IAsyncResult BeginGetControllerVote(System.String CategoryGUID, System.String TransactionID, TRoAuthPrincipal[] PrincipalListList, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetControllerVote");
      __Message.WriteUtf8String("CategoryGUID", CategoryGUID);
      __Message.WriteUtf8String("TransactionID", TransactionID);
      __Message.Write("PrincipalListList", PrincipalListList, typeof(TRoAuthPrincipal[]), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a single TRoControllerVote named ControllerVote, where EndGetControllerVoteList
    /// returns an array.
    /// </summary>
    public virtual void EndGetControllerVote(System.IAsyncResult __AsyncResult, out TRoControllerVote ControllerVote) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      ControllerVote = ((TRoControllerVote)(__Message.Read("ControllerVote", typeof(TRoControllerVote), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Sends the same category and transaction pair as GetControllerVoteList, but asks for the
    /// overall state.
    /// </summary>
    public virtual System.IAsyncResult BeginGetVotingState(System.String CategoryGUID, System.String TransactionID, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetVotingState");
      __Message.WriteUtf8String("CategoryGUID", CategoryGUID);
      __Message.WriteUtf8String("TransactionID", TransactionID);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a TRoCategoryIdState named VoteState. This is the same type BeginVoteSuggestion sends,
    /// so a state read here can be compared with one that was voted.
    /// </summary>
    public virtual void EndGetVotingState(System.IAsyncResult __AsyncResult, out TRoCategoryIdState VoteState) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      VoteState = ((TRoCategoryIdState)(__Message.Read("VoteState", typeof(TRoCategoryIdState), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Creates a task from a TRoAcsTaskProperties value alone. The task's GUID comes back inside
    /// the status from EndAddTask.
    /// </summary>
    public virtual System.IAsyncResult BeginAddTask(TRoAcsTaskProperties TaskProperties, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AddTask");
      __Message.Write("TaskProperties", TaskProperties, typeof(TRoAcsTaskProperties), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a TRoAcsTaskStatus named TaskStatus, the same output name and type that
    /// EndGetTaskStatus reads.
    /// </summary>
    public virtual void EndAddTask(System.IAsyncResult __AsyncResult, out TRoAcsTaskStatus TaskStatus) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      TaskStatus = ((TRoAcsTaskStatus)(__Message.Read("TaskStatus", typeof(TRoAcsTaskStatus), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Deletes a task by its TaskGuid string.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteTask(System.String TaskGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteTask");
      __Message.WriteUtf8String("TaskGuid", TaskGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndDeleteTask(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Takes no inputs, like GetContainerList and GetAuditSessionList.
    /// </summary>
    public virtual System.IAsyncResult BeginGetTaskList(System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetTaskList");
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TRoAcsTaskStatus named TaskStatusList, then clears the message.
    /// </summary>
    public virtual void EndGetTaskList(System.IAsyncResult __AsyncResult, out TRoAcsTaskStatus[] TaskStatusList) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      TaskStatusList = ((TRoAcsTaskStatus[])(__Message.Read("TaskStatusList", typeof(TRoAcsTaskStatus[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Asks for one task's status by TaskGuid.
    /// </summary>
    public virtual System.IAsyncResult BeginGetTaskStatus(System.String TaskGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetTaskStatus");
      __Message.WriteUtf8String("TaskGuid", TaskGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the TaskStatus output, then clears the message.
    /// </summary>
    public virtual void EndGetTaskStatus(System.IAsyncResult __AsyncResult, out TRoAcsTaskStatus TaskStatus) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      TaskStatus = ((TRoAcsTaskStatus)(__Message.Read("TaskStatus", typeof(TRoAcsTaskStatus), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Starting a task sends only its GUID. No status comes back, so progress has to be read
    /// through GetTaskStatus.
    /// </summary>
    public virtual System.IAsyncResult BeginRunTask(System.String TaskGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "RunTask");
      __Message.WriteUtf8String("TaskGuid", TaskGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndRunTask(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Same single TaskGuid input as RunTask. Only the operation string AbortTask differs.
    /// </summary>
    public virtual System.IAsyncResult BeginAbortTask(System.String TaskGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AbortTask");
      __Message.WriteUtf8String("TaskGuid", TaskGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndAbortTask(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Asks for one task's settings by TaskGuid.
    /// </summary>
    public virtual System.IAsyncResult BeginGetTaskProperties(System.String TaskGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetTaskProperties");
      __Message.WriteUtf8String("TaskGuid", TaskGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a TRoAcsTaskProperties named TaskProperties. This is the type BeginSetTaskProperties
    /// writes.
    /// </summary>
    public virtual void EndGetTaskProperties(System.IAsyncResult __AsyncResult, out TRoAcsTaskProperties TaskProperties) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      TaskProperties = ((TRoAcsTaskProperties)(__Message.Read("TaskProperties", typeof(TRoAcsTaskProperties), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Writes the TaskGuid and then the whole properties object. Unlike BeginAddTask, this call
    /// names an existing task explicitly.
    /// </summary>
    public virtual System.IAsyncResult BeginSetTaskProperties(System.String TaskGuid, TRoAcsTaskProperties TaskProperties, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "SetTaskProperties");
      __Message.WriteUtf8String("TaskGuid", TaskGuid);
      __Message.Write("TaskProperties", TaskProperties, typeof(TRoAcsTaskProperties), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndSetTaskProperties(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Takes no inputs; the request carries only the operation name.
    /// </summary>
    public virtual System.IAsyncResult BeginGetAuditSessionList(System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "GetAuditSessionList");
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads an array of TRoArchiveAuditSession named AuditSessionList, then clears the message.
    /// </summary>
    public virtual void EndGetAuditSessionList(System.IAsyncResult __AsyncResult, out TRoArchiveAuditSession[] AuditSessionList) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      AuditSessionList = ((TRoArchiveAuditSession[])(__Message.Read("AuditSessionList", typeof(TRoArchiveAuditSession[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// As with AddCategoryPolicy, the ref parameter is only read here. The caller's variable is
    /// replaced later, by EndAddAuditSession.
    /// </summary>
    public virtual System.IAsyncResult BeginAddAuditSession(ref TRoArchiveAuditSession AuditSession, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "AddAuditSession");
      __Message.Write("AuditSession", AuditSession, typeof(TRoArchiveAuditSession), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Overwrites the caller's AuditSession with the value the server returns under the same name.
    /// Any field the server fills in on creation appears in the caller's variable only after this
    /// call.
    /// </summary>
    public virtual void EndAddAuditSession(System.IAsyncResult __AsyncResult, ref TRoArchiveAuditSession AuditSession) {
      IMessage __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      AuditSession = ((TRoArchiveAuditSession)(__Message.Read("AuditSession", typeof(TRoArchiveAuditSession), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Sends the whole session object with no separate GUID, so the object itself has to identify
    /// the session being updated.
    /// </summary>
    public virtual System.IAsyncResult BeginUpdateAuditSession(TRoArchiveAuditSession AuditSession, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "UpdateAuditSession");
      __Message.Write("AuditSession", AuditSession, typeof(TRoArchiveAuditSession), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndUpdateAuditSession(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Deletes an audit session by its SessionGuid string.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteAuditSession(System.String SessionGuid, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteAuditSession");
      __Message.WriteUtf8String("SessionGuid", SessionGuid);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// No outputs, so the message is only cleared.
    /// </summary>
    public virtual void EndDeleteAuditSession(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    /// <summary>
    /// Sends the container GUID and then a database path, both as UTF-8 strings. The path is passed
    /// to the server as text.
    /// </summary>
    public virtual System.IAsyncResult BeginExportContainerLog(System.String ContainerGUID, System.String DatabasePath, System.AsyncCallback __Callback, System.Object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "ExportContainerLog");
      __Message.WriteUtf8String("ContainerGUID", ContainerGUID);
      __Message.WriteUtf8String("DatabasePath", DatabasePath);
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// ExportContainerLog has no outputs, so ending it, like every other void End method here, only
    /// clears the message held by the async result.
    /// </summary>
    public virtual void EndExportContainerLog(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
  }
}
