/*
 * Gives asynchronous client calls to the remote FileTransfer interface through the RemObjects SDK
 * AsyncProxy base: creating and listing directories, listing files, chunked upload and download,
 * and deleting a file. Every Begin method follows one sequence. It sets the target namespace and
 * WSDL attributes on the proxy's message, builds a request naming the fixed service, the active
 * interface and the operation, writes the inputs by name, finalizes, dispatches through the client
 * channel's AsyncDispatch, and clears the attributes in a finally block. Every End method reads
 * the reply from the message on the IAsyncResult, copies the named outputs into its out or ref
 * parameters and then clears that message.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;

#pragma warning disable 1591

namespace Solterix.Api.Legacy {
  public class FileTransfer_AsyncProxy : AsyncProxy, IFileTransfer_Async {
    
    /// <summary>
    /// The constructors only forward to the base class, which supplies the __Message and
    /// __ClientChannel used by every call below.
    /// </summary>
    public FileTransfer_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }
    
    public FileTransfer_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public FileTransfer_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
    }
    
    public FileTransfer_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }
    
    public FileTransfer_AsyncProxy(System.Uri aUri) : base(aUri) {
    }
    
    public FileTransfer_AsyncProxy(string aUrl) : base(aUrl) {
    }
    
    /// <summary>
    /// This is the default interface name; requests ask __GetActiveInterfaceName instead of calling
    /// this method directly.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "FileTransfer";
    }
    
    public virtual System.IAsyncResult BeginCreateDirectory(string Directory, System.AsyncCallback __Callback, object __UserData) {
      // Clearing happens in finally so the attributes are removed from the shared message even
      // when InitializeRequestMessage, a write or AsyncDispatch throws.
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "CreateDirectory");
        __msg.WriteUtf8String("Directory", Directory);
        __msg.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// CreateDirectory returns no values, so End only clears the reply message.
    /// </summary>
    public virtual void EndCreateDirectory(System.IAsyncResult __AsyncResult) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      __msg.Clear();
    }
    
    /// <summary>
    /// ListDirectory, GetDirectoryList and GetFileList each send the same two strings, Directory
    /// then Mask, and read the same FileInfoList array back; only the operation name written at
    /// InitializeRequestMessage differs between them.
    /// </summary>
    public virtual System.IAsyncResult BeginListDirectory(string Directory, string Mask, System.AsyncCallback __Callback, object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ListDirectory");
        __msg.WriteUtf8String("Directory", Directory);
        __msg.WriteUtf8String("Mask", Mask);
        __msg.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void EndListDirectory(System.IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The reply field must be named FileInfoList and hold a TRoFileInfo array; the cast throws
      // if Read returns an object of another type.
      FileInfoList = ((TRoFileInfo[])(__msg.Read("FileInfoList", typeof(TRoFileInfo[]), StreamingFormat.Default)));
      __msg.Clear();
    }

    public virtual System.IAsyncResult BeginGetDirectoryList(string Directory, string Mask, System.AsyncCallback __Callback, object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetDirectoryList");
        __msg.WriteUtf8String("Directory", Directory);
        __msg.WriteUtf8String("Mask", Mask);
        __msg.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void EndGetDirectoryList(System.IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      FileInfoList = ((TRoFileInfo[])(__msg.Read("FileInfoList", typeof(TRoFileInfo[]), StreamingFormat.Default)));
      __msg.Clear();
    }
    
    public virtual System.IAsyncResult BeginGetFileList(string Directory, string Mask, System.AsyncCallback __Callback, object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetFileList");
        __msg.WriteUtf8String("Directory", Directory);
        __msg.WriteUtf8String("Mask", Mask);
        __msg.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void EndGetFileList(System.IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      FileInfoList = ((TRoFileInfo[])(__msg.Read("FileInfoList", typeof(TRoFileInfo[]), StreamingFormat.Default)));
      __msg.Clear();
    }
    
    /// <summary>
    /// FileName is passed by ref, but Begin only reads it; the caller's variable is overwritten
    /// later, when EndUploadFile reads the FileName field of the reply. FileSize and Sequence go
    /// out as 64-bit integers and ChunkData as a Binary, in that order after the name.
    /// </summary>
    public virtual System.IAsyncResult BeginUploadFile(ref string FileName, long FileSize, long Sequence, RemObjects.SDK.Types.Binary ChunkData, System.AsyncCallback __Callback, object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "UploadFile");
        __msg.WriteUtf8String("FileName", FileName);
        __msg.WriteInt64("FileSize", FileSize);
        __msg.WriteInt64("Sequence", Sequence);
        // ChunkData goes through the general Write call with an explicit Binary type, unlike the
        // string and integer fields that have their own typed writers.
        __msg.Write("ChunkData", ((object)(ChunkData)), typeof(Binary), StreamingFormat.Default);
        __msg.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Replaces the caller's FileName with the string from the reply, so after End the variable
    /// holds the reply's name, which may differ from the one given to Begin.
    /// </summary>
    public virtual void EndUploadFile(System.IAsyncResult __AsyncResult, ref string FileName) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      FileName = __msg.ReadUtf8String("FileName");
      __msg.Clear();
    }
    
    /// <summary>
    /// A download asks for one chunk: the file name, the requested ChunkSize and a Sequence number
    /// are sent, and FileSize and the chunk bytes come back through EndDownloadFile.
    /// </summary>
    public virtual System.IAsyncResult BeginDownloadFile(string FileName, long ChunkSize, long Sequence, System.AsyncCallback __Callback, object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DownloadFile");
        __msg.WriteUtf8String("FileName", FileName);
        __msg.WriteInt64("ChunkSize", ChunkSize);
        __msg.WriteInt64("Sequence", Sequence);
        __msg.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void EndDownloadFile(System.IAsyncResult __AsyncResult, out long FileSize, out RemObjects.SDK.Types.Binary ChunkData) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Both values are read by name from the reply before Clear empties it.
      FileSize = __msg.ReadInt64("FileSize");
      ChunkData = ((RemObjects.SDK.Types.Binary)(__msg.Read("ChunkData", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      __msg.Clear();
    }
    
    /// <summary>
    /// DeleteFile sends only the file name and, like CreateDirectory, has no reply values to read.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteFile(string FileName, System.AsyncCallback __Callback, object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteFile");
        __msg.WriteUtf8String("FileName", FileName);
        __msg.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void EndDeleteFile(System.IAsyncResult __AsyncResult) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      __msg.Clear();
    }
  }
}
