/*
 * Client-side proxy for the MailDepot2 remote service. Each public method turns one call into a
 * request message, sends it over the client channel and copies any reply values into its out or
 * ref parameters. Every method follows the same sequence: fetch the message, set two attributes on
 * the base message for the channel, initialize the request with the "Solterix" namespace, the
 * active interface name and the operation name, write the inputs by name, finalize, dispatch, read
 * the outputs by name, and clear the message. Attribute cleanup sits in a finally block and runs
 * whether dispatch succeeds or throws, while message.Clear() runs only on success. The operations
 * cover service settings, containers, categories with their folders, access entries, policies and
 * controllers, queries, mail extraction and import, tasks, votes, audit sessions, the archive
 * queue, and file listing, upload and download.
 */
namespace Solterix.Api.Legacy {
  using System;
  using RemObjects.SDK;


  /// <summary>
  /// Implements IMailDepot2 by forwarding each call to the server through the RemObjects base
  /// Proxy. It declares no fields of its own: every method reaches the shared message and channel
  /// through the base members __GetMessage(), __Message and __ClientChannel. Every operation method
  /// is virtual, so a subclass can wrap or replace one call while the others keep the shared
  /// request sequence.
  /// </summary>
  public class MailDepot2_Proxy : RemObjects.SDK.Proxy, IMailDepot2, RemObjects.SDK.IROService {
    /// <summary>
    /// Hands a caller-supplied message and client channel to the base Proxy. The operations below
    /// reach them again through __GetMessage() and __ClientChannel.
    /// </summary>
    public MailDepot2_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    
    /// <summary>
    /// Same as the two-argument form, but also passes aOverrideInterfaceName on to the base Proxy.
    /// No method here sends the "MailDepot2" literal directly; each asks __GetActiveInterfaceName()
    /// for the name it puts in the request.
    /// </summary>
    public MailDepot2_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Takes its messaging setup from an IRemoteService object through the base constructor,
    /// instead of from a separate message and channel.
    /// </summary>
    public MailDepot2_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    
    /// <summary>
    /// IRemoteService form that also hands an interface name override to the base, like the second
    /// constructor.
    /// </summary>
    public MailDepot2_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Leaves it to the base Proxy to set up messaging from a service address given as a Uri;
    /// nothing is checked here.
    /// </summary>
    public MailDepot2_Proxy(System.Uri aUri) : 
        base(aUri) {
    }
    
    /// <summary>
    /// String form of the address constructor. The string goes straight to the base constructor
    /// with no parsing or validation in this class.
    /// </summary>
    public MailDepot2_Proxy(string aUrl) : 
        base(aUrl) {
    }
    
    /// <summary>
    /// Supplies the fixed default interface name to the base Proxy. Requests read the name through
    /// __GetActiveInterfaceName(), so changing this literal changes the interface they address when
    /// no override name was given.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "MailDepot2";
    }
    
    /// <summary>
    /// Fetches the server's current status. The request carries no arguments, and one
    /// TRoAcsServiceStatus is read back under the name "ServiceStatus". If Dispatch or Read throws,
    /// the out parameter is never assigned and the exception reaches the caller.
    /// </summary>
    public virtual void GetServiceStatus(out TRoAcsServiceStatus ServiceStatus) {
      RemObjects.SDK.IMessage message;
      // __GetMessage() supplies the message object the request is built in; the reply is read from
      // the same object after Dispatch.
      message = this.__GetMessage();
      // Attaches two attributes, a target namespace and a WSDL location, to the base message for
      // this channel before the request is initialized, so they are in place while it is built and
      // dispatched. The finally block removes them again.
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        // "Solterix" is the namespace sent in every request. The method name must match the server
        // operation exactly, spelling included, or the server will not find the operation.
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetServiceStatus");
        // Closes the request once all inputs are written. Here there are none, so the request
        // holds only the namespace, interface name and operation name set just above.
        message.FinalizeMessage();
        // Sends the request and returns with the reply in the same message object, which is why
        // the following Read uses message.
        this.__ClientChannel.Dispatch(message);
        // Read returns object, so the value is cast to the declared type. The string is the reply
        // parameter name, and the type given to Read is the type it deserializes into.
        ServiceStatus = ((TRoAcsServiceStatus)(message.Read("ServiceStatus", typeof(TRoAcsServiceStatus), RemObjects.SDK.StreamingFormat.Default)));
        // Empties the message once the output has been copied into the out parameter. This call is
        // inside try, not finally, so it is skipped when Dispatch or Read throws, while the
        // attribute cleanup below still runs.
        message.Clear();
      }
      finally {
        // Runs on success and on failure alike, so the two attributes do not stay attached to the
        // channel's message after the call returns or throws.
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the server's service-wide settings as one TRoAcsServiceProperties value, with no input
    /// sent. SetServiceProperties writes the same type back under the same name, so a
    /// read-modify-write of the settings goes through these two calls.
    /// </summary>
    public virtual void GetServiceProperties(out TRoAcsServiceProperties ServiceProperties) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetServiceProperties");
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // The reply name "ServiceProperties" matches the name SetServiceProperties writes with;
        // both must keep this exact string.
        ServiceProperties = ((TRoAcsServiceProperties)(message.Read("ServiceProperties", typeof(TRoAcsServiceProperties), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a whole TRoAcsServiceProperties value and reads nothing back. The only sign of success
    /// is that Dispatch returns without throwing.
    /// </summary>
    public virtual void SetServiceProperties(TRoAcsServiceProperties ServiceProperties) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetServiceProperties");
        // Write with StreamingFormat.Default serializes the structure by its declared type. The
        // typeof argument has to match the value's type, because it tells the message how to
        // stream the fields.
        message.Write("ServiceProperties", ServiceProperties, typeof(TRoAcsServiceProperties), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a container path and a TRoContainerCreationParams structure, then reads back the new
    /// container's TRoContainerStatus. Inputs are written in parameter order, each under its own
    /// parameter name.
    /// </summary>
    public virtual void CreateContainer(string ContainerFile, TRoContainerCreationParams ContainerCreationParams, out TRoContainerStatus ContainerStatus) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "CreateContainer");
        // WriteUtf8String sends the path as UTF-8 text, so non-ASCII characters in folder or file
        // names are carried as they are.
        message.WriteUtf8String("ContainerFile", ContainerFile);
        message.Write("ContainerCreationParams", ContainerCreationParams, typeof(TRoContainerCreationParams), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        ContainerStatus = ((TRoContainerStatus)(message.Read("ContainerStatus", typeof(TRoContainerStatus), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Identifies the container by its file path, the same kind of string CreateContainer takes,
    /// and reads no reply value. Other calls such as OptimizeContainer address containers by a GUID
    /// string instead.
    /// </summary>
    public virtual void DeleteContainer(string ContainerFile) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteContainer");
        message.WriteUtf8String("ContainerFile", ContainerFile);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a container path and a password, both as UTF-8 strings, and reads back the container's
    /// TRoContainerStatus. The password is written into the request as an ordinary string parameter
    /// like the path.
    /// </summary>
    public virtual void AddContainerToInventory(string ContainerFile, string Password, out TRoContainerStatus ContainerStatus) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddContainerToInventory");
        message.WriteUtf8String("ContainerFile", ContainerFile);
        message.WriteUtf8String("Password", Password);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        ContainerStatus = ((TRoContainerStatus)(message.Read("ContainerStatus", typeof(TRoContainerStatus), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Counterpart to AddContainerToInventory. It takes only the path, with no password, and reads
    /// no reply value.
    /// </summary>
    public virtual void RemoveContainerFromInventory(string ContainerFile) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RemoveContainerFromInventory");
        message.WriteUtf8String("ContainerFile", ContainerFile);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends the container path and reads back a TRoContainerStatus after the server has handled
    /// the mount request.
    /// </summary>
    public virtual void MountContainer(string ContainerFile, out TRoContainerStatus ContainerStatus) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "MountContainer");
        message.WriteUtf8String("ContainerFile", ContainerFile);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // The reply value is read before message.Clear(); reading it after the clear would find an
        // emptied message.
        ContainerStatus = ((TRoContainerStatus)(message.Read("ContainerStatus", typeof(TRoContainerStatus), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Takes the same path argument as MountContainer, but no status is read back; a caller that
    /// needs the resulting state has GetContainerStatus or GetContainerList.
    /// </summary>
    public virtual void UnmountContainer(string ContainerFile) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "UnmountContainer");
        message.WriteUtf8String("ContainerFile", ContainerFile);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Unlike the mount and inventory calls, addresses the container by a GUID sent under the name
    /// "ContainerGUID" rather than by file path. The GUID travels as plain UTF-8 text, not as a
    /// System.Guid, so its formatting is whatever the caller passes.
    /// </summary>
    public virtual void OptimizeContainer(string ContainerGUID) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "OptimizeContainer");
        message.WriteUtf8String("ContainerGUID", ContainerGUID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Same shape as OptimizeContainer: one GUID string in, nothing read back.
    /// </summary>
    public virtual void BackupContainerMetaData(string ContainerGUID) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "BackupContainerMetaData");
        message.WriteUtf8String("ContainerGUID", ContainerGUID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the status of all containers the server reports in one reply, as a TRoContainerStatus
    /// array. Only the operation name is sent. Each element has the same type that MountContainer
    /// and GetContainerStatus return for a single container.
    /// </summary>
    public virtual void GetContainerList(out TRoContainerStatus[] ContainerList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetContainerList");
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // The cast is to the array type TRoContainerStatus[], matching the typeof passed to Read.
        ContainerList = ((TRoContainerStatus[])(message.Read("ContainerList", typeof(TRoContainerStatus[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Single-container form of GetContainerList, looked up by the GUID string sent under
    /// "ContainerGUID".
    /// </summary>
    public virtual void GetContainerStatus(string ContainerGUID, out TRoContainerStatus ContainerStatus) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetContainerStatus");
        message.WriteUtf8String("ContainerGUID", ContainerGUID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        ContainerStatus = ((TRoContainerStatus)(message.Read("ContainerStatus", typeof(TRoContainerStatus), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads a container's settings by GUID. The reply name is "Properties", matching the out
    /// parameter, not "ContainerProperties", and it must stay exactly that string.
    /// </summary>
    public virtual void GetContainerProperties(string ContainerGUID, out TRoContainerProperties Properties) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetContainerProperties");
        message.WriteUtf8String("ContainerGUID", ContainerGUID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        Properties = ((TRoContainerProperties)(message.Read("Properties", typeof(TRoContainerProperties), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Writes the GUID first and the full TRoContainerProperties value second, under the same
    /// "Properties" name that GetContainerProperties reads, and reads nothing back.
    /// </summary>
    public virtual void SetContainerProperties(string ContainerGUID, TRoContainerProperties Properties) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetContainerProperties");
        message.WriteUtf8String("ContainerGUID", ContainerGUID);
        message.Write("Properties", Properties, typeof(TRoContainerProperties), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Creates a category from a TRoCategoryProperties value and reads back its TRoCategoryStatus.
    /// No GUID is sent in, while the later category calls identify a category by a GUID string.
    /// </summary>
    public virtual void AddCategory(TRoCategoryProperties CategoryProperties, out TRoCategoryStatus CategoryStatus) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddCategory");
        message.Write("CategoryProperties", CategoryProperties, typeof(TRoCategoryProperties), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // The reply is read as a single TRoCategoryStatus, the element type that GetCategoryList
        // returns in an array.
        CategoryStatus = ((TRoCategoryStatus)(message.Read("CategoryStatus", typeof(TRoCategoryStatus), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Removes a category by GUID, sent under "CategoryGUID" in upper case. Several category calls
    /// below use "CategoryGuid" instead, and each string has to stay as written because it is the
    /// parameter name in the request.
    /// </summary>
    public virtual void DeleteCategory(string CategoryGUID) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteCategory");
        message.WriteUtf8String("CategoryGUID", CategoryGUID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Lists category statuses for one folder, identified by the string sent under "FolderGUID".
    /// The same kind of folder GUID appears in AddCategoryFolder and GetCategoryFolderList.
    /// </summary>
    public virtual void GetCategoryList(string FolderGUID, out TRoCategoryStatus[] CategoryStatusList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetCategoryList");
        message.WriteUtf8String("FolderGUID", FolderGUID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        CategoryStatusList = ((TRoCategoryStatus[])(message.Read("CategoryStatusList", typeof(TRoCategoryStatus[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads one TRoCategoryStatus by GUID, the single-item form of GetCategoryList.
    /// </summary>
    public virtual void GetCategoryStatus(string CategoryGUID, out TRoCategoryStatus CategoryStatus) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetCategoryStatus");
        message.WriteUtf8String("CategoryGUID", CategoryGUID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        CategoryStatus = ((TRoCategoryStatus)(message.Read("CategoryStatus", typeof(TRoCategoryStatus), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads a category's TRoCategoryProperties, the same type AddCategory takes as input; the GUID
    /// is sent under "CategoryGuid".
    /// </summary>
    public virtual void GetCategoryProperties(string CategoryGuid, out TRoCategoryProperties CategoryProperties) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetCategoryProperties");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        CategoryProperties = ((TRoCategoryProperties)(message.Read("CategoryProperties", typeof(TRoCategoryProperties), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Writes the GUID and then a full TRoCategoryProperties value under the same name
    /// GetCategoryProperties reads; nothing comes back.
    /// </summary>
    public virtual void SetCategoryProperties(string CategoryGuid, TRoCategoryProperties CategoryProperties) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetCategoryProperties");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.Write("CategoryProperties", CategoryProperties, typeof(TRoCategoryProperties), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the category's TRoCategoryVotePolicy. SetCategoryVotePolicy writes the same type back
    /// under the same "CategoryVotePolicy" name.
    /// </summary>
    public virtual void GetCategoryVotePolicy(string CategoryGuid, out TRoCategoryVotePolicy CategoryVotePolicy) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetCategoryVotePolicy");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        CategoryVotePolicy = ((TRoCategoryVotePolicy)(message.Read("CategoryVotePolicy", typeof(TRoCategoryVotePolicy), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Writes the GUID and a whole TRoCategoryVotePolicy value, in that order, and reads no reply
    /// value.
    /// </summary>
    public virtual void SetCategoryVotePolicy(string CategoryGuid, TRoCategoryVotePolicy CategoryVotePolicy) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetCategoryVotePolicy");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.Write("CategoryVotePolicy", CategoryVotePolicy, typeof(TRoCategoryVotePolicy), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Adds one TRoCategoryACE to a category and reads nothing back, so this call returns no
    /// identifier for the new entry. UpdateCategoryACE and DeleteCategoryACE take an int AceID
    /// rather than a category GUID.
    /// </summary>
    public virtual void AddCategoryACE(string CategoryGuid, TRoCategoryACE CategoryACE) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddCategoryACE");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.Write("CategoryACE", CategoryACE, typeof(TRoCategoryACE), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Identifies the entry by its int AceID alone, with no category GUID, and sends RightsMask as
    /// a plain 32-bit int. Both go through WriteInt32, so a mask with the top bit set is sent as a
    /// negative number: 0x80000000 cast to int is -2147483648.
    /// </summary>
    public virtual void UpdateCategoryACE(int AceID, int RightsMask) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "UpdateCategoryACE");
        // The two ints are written in parameter order, AceID and then RightsMask, each under its
        // own name.
        message.WriteInt32("AceID", AceID);
        message.WriteInt32("RightsMask", RightsMask);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Deletes an entry by its int AceID only; no category GUID is sent with it.
    /// </summary>
    public virtual void DeleteCategoryACE(int AceID) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteCategoryACE");
        message.WriteInt32("AceID", AceID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads all TRoCategoryACE entries for the category as one array, under the reply name
    /// "CategoryACL".
    /// </summary>
    public virtual void GetCategoryACL(string CategoryGuid, out TRoCategoryACE[] CategoryACL) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetCategoryACL");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        CategoryACL = ((TRoCategoryACE[])(message.Read("CategoryACL", typeof(TRoCategoryACE[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// CategoryPolicy is a ref parameter. The caller's value is written into the request, and after
    /// dispatch the variable is replaced with the TRoCategoryPolicy the server returns under the
    /// same name. If the call throws, the caller's variable keeps its original value because the
    /// assignment is never reached.
    /// </summary>
    public virtual void AddCategoryPolicy(string CategoryGuid, ref TRoCategoryPolicy CategoryPolicy) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddCategoryPolicy");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.Write("CategoryPolicy", CategoryPolicy, typeof(TRoCategoryPolicy), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // The reply is read under "CategoryPolicy", the same name used for the input, and
        // overwrites the ref argument.
        CategoryPolicy = ((TRoCategoryPolicy)(message.Read("CategoryPolicy", typeof(TRoCategoryPolicy), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends only the TRoCategoryPolicy structure, with no category GUID or policy ID beside it,
    /// unlike DeleteCategoryPolicy, which sends an int CategoryPolicyID.
    /// </summary>
    public virtual void UpdateCategoryPolicy(TRoCategoryPolicy CategoryPolicy) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "UpdateCategoryPolicy");
        message.Write("CategoryPolicy", CategoryPolicy, typeof(TRoCategoryPolicy), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Deletes a policy by its int ID alone, written with WriteInt32.
    /// </summary>
    public virtual void DeleteCategoryPolicy(int CategoryPolicyID) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteCategoryPolicy");
        message.WriteInt32("CategoryPolicyID", CategoryPolicyID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads all TRoCategoryPolicy entries for one category as an array; each element has the same
    /// type that AddCategoryPolicy sends and returns.
    /// </summary>
    public virtual void GetCategoryPolicyList(string CategoryGuid, out TRoCategoryPolicy[] CategoryPolicyList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetCategoryPolicyList");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        CategoryPolicyList = ((TRoCategoryPolicy[])(message.Read("CategoryPolicyList", typeof(TRoCategoryPolicy[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends the category GUID and a TRoCategoryController, in that order, and reads no reply
    /// value.
    /// </summary>
    public virtual void AddCategoryController(string CategoryGuid, TRoCategoryController CategoryController) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddCategoryController");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.Write("CategoryController", CategoryController, typeof(TRoCategoryController), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Needs both the category GUID and the int CategoryControllerID, unlike the entry and policy
    /// deletes, which send an ID alone.
    /// </summary>
    public virtual void DeleteCategoryController(string CategoryGuid, int CategoryControllerID) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteCategoryController");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.WriteInt32("CategoryControllerID", CategoryControllerID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the controllers for one category as a TRoCategoryController array, the element type
    /// AddCategoryController sends.
    /// </summary>
    public virtual void GetCategoryControllerList(string CategoryGuid, out TRoCategoryController[] CategoryControllerList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetCategoryControllerList");
        message.WriteUtf8String("CategoryGuid", CategoryGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        CategoryControllerList = ((TRoCategoryController[])(message.Read("CategoryControllerList", typeof(TRoCategoryController[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Creates a folder named FolderName under the folder given by ParentFolderGuid and reads the
    /// new TRoCategoryFolder back under the name "Folder". Both strings are sent as UTF-8, so
    /// folder names with non-ASCII characters pass through unchanged.
    /// </summary>
    public virtual void AddCategoryFolder(string ParentFolderGuid, string FolderName, out TRoCategoryFolder Folder) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddCategoryFolder");
        message.WriteUtf8String("ParentFolderGuid", ParentFolderGuid);
        message.WriteUtf8String("FolderName", FolderName);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        Folder = ((TRoCategoryFolder)(message.Read("Folder", typeof(TRoCategoryFolder), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Removes a folder by its GUID string, sent under "FolderGuid", and reads no reply value.
    /// </summary>
    public virtual void DeleteCategoryFolder(string FolderGuid) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteCategoryFolder");
        message.WriteUtf8String("FolderGuid", FolderGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Lists the folders for one folder GUID, sent under "FolderGUID" with the same spelling
    /// GetCategoryList uses, and reads them as a TRoCategoryFolder array named "FolderList".
    /// </summary>
    public virtual void GetCategoryFolderList(string FolderGUID, out TRoCategoryFolder[] FolderList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetCategoryFolderList");
        message.WriteUtf8String("FolderGUID", FolderGUID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        FolderList = ((TRoCategoryFolder[])(message.Read("FolderList", typeof(TRoCategoryFolder[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends one TRoAcsQuery structure and reads one TRoAcsQueryResult in a single round trip. This
    /// method adds no paging, retry or splitting of its own, so the result is whatever one reply
    /// carries.
    /// </summary>
    public virtual void QueryMailDepot(TRoAcsQuery Query, out TRoAcsQueryResult QueryResult) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "QueryMailDepot");
        message.Write("Query", Query, typeof(TRoAcsQuery), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        QueryResult = ((TRoAcsQueryResult)(message.Read("QueryResult", typeof(TRoAcsQueryResult), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Identifies one mail item by three values: StorageGUID and TransactionID as UTF-8 strings and
    /// ActionIdx as a 32-bit int. ExtractAttachment, ExtractOriginalMail and DeliverOriginalMail
    /// send the same three values in the same order. This call reads back the item's
    /// TRoAcsMessageProperties.
    /// </summary>
    public virtual void PrepareMail(string StorageGUID, string TransactionID, int ActionIdx, out TRoAcsMessageProperties MessageProperties) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "PrepareMail");
        message.WriteUtf8String("StorageGUID", StorageGUID);
        message.WriteUtf8String("TransactionID", TransactionID);
        // ActionIdx is written as an int after the two strings, keeping the parameter order.
        message.WriteInt32("ActionIdx", ActionIdx);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        MessageProperties = ((TRoAcsMessageProperties)(message.Read("MessageProperties", typeof(TRoAcsMessageProperties), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends AttachmentIdx as a fourth int after the three values PrepareMail uses and reads a
    /// single string back. The string is read with ReadUtf8String under "AttachmentFilename" rather
    /// than through a typed Read.
    /// </summary>
    public virtual void ExtractAttachment(string StorageGUID, string TransactionID, int ActionIdx, int AttachmentIdx, out string AttachmentFilename) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ExtractAttachment");
        message.WriteUtf8String("StorageGUID", StorageGUID);
        message.WriteUtf8String("TransactionID", TransactionID);
        message.WriteInt32("ActionIdx", ActionIdx);
        message.WriteInt32("AttachmentIdx", AttachmentIdx);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // Only a file name comes back, not the attachment contents; DownloadFile is the call in
        // this class that reads file data.
        AttachmentFilename = message.ReadUtf8String("AttachmentFilename");
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends the same three identifying values as PrepareMail and reads one UTF-8 string back under
    /// "MailFilename".
    /// </summary>
    public virtual void ExtractOriginalMail(string StorageGUID, string TransactionID, int ActionIdx, out string MailFilename) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ExtractOriginalMail");
        message.WriteUtf8String("StorageGUID", StorageGUID);
        message.WriteUtf8String("TransactionID", TransactionID);
        message.WriteInt32("ActionIdx", ActionIdx);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        MailFilename = message.ReadUtf8String("MailFilename");
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends the same three identifying values plus a recipient address string, in that order, and
    /// reads no reply value. The address is sent exactly as given; nothing here checks its format.
    /// </summary>
    public virtual void DeliverOriginalMail(string StorageGUID, string TransactionID, int ActionIdx, string RecipientAddress) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeliverOriginalMail");
        message.WriteUtf8String("StorageGUID", StorageGUID);
        message.WriteUtf8String("TransactionID", TransactionID);
        message.WriteInt32("ActionIdx", ActionIdx);
        message.WriteUtf8String("RecipientAddress", RecipientAddress);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a message filename, a string array ACL and an int SourceID, then reads two UTF-8
    /// strings from the reply: TransactionID first, then MailDepotPolicyName. Both out parameters
    /// stay unassigned if the call throws.
    /// </summary>
    public virtual void ImportInternetMail(string MsgFilename, string[] ACL, int SourceID, out string TransactionID, out string MailDepotPolicyName) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ImportInternetMail");
        message.WriteUtf8String("MsgFilename", MsgFilename);
        // A string array goes through the general Write with StreamingFormat.Utf8String, so each
        // element is streamed as UTF-8 instead of in the default string format.
        message.Write("ACL", ACL, typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
        message.WriteInt32("SourceID", SourceID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // Each output is read by its own name; TransactionID is read before MailDepotPolicyName,
        // as they are declared.
        TransactionID = message.ReadUtf8String("TransactionID");
        MailDepotPolicyName = message.ReadUtf8String("MailDepotPolicyName");
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the saved queries as one TRoSavedQueries value in a single reply. StoreSavedQueries
    /// sends the same type back under the same "SavedQueries" name.
    /// </summary>
    public virtual void LoadSavedQueries(out TRoSavedQueries SavedQueries) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "LoadSavedQueries");
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        SavedQueries = ((TRoSavedQueries)(message.Read("SavedQueries", typeof(TRoSavedQueries), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a whole TRoSavedQueries value and reads nothing back, so the pair with
    /// LoadSavedQueries round-trips one value.
    /// </summary>
    public virtual void StoreSavedQueries(TRoSavedQueries SavedQueries) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "StoreSavedQueries");
        message.Write("SavedQueries", SavedQueries, typeof(TRoSavedQueries), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a category GUID, a string array of transaction IDs with each element streamed as
    /// UTF-8, and a Boolean Suggestion flag, in that order.
    /// </summary>
    public virtual void AssignTransactionsToCategory(string CategoryGUID, string[] TransactionIDs, bool Suggestion) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AssignTransactionsToCategory");
        message.WriteUtf8String("CategoryGUID", CategoryGUID);
        message.Write("TransactionIDs", TransactionIDs, typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
        // WriteBoolean carries the flag as a typed Boolean value rather than as text.
        message.WriteBoolean("Suggestion", Suggestion);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends the category GUID and the same UTF-8 transaction ID array as
    /// AssignTransactionsToCategory, but with no Suggestion flag. The operation string repeats the
    /// method name's spelling.
    /// </summary>
    public virtual void UnassignTransacionsFromCategory(string CategoryGUID, string[] TransactionIDs) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "UnassignTransacionsFromCategory");
        message.WriteUtf8String("CategoryGUID", CategoryGUID);
        message.Write("TransactionIDs", TransactionIDs, typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Creates a task from TRoAcsTaskProperties and reads back its TRoAcsTaskStatus. The later task
    /// calls take a TaskGuid string to say which task they mean.
    /// </summary>
    public virtual void AddTask(TRoAcsTaskProperties TaskProperties, out TRoAcsTaskStatus TaskStatus) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddTask");
        message.Write("TaskProperties", TaskProperties, typeof(TRoAcsTaskProperties), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        TaskStatus = ((TRoAcsTaskStatus)(message.Read("TaskStatus", typeof(TRoAcsTaskStatus), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Removes a task by the GUID string sent under "TaskGuid" and reads no reply value.
    /// </summary>
    public virtual void DeleteTask(string TaskGuid) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteTask");
        message.WriteUtf8String("TaskGuid", TaskGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the status of all tasks the server reports as one TRoAcsTaskStatus array; only the
    /// operation name is sent.
    /// </summary>
    public virtual void GetTaskList(out TRoAcsTaskStatus[] TaskStatusList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetTaskList");
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        TaskStatusList = ((TRoAcsTaskStatus[])(message.Read("TaskStatusList", typeof(TRoAcsTaskStatus[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads one TRoAcsTaskStatus by GUID, the single-item form of GetTaskList.
    /// </summary>
    public virtual void GetTaskStatus(string TaskGuid, out TRoAcsTaskStatus TaskStatus) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetTaskStatus");
        message.WriteUtf8String("TaskGuid", TaskGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        TaskStatus = ((TRoAcsTaskStatus)(message.Read("TaskStatus", typeof(TRoAcsTaskStatus), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends only the task GUID and reads no reply value. The task state a caller can read here
    /// comes from GetTaskStatus and GetTaskList.
    /// </summary>
    public virtual void RunTask(string TaskGuid) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RunTask");
        message.WriteUtf8String("TaskGuid", TaskGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Same shape as RunTask: the task GUID goes out and nothing is read back.
    /// </summary>
    public virtual void AbortTask(string TaskGuid) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AbortTask");
        message.WriteUtf8String("TaskGuid", TaskGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads a task's TRoAcsTaskProperties, the same type AddTask takes as input.
    /// </summary>
    public virtual void GetTaskProperties(string TaskGuid, out TRoAcsTaskProperties TaskProperties) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetTaskProperties");
        message.WriteUtf8String("TaskGuid", TaskGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        TaskProperties = ((TRoAcsTaskProperties)(message.Read("TaskProperties", typeof(TRoAcsTaskProperties), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Writes the GUID and then a full TRoAcsTaskProperties value under the same name
    /// GetTaskProperties reads; nothing comes back.
    /// </summary>
    public virtual void SetTaskProperties(string TaskGuid, TRoAcsTaskProperties TaskProperties) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetTaskProperties");
        message.WriteUtf8String("TaskGuid", TaskGuid);
        message.Write("TaskProperties", TaskProperties, typeof(TRoAcsTaskProperties), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a category GUID, a transaction ID array streamed as UTF-8 and a TRoCategoryIdState,
    /// and reads no reply value.
    /// </summary>
    public virtual void VoteSuggestion(string CategoryGUID, string[] TransactionIDs, TRoCategoryIdState VoteState) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "VoteSuggestion");
        message.WriteUtf8String("CategoryGUID", CategoryGUID);
        message.Write("TransactionIDs", TransactionIDs, typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
        // VoteState goes through the general Write with the default format and its declared type,
        // unlike the strings and ints, which have typed writers.
        message.Write("VoteState", VoteState, typeof(TRoCategoryIdState), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a category GUID and one transaction ID, both as UTF-8 strings, and reads the votes as
    /// a TRoControllerVote array under "VoteList".
    /// </summary>
    public virtual void GetControllerVoteList(string CategoryGUID, string TransactionID, out TRoControllerVote[] VoteList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetControllerVoteList");
        message.WriteUtf8String("CategoryGUID", CategoryGUID);
        message.WriteUtf8String("TransactionID", TransactionID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        VoteList = ((TRoControllerVote[])(message.Read("VoteList", typeof(TRoControllerVote[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Same inputs as GetControllerVoteList but reads a single TRoControllerVote under
    /// "ControllerVote" instead of an array.
    /// </summary>
    public virtual void GetControllerVote(string CategoryGUID, string TransactionID, out TRoControllerVote ControllerVote) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetControllerVote");
        message.WriteUtf8String("CategoryGUID", CategoryGUID);
        message.WriteUtf8String("TransactionID", TransactionID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        ControllerVote = ((TRoControllerVote)(message.Read("ControllerVote", typeof(TRoControllerVote), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Same inputs again, reading back a TRoCategoryIdState under "VoteState", the type and name
    /// VoteSuggestion sends.
    /// </summary>
    public virtual void GetVotingState(string CategoryGUID, string TransactionID, out TRoCategoryIdState VoteState) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetVotingState");
        message.WriteUtf8String("CategoryGUID", CategoryGUID);
        message.WriteUtf8String("TransactionID", TransactionID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        VoteState = ((TRoCategoryIdState)(message.Read("VoteState", typeof(TRoCategoryIdState), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the audit sessions as a TRoArchiveAuditSession array; only the operation name is sent.
    /// </summary>
    public virtual void GetAuditSessionList(out TRoArchiveAuditSession[] AuditSessionList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetAuditSessionList");
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        AuditSessionList = ((TRoArchiveAuditSession[])(message.Read("AuditSessionList", typeof(TRoArchiveAuditSession[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// AuditSession is a ref parameter, handled like AddCategoryPolicy: the caller's value is sent,
    /// then the variable is overwritten with the session the server returns under the same name. On
    /// a throw the caller keeps the original value.
    /// </summary>
    public virtual void AddAuditSession(ref TRoArchiveAuditSession AuditSession) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddAuditSession");
        message.Write("AuditSession", AuditSession, typeof(TRoArchiveAuditSession), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // The reply is read under "AuditSession", the same name as the input, and replaces the ref
        // argument.
        AuditSession = ((TRoArchiveAuditSession)(message.Read("AuditSession", typeof(TRoArchiveAuditSession), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends the whole TRoArchiveAuditSession with no separate GUID and reads nothing back.
    /// </summary>
    public virtual void UpdateAuditSession(TRoArchiveAuditSession AuditSession) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "UpdateAuditSession");
        message.Write("AuditSession", AuditSession, typeof(TRoArchiveAuditSession), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Deletes a session by the GUID string sent under "SessionGuid"; StartAuditSession spells its
    /// name "SessionGUID", and each string must stay as written.
    /// </summary>
    public virtual void DeleteAuditSession(string SessionGuid) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteAuditSession");
        message.WriteUtf8String("SessionGuid", SessionGuid);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends the session GUID under "SessionGUID" and reads no reply value.
    /// </summary>
    public virtual void StartAuditSession(string SessionGUID) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "StartAuditSession");
        message.WriteUtf8String("SessionGUID", SessionGUID);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Takes no session GUID, unlike StartAuditSession, so the request carries only the operation
    /// name.
    /// </summary>
    public virtual void EndAuditSession() {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "EndAuditSession");
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// No arguments and no reply value; the request carries only the operation name, and success
    /// shows only as Dispatch returning.
    /// </summary>
    public virtual void ReloadArchiveSpooler() {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ReloadArchiveSpooler");
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// The operation string keeps the method's spelling, while the reply is read under the
    /// differently spelled "ArchiveQueueList". Both strings must stay exactly as written.
    /// </summary>
    public virtual void GetArchivQeueueList(out TRoArchiveQueueItem[] ArchiveQueueList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetArchivQeueueList");
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        ArchiveQueueList = ((TRoArchiveQueueItem[])(message.Read("ArchiveQueueList", typeof(TRoArchiveQueueItem[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Identifies a queue item by a filename string rather than by a GUID, and reads no reply
    /// value.
    /// </summary>
    public virtual void RemoveArchiveQueueItem(string Filename) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RemoveArchiveQueueItem");
        message.WriteUtf8String("Filename", Filename);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends the path as given; no trimming, separator conversion or check happens here, so the
    /// accepted format is whatever the server takes.
    /// </summary>
    public virtual void CreateDirectory(string Directory) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "CreateDirectory");
        message.WriteUtf8String("Directory", Directory);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a directory and a Mask string, both UTF-8, and reads the matching entries as a
    /// TRoFileInfo array. Both strings pass through unchanged, so wildcard syntax in Mask is
    /// interpreted by the server.
    /// </summary>
    public virtual void ListDirectory(string Directory, string Mask, out TRoFileInfo[] FileInfoList) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ListDirectory");
        message.WriteUtf8String("Directory", Directory);
        message.WriteUtf8String("Mask", Mask);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        FileInfoList = ((TRoFileInfo[])(message.Read("FileInfoList", typeof(TRoFileInfo[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// FileName is a ref parameter: the caller's name is sent, and after dispatch the variable is
    /// replaced with the name the server returns, so a later call made with the same variable sends
    /// the server's name. FileSize and Sequence are 64-bit values, and ChunkData carries the bytes
    /// as a RemObjects Binary.
    /// </summary>
    public virtual void UploadFile(ref string FileName, long FileSize, long Sequence, RemObjects.SDK.Types.Binary ChunkData) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "UploadFile");
        message.WriteUtf8String("FileName", FileName);
        // WriteInt64 lets sizes pass 2,147,483,647 bytes, the int maximum: a 5,000,000,000-byte
        // file fits in a long but not in an int.
        message.WriteInt64("FileSize", FileSize);
        message.WriteInt64("Sequence", Sequence);
        // The chunk is streamed in the default format for Binary; this method does not compare its
        // length with FileSize or Sequence.
        message.Write("ChunkData", ChunkData, typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // Read with ReadUtf8String under "FileName", the same name used for the input, and written
        // into the ref argument.
        FileName = message.ReadUtf8String("FileName");
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a file name plus ChunkSize and Sequence as 64-bit values, then reads two outputs:
    /// FileSize as Int64 and the data as a Binary under the name "NewParam4". Both out parameters
    /// stay unassigned if the call throws.
    /// </summary>
    public virtual void DownloadFile(string FileName, long ChunkSize, long Sequence, out long FileSize, out RemObjects.SDK.Types.Binary NewParam4) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DownloadFile");
        message.WriteUtf8String("FileName", FileName);
        message.WriteInt64("ChunkSize", ChunkSize);
        message.WriteInt64("Sequence", Sequence);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // FileSize is read before the data, with ReadInt64, so sizes past the int range come back
        // intact.
        FileSize = message.ReadInt64("FileSize");
        // The data is read under the literal name "NewParam4", the same as the out parameter; the
        // string must stay as written.
        NewParam4 = ((RemObjects.SDK.Types.Binary)(message.Read("NewParam4", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Deletes a file by the name string sent under "FileName" and reads no reply value.
    /// </summary>
    public virtual void DeleteFile(string FileName) {
      RemObjects.SDK.IMessage message;
      message = this.__GetMessage();
      base.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace", 
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.com/", 
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteFile");
        message.WriteUtf8String("FileName", FileName);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        base.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
  }
}
