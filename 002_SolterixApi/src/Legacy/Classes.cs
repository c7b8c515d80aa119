/*
 * Client-side RemObjects SDK proxies and factories for the remote interfaces FileTransfer,
 * ComplianceLog, StorageMgr and Logon, plus a factory for IMailDepot2. Each synchronous proxy
 * method follows the same steps. It takes a message from __GetMessage and sets the
 * target-namespace and WSDL attributes on the channel. It then initializes a request for service
 * "Solterix" with the active interface name and the method name, writes the arguments by name,
 * finalizes the message and dispatches it. Outputs are read back by name from the same message,
 * and the attributes are removed in a finally block. The async proxies split this in two: a Begin
 * method sends through AsyncDispatch and returns an IAsyncResult, and the matching End method
 * reads the reply from that result's Message. The Co classes only construct a proxy and hand it
 * back as its interface type.
 */
using RemObjects.SDK;
namespace Solterix.Api.Legacy {
  /// <summary>
  /// Factory for IMailDepot2; every overload passes its argument unchanged to the matching
  /// MailDepot2_Proxy constructor and exposes the result only through the interface.
  /// </summary>
  public class CoMailDepot2 {
    /// <summary>
    /// Uses a caller-supplied message and channel, so the caller controls the wire format and
    /// transport.
    /// </summary>
    public static IMailDepot2 Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new MailDepot2_Proxy(aMessage, aClientChannel);
    }
    /// <summary>
    /// Binds the proxy to an existing IRemoteService, which supplies the message and channel.
    /// </summary>
    public static IMailDepot2 Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new MailDepot2_Proxy(aRemoteService);
    }
    /// <summary>
    /// Builds the proxy from a URI; the base proxy class decides how the message and channel are
    /// set up from it.
    /// </summary>
    public static IMailDepot2 Create(System.Uri aUri) {
      return new MailDepot2_Proxy(aUri);
    }
    /// <summary>
    /// Same as the Uri overload, but takes the address as a plain string.
    /// </summary>
    public static IMailDepot2 Create(string aUrl)
    {
      return new MailDepot2_Proxy(aUrl);
    }
  }

  /// <summary>
  /// Synchronous proxy for the FileTransfer interface. Each method blocks on Dispatch and returns
  /// its outputs through out or ref parameters instead of a return value.
  /// </summary>
  public class FileTransfer_Proxy : RemObjects.SDK.Proxy, IFileTransfer, RemObjects.SDK.IROService {
    public FileTransfer_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    /// <summary>
    /// The override name is passed to the base class. Requests use __GetActiveInterfaceName, not
    /// the fixed name from __GetInterfaceName, so this constructor can redirect calls to a
    /// differently named interface on the server.
    /// </summary>
    public FileTransfer_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    public FileTransfer_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    public FileTransfer_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    public FileTransfer_Proxy(System.Uri aUri) : 
        base(aUri) {
    }
    public FileTransfer_Proxy(string aUrl) : 
        base(aUrl) {
    }
    /// <summary>
    /// Default interface name used when no override name was given to a constructor.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "FileTransfer";
    }
    /// <summary>
    /// Sends a one-way CreateDirectory request with the directory path; nothing is read back, but
    /// Dispatch still waits for the call to finish.
    /// </summary>
    public virtual void CreateDirectory(string Directory) {
      IMessage __local_message = __GetMessage();
      // Attributes are set on the proxy's __Message for this channel before the request is built,
      // and are cleared again in the finally block even if dispatch throws.
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        // Sets the header fields the server uses to route the call: service "Solterix", the active
        // interface name and the remote method name.
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "CreateDirectory");
        __local_message.WriteUtf8String("Directory", Directory);
        // The message must be finalized after the last write and before dispatch; writing after
        // this point would not be part of the request.
        __local_message.FinalizeMessage();
        // Sends the request over the channel; once this returns, __local_message holds the
        // server's reply.
        __ClientChannel.Dispatch(__local_message);
        // Clear runs only on success; if Dispatch or a read throws, the exception leaves the
        // message uncleared and only the attribute cleanup in finally runs.
        __local_message.Clear();
      }
      finally {
        // Removes the namespace and WSDL attributes so they do not remain on the channel for
        // unrelated calls.
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Sends Directory and Mask and reads the matching entries back into FileInfoList as a
    /// TRoFileInfo array.
    /// </summary>
    public virtual void ListDirectory(string Directory, string Mask, out TRoFileInfo[] FileInfoList) {
      IMessage __local_message = __GetMessage();
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ListDirectory");
        __local_message.WriteUtf8String("Directory", Directory);
        __local_message.WriteUtf8String("Mask", Mask);
        __local_message.FinalizeMessage();
        __ClientChannel.Dispatch(__local_message);
        // The reply is read by the name "FileInfoList" and cast to TRoFileInfo[]; if the server's
        // reply type differs, this cast throws.
        FileInfoList = ((TRoFileInfo[])(__local_message.Read("FileInfoList", typeof(TRoFileInfo[]), StreamingFormat.Default)));
        __local_message.Clear();
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Same request and reply shape as ListDirectory; only the remote method name
    /// "GetDirectoryList" differs, so the server decides what each one returns.
    /// </summary>
    public virtual void GetDirectoryList(string Directory, string Mask, out TRoFileInfo[] FileInfoList) {
      IMessage __local_message = __GetMessage();
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetDirectoryList");
        __local_message.WriteUtf8String("Directory", Directory);
        __local_message.WriteUtf8String("Mask", Mask);
        __local_message.FinalizeMessage();
        __ClientChannel.Dispatch(__local_message);
        FileInfoList = ((TRoFileInfo[])(__local_message.Read("FileInfoList", typeof(TRoFileInfo[]), StreamingFormat.Default)));
        __local_message.Clear();
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Same shape again, with remote method "GetFileList"; it sends Directory and Mask and reads
    /// FileInfoList.
    /// </summary>
    public virtual void GetFileList(string Directory, string Mask, out TRoFileInfo[] FileInfoList) {
      IMessage __local_message = __GetMessage();
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetFileList");
        __local_message.WriteUtf8String("Directory", Directory);
        __local_message.WriteUtf8String("Mask", Mask);
        __local_message.FinalizeMessage();
        __ClientChannel.Dispatch(__local_message);
        FileInfoList = ((TRoFileInfo[])(__local_message.Read("FileInfoList", typeof(TRoFileInfo[]), StreamingFormat.Default)));
        __local_message.Clear();
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Sends one chunk of a file along with the total FileSize and a Sequence value. FileName is
    /// ref because the reply carries a FileName that replaces the caller's value.
    /// </summary>
    public virtual void UploadFile(ref string FileName, long FileSize, long Sequence, RemObjects.SDK.Types.Binary ChunkData) {
      IMessage __local_message = __GetMessage();
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "UploadFile");
        // The order of the writes follows the parameter list: FileName, FileSize, Sequence, then
        // ChunkData.
        __local_message.WriteUtf8String("FileName", FileName);
        __local_message.WriteInt64("FileSize", FileSize);
        __local_message.WriteInt64("Sequence", Sequence);
        // Binary has no typed writer, so it goes through the general Write with an explicit type
        // and StreamingFormat.Default.
        __local_message.Write("ChunkData", ChunkData, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
        __local_message.FinalizeMessage();
        __ClientChannel.Dispatch(__local_message);
        // Overwrites the caller's FileName with the name returned by the server. This lets the
        // caller pass the returned name on later chunk calls.
        FileName = __local_message.ReadUtf8String("FileName");
        __local_message.Clear();
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Requests one chunk of FileName at the given ChunkSize and Sequence. The reply carries both
    /// the file's FileSize and the chunk bytes in ChunkData.
    /// </summary>
    public virtual void DownloadFile(string FileName, long ChunkSize, long Sequence, out long FileSize, out RemObjects.SDK.Types.Binary ChunkData) {
      IMessage __local_message = __GetMessage();
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DownloadFile");
        __local_message.WriteUtf8String("FileName", FileName);
        __local_message.WriteInt64("ChunkSize", ChunkSize);
        __local_message.WriteInt64("Sequence", Sequence);
        __local_message.FinalizeMessage();
        __ClientChannel.Dispatch(__local_message);
        // FileSize is read before ChunkData; both come from the same reply message.
        FileSize = __local_message.ReadInt64("FileSize");
        ChunkData = ((RemObjects.SDK.Types.Binary)(__local_message.Read("ChunkData", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
        __local_message.Clear();
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Sends a DeleteFile request naming one file; there are no outputs, and a server-side failure
    /// surfaces only as an exception from Dispatch.
    /// </summary>
    public virtual void DeleteFile(string FileName) {
      IMessage __local_message = __GetMessage();
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteFile");
        __local_message.WriteUtf8String("FileName", FileName);
        __local_message.FinalizeMessage();
        __ClientChannel.Dispatch(__local_message);
        __local_message.Clear();
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
  }
  /// <summary>
  /// Factory for IFileTransfer. Each overload maps one-to-one onto a FileTransfer_Proxy
  /// constructor; the override-name constructors are reachable only by creating the proxy directly.
  /// </summary>
  public class CoFileTransfer {
    public static IFileTransfer Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new FileTransfer_Proxy(aMessage, aClientChannel);
    }
    public static IFileTransfer Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new FileTransfer_Proxy(aRemoteService);
    }
    public static IFileTransfer Create(System.Uri aUri) {
      return new FileTransfer_Proxy(aUri);
    }
    public static IFileTransfer Create(string aUrl)
    {
      return new FileTransfer_Proxy(aUrl);
    }
  }

  /// <summary>
  /// Synchronous proxy for the ComplianceLog interface, built on the same message steps as
  /// FileTransfer_Proxy.
  /// </summary>
  public class ComplianceLog_Proxy : RemObjects.SDK.Proxy, IComplianceLog, RemObjects.SDK.IROService {
    public ComplianceLog_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    /// <summary>
    /// As in the other proxies, the override name replaces the interface name that
    /// __GetActiveInterfaceName puts in each request.
    /// </summary>
    public ComplianceLog_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    public ComplianceLog_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    public ComplianceLog_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    public ComplianceLog_Proxy(System.Uri aUri) : 
        base(aUri) {
    }
    public ComplianceLog_Proxy(string aUrl) : 
        base(aUrl) {
    }
    /// <summary>
    /// Default interface name sent in request headers when no override was given.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "ComplianceLog";
    }
    /// <summary>
    /// Sends a TransactionID and reads the entries for it into LogList as a TRoCLogLog array.
    /// </summary>
    public virtual void QueryTransactionLog(string TransactionID, out TRoCLogLog[] LogList) {
      IMessage __local_message = __GetMessage();
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryTransactionLog");
        __local_message.WriteUtf8String("TransactionID", TransactionID);
        __local_message.FinalizeMessage();
        __ClientChannel.Dispatch(__local_message);
        // The reply field is read by the name "LogList" and cast to TRoCLogLog[].
        LogList = ((TRoCLogLog[])(__local_message.Read("LogList", typeof(TRoCLogLog[]), StreamingFormat.Default)));
        __local_message.Clear();
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Sends a Reason string to the server's SetModificationReason; nothing is read back.
    /// </summary>
    public virtual void SetModificationReason(string Reason) {
      IMessage __local_message = __GetMessage();
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetModificationReason");
        __local_message.WriteUtf8String("Reason", Reason);
        __local_message.FinalizeMessage();
        __ClientChannel.Dispatch(__local_message);
        __local_message.Clear();
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Writes no parameters at all: the request holds only the routing header set by
    /// InitializeRequestMessage.
    /// </summary>
    public virtual void ClearModificationReason() {
      IMessage __local_message = __GetMessage();
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ClearModificationReason");
        __local_message.FinalizeMessage();
        __ClientChannel.Dispatch(__local_message);
        __local_message.Clear();
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
  }
  /// <summary>
  /// Factory for IComplianceLog; each overload wraps the matching ComplianceLog_Proxy constructor.
  /// </summary>
  public class CoComplianceLog {
    public static IComplianceLog Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new ComplianceLog_Proxy(aMessage, aClientChannel);
    }
    public static IComplianceLog Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new ComplianceLog_Proxy(aRemoteService);
    }
    public static IComplianceLog Create(System.Uri aUri) {
      return new ComplianceLog_Proxy(aUri);
    }
    public static IComplianceLog Create(string aUrl)
    {
      return new ComplianceLog_Proxy(aUrl);
    }
  }

  /// <summary>
  /// Asynchronous proxy for the StorageMgr interface. Each operation is a Begin/End pair: Begin
  /// builds and sends the request, and End must be called with the IAsyncResult that Begin returned
  /// to read that call's reply.
  /// </summary>
  public class StorageMgr_AsyncProxy : RemObjects.SDK.AsyncProxy, IStorageMgr_Async, RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    public StorageMgr_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    public StorageMgr_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    public StorageMgr_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    public StorageMgr_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    public StorageMgr_AsyncProxy(System.Uri aUri) : 
        base(aUri) {
    }
    public StorageMgr_AsyncProxy(string aUrl) : 
        base(aUrl) {
    }
    protected override string __GetInterfaceName() {
      return "StorageMgr";
    }
    /// <summary>
    /// Begins GetUsbDeviceList with no parameters; the callback and user data go straight to
    /// AsyncDispatch.
    /// </summary>
    public virtual System.IAsyncResult BeginGetUsbDeviceList(System.AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        // Unlike the synchronous proxies, the message is fetched inside the try, after the
        // attributes are set.
        IMessage __local_message = __GetMessage();
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetUsbDeviceList");
        __local_message.FinalizeMessage();
        // Returns as soon as the request is handed to the channel. The finally block then clears
        // the attributes before any reply has arrived.
        return __ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        // Attributes are cleared whether AsyncDispatch returns or throws; on a throw, no
        // IAsyncResult reaches the caller.
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Completes GetUsbDeviceList by reading the "Result" field of the reply as a TRoUsbDevice
    /// array.
    /// </summary>
    public virtual TRoUsbDevice[] EndGetUsbDeviceList(System.IAsyncResult __AsyncResult) {
      // The IAsyncResult must be the IClientAsyncResult produced by AsyncDispatch; any other
      // implementation makes this cast throw InvalidCastException.
      IMessage __local_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The reply is read from the message carried by the async result, not from the proxy's own
      // message.
      TRoUsbDevice[] __local_result = ((TRoUsbDevice[])(__local_message.Read("Result", typeof(TRoUsbDevice[]), StreamingFormat.Default)));
      __local_message.Clear();
      return __local_result;
    }
    /// <summary>
    /// Begins FormatUsbDevice for the device identified by Serial.
    /// </summary>
    public virtual System.IAsyncResult BeginFormatUsbDevice(string Serial, System.AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = __GetMessage();
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "FormatUsbDevice");
        __local_message.WriteUtf8String("Serial", Serial);
        __local_message.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Returns the integer "Result" of FormatUsbDevice; this proxy does not interpret its meaning.
    /// </summary>
    public virtual int EndFormatUsbDevice(System.IAsyncResult __AsyncResult) {
      IMessage __local_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      int __local_result = __local_message.ReadInt32("Result");
      __local_message.Clear();
      return __local_result;
    }
    /// <summary>
    /// Begins GetStorageDeviceList; no parameters are written.
    /// </summary>
    public virtual System.IAsyncResult BeginGetStorageDeviceList(System.AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = __GetMessage();
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetStorageDeviceList");
        __local_message.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads "Result" as a TRoStorageDevice array.
    /// </summary>
    public virtual TRoStorageDevice[] EndGetStorageDeviceList(System.IAsyncResult __AsyncResult) {
      IMessage __local_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      TRoStorageDevice[] __local_result = ((TRoStorageDevice[])(__local_message.Read("Result", typeof(TRoStorageDevice[]), StreamingFormat.Default)));
      __local_message.Clear();
      return __local_result;
    }
    /// <summary>
    /// Begins AddUsbStorageDevice, writing Name, Serial and VolumeID in that order.
    /// </summary>
    public virtual System.IAsyncResult BeginAddUsbStorageDevice(string Name, string Serial, string VolumeID, System.AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = __GetMessage();
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AddUsbStorageDevice");
        __local_message.WriteUtf8String("Name", Name);
        __local_message.WriteUtf8String("Serial", Serial);
        __local_message.WriteUtf8String("VolumeID", VolumeID);
        __local_message.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads a single TRoStorageDevice, not an array, as the result of the add.
    /// </summary>
    public virtual TRoStorageDevice EndAddUsbStorageDevice(System.IAsyncResult __AsyncResult) {
      IMessage __local_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      TRoStorageDevice __local_result = ((TRoStorageDevice)(__local_message.Read("Result", typeof(TRoStorageDevice), StreamingFormat.Default)));
      __local_message.Clear();
      return __local_result;
    }
    /// <summary>
    /// Begins RemoveStorageDevice for the device with the given GUID string.
    /// </summary>
    public virtual System.IAsyncResult BeginRemoveStorageDevice(string GUID, System.AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = __GetMessage();
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "RemoveStorageDevice");
        __local_message.WriteUtf8String("GUID", GUID);
        __local_message.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Returns the integer "Result" of the removal as sent by the server.
    /// </summary>
    public virtual int EndRemoveStorageDevice(System.IAsyncResult __AsyncResult) {
      IMessage __local_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      int __local_result = __local_message.ReadInt32("Result");
      __local_message.Clear();
      return __local_result;
    }
    /// <summary>
    /// Begins GetStorageDeviceState for one device, identified by its GUID.
    /// </summary>
    public virtual System.IAsyncResult BeginGetStorageDeviceState(string GUID, System.AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = __GetMessage();
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetStorageDeviceState");
        __local_message.WriteUtf8String("GUID", GUID);
        __local_message.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Returns the integer "Result" and also sets State from the reply's "State" string; both come
    /// from the same message.
    /// </summary>
    public virtual int EndGetStorageDeviceState(System.IAsyncResult __AsyncResult, out string State) {
      IMessage __local_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      int __local_result = __local_message.ReadInt32("Result");
      State = __local_message.ReadUtf8String("State");
      __local_message.Clear();
      return __local_result;
    }
    /// <summary>
    /// Begins SetStorageDeviceState, writing the GUID and then the Enable flag.
    /// </summary>
    public virtual System.IAsyncResult BeginSetStorageDeviceState(string GUID, bool Enable, System.AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = __GetMessage();
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetStorageDeviceState");
        __local_message.WriteUtf8String("GUID", GUID);
        // Enable is written as a Boolean field, so the server receives true or false rather than a
        // number.
        __local_message.WriteBoolean("Enable", Enable);
        __local_message.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Returns the integer "Result" of the state change.
    /// </summary>
    public virtual int EndSetStorageDeviceState(System.IAsyncResult __AsyncResult) {
      IMessage __local_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      int __local_result = __local_message.ReadInt32("Result");
      __local_message.Clear();
      return __local_result;
    }
  }
  /// <summary>
  /// Asynchronous proxy for the Logon interface, using the same Begin/End pattern as
  /// StorageMgr_AsyncProxy.
  /// </summary>
  public class Logon_AsyncProxy : RemObjects.SDK.AsyncProxy, ILogon_Async, RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    public Logon_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    public Logon_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    public Logon_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    public Logon_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    public Logon_AsyncProxy(System.Uri aUri) : 
        base(aUri) {
    }
    public Logon_AsyncProxy(string aUrl) : 
        base(aUrl) {
    }
    /// <summary>
    /// Default interface name for Logon requests when no override name is given.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "Logon";
    }
    /// <summary>
    /// Begins GetRealmNames; the request has no parameters.
    /// </summary>
    public virtual System.IAsyncResult BeginGetRealmNames(System.AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = __GetMessage();
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetRealmNames");
        __local_message.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Unlike the other End methods, this one returns void and hands the realm names back through
    /// an out parameter.
    /// </summary>
    public virtual void EndGetRealmNames(System.IAsyncResult __AsyncResult, out string[] RealmNames) {
      IMessage __local_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The string array is read with StreamingFormat.Utf8String rather than Default, so each
      // element is decoded as a UTF-8 string.
      RealmNames = ((string[])(__local_message.Read("RealmNames", typeof(string[]), StreamingFormat.Utf8String)));
      __local_message.Clear();
    }
    /// <summary>
    /// Begins Authenticate, writing Username, Password and Realm as UTF-8 strings in that order.
    /// </summary>
    public virtual System.IAsyncResult BeginAuthenticate(string Username, string Password, string Realm, System.AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = __GetMessage();
        __local_message.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "Authenticate");
        __local_message.WriteUtf8String("Username", Username);
        __local_message.WriteUtf8String("Password", Password);
        __local_message.WriteUtf8String("Realm", Realm);
        __local_message.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Returns the Boolean "Result" of the logon and fills SessionID and UserID from the same
    /// reply.
    /// </summary>
    public virtual bool EndAuthenticate(System.IAsyncResult __AsyncResult, out string SessionID, out long UserID) {
      IMessage __local_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The three reply fields are read by name in this order: Result, SessionID, UserID.
      bool __local_result = __local_message.ReadBoolean("Result");
      SessionID = __local_message.ReadUtf8String("SessionID");
      UserID = __local_message.ReadInt64("UserID");
      __local_message.Clear();
      return __local_result;
    }
  }
}
