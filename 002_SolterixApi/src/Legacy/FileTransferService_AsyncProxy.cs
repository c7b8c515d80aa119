/*
 * Asynchronous client calls to the remote FileTransferService, sending requests named
 * CreateDirectory, ListDirectory, UploadFile, DownloadFile and DeleteFile. Each Begin method
 * builds a request with library, interface and method names, writes its inputs, finalizes the
 * message and returns the IAsyncResult from AsyncDispatch. The matching End method reads named
 * outputs from the message held by that IClientAsyncResult and then clears it. Besides the
 * message-and-channel and remote-service constructors, two more take the service address as a Uri
 * or as a string.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  public class FileTransferService_AsyncProxy : RemObjects.SDK.AsyncProxy, IFileTransferService_Async, RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    
    public FileTransferService_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    public FileTransferService_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public FileTransferService_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    public FileTransferService_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// The Uri and string constructors only forward the address to AsyncProxy.
    /// </summary>
    public FileTransferService_AsyncProxy(System.Uri aUri) : 
            base(aUri) {
    }
    
    public FileTransferService_AsyncProxy(string aUrl) : 
            base(aUrl) {
    }
    
    /// <summary>
    /// Default interface name; requests use __GetActiveInterfaceName instead.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "FileTransferService";
    }
    
    public virtual System.IAsyncResult BeginCreateDirectory(string Directory, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      // "SolterixACS" is the library name written into every request of this proxy. It differs
      // from the one the appliance manager proxies use, so keep each string with its own service.
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "CreateDirectory");
      __Message.WriteUtf8String("Directory", Directory);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Nothing is read; ending the call only clears the message.
    /// </summary>
    public virtual void EndCreateDirectory(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Directory and Mask are written in that order as UTF-8 strings.
    /// </summary>
    public virtual System.IAsyncResult BeginListDirectory(string Directory, string Mask, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "ListDirectory");
      __Message.WriteUtf8String("Directory", Directory);
      __Message.WriteUtf8String("Mask", Mask);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// The array comes back under the name "FileInfoList"; each element is a TRoFileInfo read
    /// through its ReadComplex.
    /// </summary>
    public virtual void EndListDirectory(System.IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      FileInfoList = ((TRoFileInfo[])(__Message.Read("FileInfoList", typeof(TRoFileInfo[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// FileName is ref here, but this method only reads it and never assigns it, so the caller's
    /// variable is unchanged when Begin returns. The name coming back is delivered by
    /// EndUploadFile's ref parameter. FileSize and Sequence go out as 64-bit integers, and the data
    /// goes out as a Binary under the name "CunkData".
    /// </summary>
    public virtual System.IAsyncResult BeginUploadFile(ref string FileName, long FileSize, long Sequence, RemObjects.SDK.Types.Binary CunkData, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "UploadFile");
      __Message.WriteUtf8String("FileName", FileName);
      __Message.WriteInt64("FileSize", FileSize);
      __Message.WriteInt64("Sequence", Sequence);
      __Message.Write("CunkData", CunkData, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Overwrites the caller's FileName with the UTF-8 string read from the response before
    /// clearing the message.
    /// </summary>
    public virtual void EndUploadFile(System.IAsyncResult __AsyncResult, ref string FileName) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      FileName = __Message.ReadUtf8String("FileName");
      __Message.Clear();
    }
    
    /// <summary>
    /// Sends the file name, then ChunkSize and Sequence as 64-bit integers; all results arrive only
    /// through EndDownloadFile.
    /// </summary>
    public virtual System.IAsyncResult BeginDownloadFile(string FileName, long ChunkSize, long Sequence, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DownloadFile");
      __Message.WriteUtf8String("FileName", FileName);
      __Message.WriteInt64("ChunkSize", ChunkSize);
      __Message.WriteInt64("Sequence", Sequence);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Two outputs are read by name, FileSize as Int64 and ChunkData as Binary. Both reads happen
    /// before Clear, after which the message no longer holds them.
    /// </summary>
    public virtual void EndDownloadFile(System.IAsyncResult __AsyncResult, out long FileSize, out RemObjects.SDK.Types.Binary ChunkData) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      FileSize = __Message.ReadInt64("FileSize");
      ChunkData = ((RemObjects.SDK.Types.Binary)(__Message.Read("ChunkData", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// The only input is the file name; no output is read.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteFile(string FileName, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteFile");
      __Message.WriteUtf8String("FileName", FileName);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual void EndDeleteFile(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
  }
}
