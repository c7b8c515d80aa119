/*
 * Asynchronous client calls to the remote ApplianceManager service, carried over a RemObjects SDK
 * message and client channel. Each operation is split into a Begin and an End method. The Begin
 * method takes the proxy's message and initializes a request with the library name, the active
 * interface name and the method name. It then writes any input parameters, finalizes the message
 * and returns the IAsyncResult from the channel's AsyncDispatch. The matching End method takes
 * that IAsyncResult back, reads any named outputs from the message it carries and clears that
 * message.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  public class ApplianceManager_AsyncProxy : RemObjects.SDK.AsyncProxy, IApplianceManager_Async, RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    
    /// <summary>
    /// Each constructor only forwards its arguments to AsyncProxy: either a message and a channel,
    /// or a remote service, each with an optional interface name that replaces the default.
    /// </summary>
    public ApplianceManager_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    public ApplianceManager_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public ApplianceManager_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    public ApplianceManager_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Default interface name for this proxy. Requests do not use it directly; they call
    /// __GetActiveInterfaceName.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "ApplianceManager";
    }
    
    /// <summary>
    /// No parameters are written, so the request carries only what InitializeRequestMessage puts in
    /// it.
    /// </summary>
    public virtual System.IAsyncResult BeginGetBackupSets(System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "GetBackupSets");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// The cast to IClientAsyncResult throws InvalidCastException if the result did not come from
    /// this SDK's async dispatch. The message is cleared only after the output has been read.
    /// </summary>
    public virtual void EndGetBackupSets(System.IAsyncResult __AsyncResult, out TRoBackupSet[] BackupSets) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      // The name "BackupSets" must match the name under which the response stores the array.
      BackupSets = ((TRoBackupSet[])(__Message.Read("BackupSets", typeof(TRoBackupSet[]), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// SetName is written as a UTF-8 string after initialization and before FinalizeMessage. A
    /// write placed after finalizing would not be part of the built request.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteBackupSet(string SetName, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "DeleteBackupSet");
      __Message.WriteUtf8String("SetName", SetName);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// There is no output to read, so ending the call only clears the response message.
    /// </summary>
    public virtual void EndDeleteBackupSet(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    public virtual System.IAsyncResult BeginGetBackupProperties(System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "GetBackupProperties");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads one complex output, which TRoBackupProperties.ReadComplex fills in through the
    /// serializer, then clears the message.
    /// </summary>
    public virtual void EndGetBackupProperties(System.IAsyncResult __AsyncResult, out TRoBackupProperties BackupProperties) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      BackupProperties = ((TRoBackupProperties)(__Message.Read("BackupProperties", typeof(TRoBackupProperties), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// The whole TRoBackupProperties object, including its BackupJobs array, is written as one
    /// parameter.
    /// </summary>
    public virtual System.IAsyncResult BeginSetBackupProperties(TRoBackupProperties BackupProperties, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "SetBackupProperties");
      __Message.Write("BackupProperties", BackupProperties, typeof(TRoBackupProperties), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual void EndSetBackupProperties(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// CertificateFile and Password are written in that order as UTF-8 strings before the message
    /// is finalized.
    /// </summary>
    public virtual System.IAsyncResult BeginSetApacheSslCertificate(string CertificateFile, string Password, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "SetApacheSslCertificate");
      __Message.WriteUtf8String("CertificateFile", CertificateFile);
      __Message.WriteUtf8String("Password", Password);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual void EndSetApacheSslCertificate(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
  }
}
