/*
 * Synchronous client calls to the remote ApplianceManager service, offering the same five
 * operations as the asynchronous proxy. Each method takes the proxy's message and initializes a
 * request with the library, interface and method names, then writes its inputs and finalizes the
 * message. It calls Dispatch, reads any outputs from that same message object and clears it before
 * returning. Because outputs are read only after Dispatch returns, they come from the response
 * rather than from the request.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  
  public class ApplianceManager_Proxy : RemObjects.SDK.Proxy, IApplianceManager, RemObjects.SDK.IROService {
    
    public ApplianceManager_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    public ApplianceManager_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public ApplianceManager_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    public ApplianceManager_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Default interface name. Requests use __GetActiveInterfaceName, so a constructor's override
    /// name can take its place.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "ApplianceManager";
    }
    
    /// <summary>
    /// The array is returned through an out parameter and not as a return value, which matches the
    /// IApplianceManager signature.
    /// </summary>
    public virtual void GetBackupSets(out TRoBackupSet[] BackupSets) {
      IMessage __Message = this.__GetMessage();
      // "SolterixApplianceManager" is this service's library name. It is different from the file
      // transfer proxy's name.
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "GetBackupSets");
      __Message.FinalizeMessage();
      // Outputs can be read from this message only after Dispatch has returned.
      __ClientChannel.Dispatch(__Message);
      BackupSets = ((TRoBackupSet[])(__Message.Read("BackupSets", typeof(TRoBackupSet[]), StreamingFormat.Default)));
      // Clearing after the read leaves the message empty for the next call made through this
      // proxy.
      __Message.Clear();
    }
    
    /// <summary>
    /// The only input is SetName; no output is read after Dispatch.
    /// </summary>
    public virtual void DeleteBackupSet(string SetName) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "DeleteBackupSet");
      __Message.WriteUtf8String("SetName", SetName);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      __Message.Clear();
    }
    
    public virtual void GetBackupProperties(out TRoBackupProperties BackupProperties) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "GetBackupProperties");
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      BackupProperties = ((TRoBackupProperties)(__Message.Read("BackupProperties", typeof(TRoBackupProperties), StreamingFormat.Default)));
      __Message.Clear();
    }
    
    /// <summary>
    /// Sends the complete properties object; the server receives every field, not only the changed
    /// ones.
    /// </summary>
    public virtual void SetBackupProperties(TRoBackupProperties BackupProperties) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "SetBackupProperties");
      __Message.Write("BackupProperties", BackupProperties, typeof(TRoBackupProperties), StreamingFormat.Default);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      __Message.Clear();
    }
    
    /// <summary>
    /// Writes CertificateFile, then Password, as UTF-8 strings; nothing is read back.
    /// </summary>
    public virtual void SetApacheSslCertificate(string CertificateFile, string Password) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "SolterixApplianceManager", __GetActiveInterfaceName(), "SetApacheSslCertificate");
      __Message.WriteUtf8String("CertificateFile", CertificateFile);
      __Message.WriteUtf8String("Password", Password);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      __Message.Clear();
    }
  }
}
