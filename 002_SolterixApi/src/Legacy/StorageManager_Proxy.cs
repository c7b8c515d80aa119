namespace Solterix.Api.Legacy {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// Implements IStorageManager by turning each interface call into one remote request. The methods
  /// are virtual, so a subclass can intercept individual calls.
  /// </summary>
  public class StorageManager_Proxy : RemObjects.SDK.Proxy, IStorageManager, RemObjects.SDK.IROService {
    
    /// <summary>
    /// Passes an explicit message and client channel to the base proxy. This is the form used by
    /// the first CoStorageManager.Create overload.
    /// </summary>
    public StorageManager_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    /// <summary>
    /// Passes an extra interface name to the base class. Requests are tagged with whatever
    /// __GetActiveInterfaceName returns, never directly with the fixed name from
    /// __GetInterfaceName.
    /// </summary>
    public StorageManager_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, System.String aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Builds the proxy from a single remote service object handed to the base class. This is the
    /// form used by the second CoStorageManager.Create overload.
    /// </summary>
    public StorageManager_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    public StorageManager_Proxy(RemObjects.SDK.IRemoteService aRemoteService, System.String aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// This interface name differs from the "SolterixStorageManager" service name sent in every
    /// request. Both strings are part of the wire contract, so neither can be renamed on this side
    /// alone.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "StorageManager";
    }
    
    /// <summary>
    /// Sends a request with no parameters and fills DeviceList from the reply. The read name
    /// "DeviceList" must match the name the server writes, or the Read call will not find the
    /// value.
    /// </summary>
    public virtual void GetCifsDeviceList(out TRoCifsDeviceProperties[] DeviceList) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      // Every call is tagged with the fixed service name "SolterixStorageManager" and the active
      // interface name; the final argument is the remote method name and must match the server's
      // spelling exactly.
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetCifsDeviceList");
      // Closes the request after all writes. Any argument written after this point would not be
      // part of what Dispatch sends.
      __localMessage.FinalizeMessage();
      // After Dispatch the same message object carries the response, which is why the results are
      // read from __localMessage rather than from a new object.
      __ClientChannel.Dispatch(__localMessage);
      DeviceList = ((TRoCifsDeviceProperties[])(__localMessage.Read("DeviceList", typeof(TRoCifsDeviceProperties[]), RemObjects.SDK.StreamingFormat.Standard)));
      // Clear runs only after a successful read. There is no try/finally, so an exception from
      // Dispatch or Read skips this line.
      __localMessage.Clear();
    }
    
    /// <summary>
    /// DeviceProperties is a ref parameter. The caller's record is sent, then replaced by the
    /// record the server returns under the same name, so the caller's variable points at the
    /// server's version afterwards.
    /// </summary>
    public virtual void AddCifsDevice(ref TRoCifsDeviceProperties DeviceProperties) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "AddCifsDevice");
      __localMessage.Write("DeviceProperties", DeviceProperties, typeof(TRoCifsDeviceProperties), RemObjects.SDK.StreamingFormat.Standard);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      DeviceProperties = ((TRoCifsDeviceProperties)(__localMessage.Read("DeviceProperties", typeof(TRoCifsDeviceProperties), RemObjects.SDK.StreamingFormat.Standard)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends the whole properties record and reads nothing back. The caller's object is left as it
    /// was.
    /// </summary>
    public virtual void SetCifsDeviceProperties(TRoCifsDeviceProperties DeviceProperties) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "SetCifsDeviceProperties");
      __localMessage.Write("DeviceProperties", DeviceProperties, typeof(TRoCifsDeviceProperties), RemObjects.SDK.StreamingFormat.Standard);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// The device is identified by a UTF-8 string written under "DeviceGuid". The reply is a full
    /// properties record for that device.
    /// </summary>
    public virtual void GetCifsDeviceProperties(System.String DeviceGuid, out TRoCifsDeviceProperties DeviceProperties) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetCifsDeviceProperties");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      DeviceProperties = ((TRoCifsDeviceProperties)(__localMessage.Read("DeviceProperties", typeof(TRoCifsDeviceProperties), RemObjects.SDK.StreamingFormat.Standard)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends only the device identifier and reads no reply values.
    /// </summary>
    public virtual void RemoveCifsDevice(System.String DeviceGuid) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "RemoveCifsDevice");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Arguments are written in parameter order, first the identifier and then the ForceRefresh
    /// flag. The status record is then read back under "DeviceStatus".
    /// </summary>
    public virtual void GetCifsDeviceStatus(System.String DeviceGuid, System.Boolean ForceRefresh, out TRoCifsDeviceStatus DeviceStatus) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetCifsDeviceStatus");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.WriteBoolean("ForceRefresh", ForceRefresh);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      DeviceStatus = ((TRoCifsDeviceStatus)(__localMessage.Read("DeviceStatus", typeof(TRoCifsDeviceStatus), RemObjects.SDK.StreamingFormat.Standard)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Mount and unmount requests carry only the identifier. Any result of the operation has to be
    /// observed afterwards, for example through GetCifsDeviceStatus.
    /// </summary>
    public virtual void MountCifsDevice(System.String DeviceGuid) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "MountCifsDevice");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    public virtual void UnmountCifsDevice(System.String DeviceGuid) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "UnmountCifsDevice");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Takes a portal address string and returns an array of TRoIscsiTargetProperties. That is the
    /// same type AddIscsiDevice accepts, so a discovered target can be passed straight on to it.
    /// </summary>
    public virtual void DiscoverIscsi(System.String PortalIP, out TRoIscsiTargetProperties[] IscsiTargetList) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "DiscoverIscsi");
      __localMessage.WriteUtf8String("PortalIP", PortalIP);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      IscsiTargetList = ((TRoIscsiTargetProperties[])(__localMessage.Read("IscsiTargetList", typeof(TRoIscsiTargetProperties[]), RemObjects.SDK.StreamingFormat.Standard)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Works the same way as the CIFS list call but reads an array of TRoIscsiDeviceProperties
    /// under the same "DeviceList" name.
    /// </summary>
    public virtual void GetIscsiDeviceList(out TRoIscsiDeviceProperties[] DeviceList) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetIscsiDeviceList");
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      DeviceList = ((TRoIscsiDeviceProperties[])(__localMessage.Read("DeviceList", typeof(TRoIscsiDeviceProperties[]), RemObjects.SDK.StreamingFormat.Standard)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Unlike AddCifsDevice, the argument is passed by value and nothing is read back. The caller
    /// does not receive the new device's properties from this call and would have to fetch them,
    /// for example with GetIscsiDeviceList.
    /// </summary>
    public virtual void AddIscsiDevice(TRoIscsiTargetProperties TargetProperties) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "AddIscsiDevice");
      __localMessage.Write("TargetProperties", TargetProperties, typeof(TRoIscsiTargetProperties), RemObjects.SDK.StreamingFormat.Standard);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    
    /// <summary>
    /// Returns the iSCSI properties record for one identifier, mirroring GetCifsDeviceProperties.
    /// </summary>
    public virtual void GetIscsiDeviceProperties(System.String DeviceGuid, out TRoIscsiDeviceProperties DeviceProperties) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetIscsiDeviceProperties");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      DeviceProperties = ((TRoIscsiDeviceProperties)(__localMessage.Read("DeviceProperties", typeof(TRoIscsiDeviceProperties), RemObjects.SDK.StreamingFormat.Standard)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends the full iSCSI properties record. No reply values are read.
    /// </summary>
    public virtual void SetIscsiDeviceProperties(TRoIscsiDeviceProperties DeviceProperties) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "SetIscsiDeviceProperties");
      __localMessage.Write("DeviceProperties", DeviceProperties, typeof(TRoIscsiDeviceProperties), RemObjects.SDK.StreamingFormat.Standard);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends only the identifier, like RemoveCifsDevice.
    /// </summary>
    public virtual void RemoveIscsiDevice(System.String DeviceGuid) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "RemoveIscsiDevice");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Writes the identifier followed by the refresh flag, then reads a TRoIscsiDeviceStatus under
    /// "DeviceStatus".
    /// </summary>
    public virtual void GetIscsiDeviceStatus(System.String DeviceGuid, System.Boolean ForceRefresh, out TRoIscsiDeviceStatus DeviceStatus) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetIscsiDeviceStatus");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.WriteBoolean("ForceRefresh", ForceRefresh);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      DeviceStatus = ((TRoIscsiDeviceStatus)(__localMessage.Read("DeviceStatus", typeof(TRoIscsiDeviceStatus), RemObjects.SDK.StreamingFormat.Standard)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Mount and unmount for iSCSI carry just the identifier and read no reply values.
    /// </summary>
    public virtual void MountIscsiDevice(System.String DeviceGuid) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "MountIscsiDevice");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    public virtual void UnmountIscsiDevice(System.String DeviceGuid) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "UnmountIscsiDevice");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends only the identifier. The request carries no size, format or options argument, so any
    /// such choice is left to the server.
    /// </summary>
    public virtual void FormatIscsiDevice(System.String DeviceGuid) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "FormatIscsiDevice");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Like FormatIscsiDevice, this carries only the identifier. No target size is sent.
    /// </summary>
    public virtual void ExtendIscsiDevice(System.String DeviceGuid) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "ExtendIscsiDevice");
      __localMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends an empty request and reads a single UTF-8 string reply under "InitiatorName".
    /// </summary>
    public virtual void GetIscsiInitiatorName(out System.String InitiatorName) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetIscsiInitiatorName");
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      InitiatorName = ((string)(__localMessage.ReadUtf8String("InitiatorName")));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Writes the new initiator name as a UTF-8 string and expects no reply values.
    /// </summary>
    public virtual void SetIscsiInitiatorName(System.String InitiatorName) {
      RemObjects.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "SetIscsiInitiatorName");
      __localMessage.WriteUtf8String("InitiatorName", InitiatorName);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      __localMessage.Clear();
    }
  }
  
  /// <summary>
  /// Factory that returns the proxy typed as IStorageManager. It exposes only the two constructors
  /// without an interface name override.
  /// </summary>
  public class CoStorageManager {
    
    /// <summary>
    /// Each call builds a new proxy around the given message and channel.
    /// </summary>
    public static IStorageManager Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new StorageManager_Proxy(aMessage, aClientChannel);
    }
    
    /// <summary>
    /// Builds the proxy from a remote service object instead of a separate message and channel.
    /// </summary>
    public static IStorageManager Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new StorageManager_Proxy(aRemoteService);
    }
  }
}
