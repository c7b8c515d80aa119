/*
 * Client-side proxies for a RemObjects SDK remote service that creates directories, lists them,
 * deletes files and moves files in chunks. Each Co class is a static factory that returns a proxy
 * behind its interface, built from a message and channel, a remote service, a Uri or a URL string.
 * Every proxy method follows the same order: get a message, initialize a request, write the inputs
 * by name, finalize, dispatch on the client channel, read any outputs from that same message, then
 * clear it. Outputs must be read after Dispatch and before Clear.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
  #region CoClasses

  /// <summary>
  /// Factory for the mail storage proxy; each overload forwards its arguments unchanged to the
  /// matching proxy constructor.
  /// </summary>
  public  class CoMailStorageService
  {
    /// <summary>
    /// Create a proxy from a Message. Used in combination with RemObjects.SDK.Server.MessageServer.
    /// </summary>
    public static IMailStorageService Create(IMessage aMessage, IClientChannel aClientChannel)
    {
      return new MailStorageService_Proxy(aMessage, aClientChannel); 
    }

    public static IMailStorageService Create(IRemoteService aRemoteService)
    {
      return new MailStorageService_Proxy(aRemoteService);
    }

    public static IMailStorageService Create(Uri aUri)
    {
      return new MailStorageService_Proxy(aUri);
    }

    public static IMailStorageService Create(string aUrl)
    {
      return new MailStorageService_Proxy(aUrl);
    }

  }

  /// <summary>
  /// Factory for the file transfer proxy; each overload forwards its arguments unchanged to the
  /// matching FileTransferService_Proxy constructor.
  /// </summary>
  public  class CoFileTransferService
  {
    /// <summary>
    /// Create a proxy from a Message. Used in combination with RemObjects.SDK.Server.MessageServer.
    /// </summary>
    public static IFileTransferService Create(IMessage aMessage, IClientChannel aClientChannel)
    {
      return new FileTransferService_Proxy(aMessage, aClientChannel); 
    }

    public static IFileTransferService Create(IRemoteService aRemoteService)
    {
      return new FileTransferService_Proxy(aRemoteService);
    }

    public static IFileTransferService Create(Uri aUri)
    {
      return new FileTransferService_Proxy(aUri);
    }

    public static IFileTransferService Create(string aUrl)
    {
      return new FileTransferService_Proxy(aUrl);
    }

  }
  #endregion

  #region Proxies

  /// <summary>
  /// Each remote method becomes a synchronous call that blocks in Dispatch until the channel
  /// returns.
  /// </summary>
  public  class FileTransferService_Proxy : RemObjects.SDK.Proxy, IFileTransferService
  {

    public FileTransferService_Proxy(IMessage aMessage, IClientChannel aClientChannel)
      : base(aMessage, aClientChannel)
    {
      
    }
    
    /// <summary>
    /// The extra aOverrideInterfaceName is passed to the base Proxy.
    /// </summary>
    public FileTransferService_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName)
      : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {
      
    }
    
    public FileTransferService_Proxy(IRemoteService aRemoteService)
      : base(aRemoteService)
    {
      
    }
    
    public FileTransferService_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName)
      : base(aRemoteService, aOverrideInterfaceName)
    {
      
    }
    
    public FileTransferService_Proxy(System.Uri aUri)
      : base(aUri)
    {
      
    }

    public FileTransferService_Proxy(string aUrl)
      : base(aUrl)
    {
      
    }

    /// <summary>
    /// Default interface name. Requests use __GetActiveInterfaceName instead, which the base Proxy
    /// supplies.
    /// </summary>
    protected override string __GetInterfaceName()
    {
      return "FileTransferService";
    }


    public virtual void CreateDirectory(string Directory)
    {
      IMessage __message = __GetMessage();
      // Each request carries the "SolterixACS" name, the active interface name and the method
      // name. These must match what the server registers, or the call is not routed.
      __message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "CreateDirectory");
      // Parameters go under string field names, so each name must match the server's declared
      // parameter name exactly.
      __message.WriteUtf8String("Directory", Directory);
      __message.FinalizeMessage();
      // A void method with no outputs, so nothing is read back after dispatch.
      this.__ClientChannel.Dispatch(__message);
      // Clears the message once the call is done, so no request or reply data remains in it.
      __message.Clear();
    }
    
    public virtual void ListDirectory(string Directory, string Mask, out TRoFileInfo[] FileInfoList)
    {
      IMessage __message = __GetMessage();
      __message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "ListDirectory");
      __message.WriteUtf8String("Directory", Directory);
      __message.WriteUtf8String("Mask", Mask);
      __message.FinalizeMessage();
      this.__ClientChannel.Dispatch(__message);
      // The array comes back as an object and is cast; its length is whatever the server returned
      // for this directory and mask.
      FileInfoList = (TRoFileInfo[])__message.Read("FileInfoList", typeof(TRoFileInfo[]), StreamingFormat.Default);
      __message.Clear();
    }
    
    /// <summary>
    /// Sends one chunk with its sequence number and the total file size.
    /// </summary>
    public virtual void UploadFile(ref string FileName, long FileSize, long Sequence, Binary CunkData)
    {
      IMessage __message = __GetMessage();
      __message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "UploadFile");
      __message.WriteUtf8String("FileName", FileName);
      __message.WriteInt64("FileSize", FileSize);
      __message.WriteInt64("Sequence", Sequence);
      // The chunk is written under the field name "CunkData" as spelled here.
      __message.Write("CunkData", CunkData, typeof(Binary), StreamingFormat.Default);
      __message.FinalizeMessage();
      this.__ClientChannel.Dispatch(__message);
      // FileName is by reference: the caller's value is sent, then overwritten by the server's
      // reply. For example, a caller passing "a.txt" ends up holding whatever name the server
      // returned.
      FileName = __message.ReadUtf8String("FileName");
      __message.Clear();
    }
    
    /// <summary>
    /// Asks for the chunk at Sequence of ChunkSize bytes and returns the total FileSize with that
    /// chunk's data.
    /// </summary>
    public virtual void DownloadFile(string FileName, long ChunkSize, long Sequence, out long FileSize, out Binary ChunkData)
    {
      IMessage __message = __GetMessage();
      __message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DownloadFile");
      __message.WriteUtf8String("FileName", FileName);
      __message.WriteInt64("ChunkSize", ChunkSize);
      __message.WriteInt64("Sequence", Sequence);
      __message.FinalizeMessage();
      this.__ClientChannel.Dispatch(__message);
      // Both outputs are read from the response in the same message after Dispatch returns.
      FileSize = __message.ReadInt64("FileSize");
      ChunkData = (Binary)__message.Read("ChunkData", typeof(Binary), StreamingFormat.Default);
      __message.Clear();
    }
    
    /// <summary>
    /// Same shape as CreateDirectory: one string in, nothing read back.
    /// </summary>
    public virtual void DeleteFile(string FileName)
    {
      IMessage __message = __GetMessage();
      __message.InitializeRequestMessage(__ClientChannel, "SolterixACS", __GetActiveInterfaceName(), "DeleteFile");
      __message.WriteUtf8String("FileName", FileName);
      __message.FinalizeMessage();
      this.__ClientChannel.Dispatch(__message);
      __message.Clear();
    }

  }

  #endregion

}
