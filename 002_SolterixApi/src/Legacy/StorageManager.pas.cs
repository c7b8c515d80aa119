/*
 * Client-side asynchronous calls and two serializable records for a remote storage manager service
 * that handles CIFS devices, iSCSI devices and the iSCSI initiator name. Each Begin method gets a
 * message from the base proxy and initializes it with the fixed "SolterixStorageManager" name, the
 * active interface name and the operation name. It writes any arguments under fixed parameter
 * names, finalizes the message and hands it to the client channel for asynchronous dispatch,
 * returning the IAsyncResult. The matching End method takes that IAsyncResult, gets the response
 * message from it, reads any output parameters by name and clears the message. TRoUsbDevice and
 * TRoStorageDevice are string-only records that serialize themselves field by field, and each has
 * an activator class that creates empty instances.
 */
namespace Solterix.Api.Legacy
{
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;

  /// <summary>
  /// Keeps no state of its own: the message and client channel live in the AsyncProxy base. Each
  /// remote operation is split into a Begin/End pair, and a result can only be read by passing a
  /// Begin's IAsyncResult to the End of the same operation, because each End reads the parameter
  /// names that its operation returns.
  /// </summary>
  public class StorageManager_AsyncProxy : AsyncProxy, IStorageManager_Async
  {
    /// <summary>
    /// Builds the proxy from an explicit message and client channel. With no override, the
    /// interface name put into requests is the one from __GetInterfaceName.
    /// </summary>
    public StorageManager_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel)
    {
    }
    
    /// <summary>
    /// Same as the two-argument form, but aOverrideInterfaceName is used as the interface name in
    /// requests. Every Begin method gets that name through __GetActiveInterfaceName.
    /// </summary>
    public StorageManager_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName)
    {
    }
    
    /// <summary>
    /// Builds the proxy from an existing remote service object instead of passing a message and
    /// channel separately.
    /// </summary>
    public StorageManager_AsyncProxy(IRemoteService aRemoteService) : 
            base(aRemoteService)
    {
    }
    
    /// <summary>
    /// Remote-service form with an interface name that replaces the default "StorageManager".
    /// </summary>
    public StorageManager_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName)
    {
    }

    /// <summary>
    /// Default interface name written into each request when no override was given. Changing it
    /// changes which server interface every call in this class is routed to.
    /// </summary>
    protected override string __GetInterfaceName()
    {
      return "StorageManager";
    }

    /// <summary>
    /// Takes no arguments, so the message goes straight from initialization to finalization. The
    /// callback and user data go unchanged to the channel, which passes them back through the
    /// returned IAsyncResult.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCifsDeviceList(System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      // Library name, interface name and operation name together select the server method. The
      // operation string must match the server's method name exactly.
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetCifsDeviceList");
      // Closes the request. All parameter writes must come before this call, as in the Begin
      // methods that take arguments.
      __requestMessage.FinalizeMessage();
      // The call returns without waiting for the server. The result is picked up later by passing
      // this IAsyncResult to EndGetCifsDeviceList.
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// The cast needs the IAsyncResult from a Begin call on this proxy's channel; any other
    /// implementation makes the cast throw. The response must carry "DeviceList" with the array
    /// type given here.
    /// </summary>
    public virtual void EndGetCifsDeviceList(System.IAsyncResult __AsyncResult, out Solterix.Api.Legacy.TRoCifsDeviceProperties[] DeviceList)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      DeviceList = (((Solterix.Api.Legacy.TRoCifsDeviceProperties[])(__returnMessage.Read("DeviceList", typeof(Solterix.Api.Legacy.TRoCifsDeviceProperties[]), StreamingFormat.Default))));
      // Clears the response after the output has been copied into the out parameter, so the
      // message keeps no data from this call.
      __returnMessage.Clear();
    }

    /// <summary>
    /// The ref modifier does not send anything back from Begin: only the current value is written.
    /// The server's version of the record arrives later through the ref parameter of
    /// EndAddCifsDevice.
    /// </summary>
    public virtual System.IAsyncResult BeginAddCifsDevice(ref Solterix.Api.Legacy.TRoCifsDeviceProperties DeviceProperties, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "AddCifsDevice");
      // Written under "DeviceProperties", the same name that EndAddCifsDevice reads back from the
      // response.
      __requestMessage.Write("DeviceProperties", DeviceProperties, typeof(Solterix.Api.Legacy.TRoCifsDeviceProperties), StreamingFormat.Default);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Overwrites the caller's variable with the record that the server returned. The value held
    /// before the call is discarded.
    /// </summary>
    public virtual void EndAddCifsDevice(System.IAsyncResult __AsyncResult, ref Solterix.Api.Legacy.TRoCifsDeviceProperties DeviceProperties)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      DeviceProperties = (((Solterix.Api.Legacy.TRoCifsDeviceProperties)(__returnMessage.Read("DeviceProperties", typeof(Solterix.Api.Legacy.TRoCifsDeviceProperties), StreamingFormat.Default))));
      __returnMessage.Clear();
    }

    /// <summary>
    /// Sends the full record. The operation has no outputs, so the End method only clears the
    /// response.
    /// </summary>
    public virtual System.IAsyncResult BeginSetCifsDeviceProperties(Solterix.Api.Legacy.TRoCifsDeviceProperties DeviceProperties, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "SetCifsDeviceProperties");
      __requestMessage.Write("DeviceProperties", DeviceProperties, typeof(Solterix.Api.Legacy.TRoCifsDeviceProperties), StreamingFormat.Default);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Must still be called after the Begin completes, even though nothing is read, so that the
    /// response message is obtained and cleared.
    /// </summary>
    public virtual void EndSetCifsDeviceProperties(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// The device is identified only by its GUID string, written as UTF-8 under "DeviceGuid".
    /// </summary>
    public virtual System.IAsyncResult BeginGetCifsDeviceProperties(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetCifsDeviceProperties");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a single record, not an array, under the same "DeviceProperties" name that the add and
    /// set calls use.
    /// </summary>
    public virtual void EndGetCifsDeviceProperties(System.IAsyncResult __AsyncResult, out Solterix.Api.Legacy.TRoCifsDeviceProperties DeviceProperties)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      DeviceProperties = (((Solterix.Api.Legacy.TRoCifsDeviceProperties)(__returnMessage.Read("DeviceProperties", typeof(Solterix.Api.Legacy.TRoCifsDeviceProperties), StreamingFormat.Default))));
      __returnMessage.Clear();
    }

    /// <summary>
    /// Identifies the CIFS device to remove by its GUID. Completion is collected by
    /// EndRemoveCifsDevice.
    /// </summary>
    public virtual System.IAsyncResult BeginRemoveCifsDevice(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "RemoveCifsDevice");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndRemoveCifsDevice(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// Two parameters are written in order: the GUID, then the ForceRefresh flag. Both go into the
    /// message before it is finalized.
    /// </summary>
    public virtual System.IAsyncResult BeginGetCifsDeviceStatus(string DeviceGuid, bool ForceRefresh, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetCifsDeviceStatus");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.WriteBoolean("ForceRefresh", ForceRefresh);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// The status comes back as its own record type, TRoCifsDeviceStatus, separate from the
    /// properties record.
    /// </summary>
    public virtual void EndGetCifsDeviceStatus(System.IAsyncResult __AsyncResult, out Solterix.Api.Legacy.TRoCifsDeviceStatus DeviceStatus)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      DeviceStatus = (((Solterix.Api.Legacy.TRoCifsDeviceStatus)(__returnMessage.Read("DeviceStatus", typeof(Solterix.Api.Legacy.TRoCifsDeviceStatus), StreamingFormat.Default))));
      __returnMessage.Clear();
    }

    /// <summary>
    /// Mount and unmount take only the GUID and return nothing. Failure can only surface when the
    /// matching End is called.
    /// </summary>
    public virtual System.IAsyncResult BeginMountCifsDevice(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "MountCifsDevice");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndMountCifsDevice(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// Mirror of BeginMountCifsDevice, using the "UnmountCifsDevice" operation name.
    /// </summary>
    public virtual System.IAsyncResult BeginUnmountCifsDevice(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "UnmountCifsDevice");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndUnmountCifsDevice(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// Sends only the portal address string, written as UTF-8 under "PortalIP".
    /// </summary>
    public virtual System.IAsyncResult BeginDiscoverIscsi(string PortalIP, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "DiscoverIscsi");
      __requestMessage.WriteUtf8String("PortalIP", PortalIP);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns TRoIscsiTargetProperties records, which is the type BeginAddIscsiDevice takes. An
    /// entry found here can be passed to it directly.
    /// </summary>
    public virtual void EndDiscoverIscsi(System.IAsyncResult __AsyncResult, out Solterix.Api.Legacy.TRoIscsiTargetProperties[] IscsiTargetList)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      IscsiTargetList = (((Solterix.Api.Legacy.TRoIscsiTargetProperties[])(__returnMessage.Read("IscsiTargetList", typeof(Solterix.Api.Legacy.TRoIscsiTargetProperties[]), StreamingFormat.Default))));
      __returnMessage.Clear();
    }

    /// <summary>
    /// Lists the iSCSI devices. Entries are TRoIscsiDeviceProperties, not the target records
    /// returned by discovery.
    /// </summary>
    public virtual System.IAsyncResult BeginGetIscsiDeviceList(System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetIscsiDeviceList");
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndGetIscsiDeviceList(System.IAsyncResult __AsyncResult, out Solterix.Api.Legacy.TRoIscsiDeviceProperties[] DeviceList)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      DeviceList = (((Solterix.Api.Legacy.TRoIscsiDeviceProperties[])(__returnMessage.Read("DeviceList", typeof(Solterix.Api.Legacy.TRoIscsiDeviceProperties[]), StreamingFormat.Default))));
      __returnMessage.Clear();
    }

    /// <summary>
    /// Unlike the CIFS add call, the argument is passed by value and nothing comes back. The End
    /// method only clears the response.
    /// </summary>
    public virtual System.IAsyncResult BeginAddIscsiDevice(Solterix.Api.Legacy.TRoIscsiTargetProperties TargetProperties, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "AddIscsiDevice");
      __requestMessage.Write("TargetProperties", TargetProperties, typeof(Solterix.Api.Legacy.TRoIscsiTargetProperties), StreamingFormat.Default);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndAddIscsiDevice(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// Looks up one iSCSI device by GUID. The record is read in EndGetIscsiDeviceProperties.
    /// </summary>
    public virtual System.IAsyncResult BeginGetIscsiDeviceProperties(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetIscsiDeviceProperties");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndGetIscsiDeviceProperties(System.IAsyncResult __AsyncResult, out Solterix.Api.Legacy.TRoIscsiDeviceProperties DeviceProperties)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      DeviceProperties = (((Solterix.Api.Legacy.TRoIscsiDeviceProperties)(__returnMessage.Read("DeviceProperties", typeof(Solterix.Api.Legacy.TRoIscsiDeviceProperties), StreamingFormat.Default))));
      __returnMessage.Clear();
    }

    /// <summary>
    /// Sends the same device-properties record type that EndGetIscsiDeviceProperties returns.
    /// </summary>
    public virtual System.IAsyncResult BeginSetIscsiDeviceProperties(Solterix.Api.Legacy.TRoIscsiDeviceProperties DeviceProperties, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "SetIscsiDeviceProperties");
      __requestMessage.Write("DeviceProperties", DeviceProperties, typeof(Solterix.Api.Legacy.TRoIscsiDeviceProperties), StreamingFormat.Default);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndSetIscsiDeviceProperties(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// Identifies the iSCSI device to remove by its GUID. There are no outputs.
    /// </summary>
    public virtual System.IAsyncResult BeginRemoveIscsiDevice(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "RemoveIscsiDevice");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndRemoveIscsiDevice(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// Same parameter layout as BeginGetCifsDeviceStatus: GUID first, then the ForceRefresh flag.
    /// </summary>
    public virtual System.IAsyncResult BeginGetIscsiDeviceStatus(string DeviceGuid, bool ForceRefresh, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetIscsiDeviceStatus");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.WriteBoolean("ForceRefresh", ForceRefresh);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the iSCSI-specific status record under the shared "DeviceStatus" name.
    /// </summary>
    public virtual void EndGetIscsiDeviceStatus(System.IAsyncResult __AsyncResult, out Solterix.Api.Legacy.TRoIscsiDeviceStatus DeviceStatus)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      DeviceStatus = (((Solterix.Api.Legacy.TRoIscsiDeviceStatus)(__returnMessage.Read("DeviceStatus", typeof(Solterix.Api.Legacy.TRoIscsiDeviceStatus), StreamingFormat.Default))));
      __returnMessage.Clear();
    }

    /// <summary>
    /// Mount, unmount, format and extend for iSCSI all follow the same pattern: one GUID argument
    /// and an End method that returns nothing.
    /// </summary>
    public virtual System.IAsyncResult BeginMountIscsiDevice(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "MountIscsiDevice");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndMountIscsiDevice(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    public virtual System.IAsyncResult BeginUnmountIscsiDevice(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "UnmountIscsiDevice");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndUnmountIscsiDevice(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// Only the GUID is sent; no further options for the operation are passed.
    /// </summary>
    public virtual System.IAsyncResult BeginFormatIscsiDevice(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "FormatIscsiDevice");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndFormatIscsiDevice(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// Only the GUID is sent, so any size or extent used by the operation comes from the server
    /// side.
    /// </summary>
    public virtual System.IAsyncResult BeginExtendIscsiDevice(string DeviceGuid, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "ExtendIscsiDevice");
      __requestMessage.WriteUtf8String("DeviceGuid", DeviceGuid);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndExtendIscsiDevice(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }

    /// <summary>
    /// Takes no arguments. The name is read as a UTF-8 string in EndGetIscsiInitiatorName.
    /// </summary>
    public virtual System.IAsyncResult BeginGetIscsiInitiatorName(System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "GetIscsiInitiatorName");
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndGetIscsiInitiatorName(System.IAsyncResult __AsyncResult, out string InitiatorName)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Read with the UTF-8 string reader, which matches how BeginSetIscsiInitiatorName writes the
      // value.
      InitiatorName = (__returnMessage.ReadUtf8String("InitiatorName"));
      __returnMessage.Clear();
    }

    /// <summary>
    /// Written under the same "InitiatorName" parameter name that the get operation returns.
    /// </summary>
    public virtual System.IAsyncResult BeginSetIscsiInitiatorName(string InitiatorName, System.AsyncCallback __Callback, object __UserData)
    {
      IMessage __requestMessage = this.__GetMessage();
      __requestMessage.InitializeRequestMessage(__ClientChannel, "SolterixStorageManager", __GetActiveInterfaceName(), "SetIscsiInitiatorName");
      __requestMessage.WriteUtf8String("InitiatorName", InitiatorName);
      __requestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__requestMessage, __Callback, __UserData);
    }
    
    public virtual void EndSetIscsiInitiatorName(System.IAsyncResult __AsyncResult)
    {
      IMessage __returnMessage = ((IClientAsyncResult)(__AsyncResult)).Message;
      __returnMessage.Clear();
    }
  }

  /// <summary>
  /// Record of seven string fields describing a USB device and its volume. The remotable attribute
  /// names TRoUsbDevice_Activator as the class that creates instances.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoUsbDevice_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoUsbDevice : RemObjects.SDK.Types.ComplexType
  {
    
    /// <summary>
    /// Backing fields are only assigned through the property setters, so every change goes through
    /// TriggerPropertyChanged.
    /// </summary>
    private string __Device;
    
    private string __Vendor;
    
    private string __Model;

    private string __Serial;

    private string __VolumeID;

    private string __VolumeLabel;

    private string __Size;

    /// <summary>
    /// Streamed as a UTF-8 string. The setter stores the value first and then raises the change
    /// notification with the property name, so listeners read the new value. It raises the
    /// notification even when the value is unchanged.
    /// </summary>
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Device
    {
      get
      {
        return this.__Device;
      }
      set
      {
        this.__Device = value;
        TriggerPropertyChanged("Device");
      }
    }

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Vendor
    {
      get
      {
        return this.__Vendor;
      }
      set
      {
        this.__Vendor = value;
        TriggerPropertyChanged("Vendor");
      }
    }

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Model
    {
      get
      {
        return this.__Model;
      }
      set
      {
        this.__Model = value;
        TriggerPropertyChanged("Model");
      }
    }

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Serial
    {
      get
      {
        return this.__Serial;
      }
      set
      {
        this.__Serial = value;
        TriggerPropertyChanged("Serial");
      }
    }

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string VolumeID
    {
      get
      {
        return this.__VolumeID;
      }
      set
      {
        this.__VolumeID = value;
        TriggerPropertyChanged("VolumeID");
      }
    }

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string VolumeLabel
    {
      get
      {
        return this.__VolumeLabel;
      }
      set
      {
        this.__VolumeLabel = value;
        TriggerPropertyChanged("VolumeLabel");
      }
    }

    /// <summary>
    /// Held and sent as text, not a number. Nothing here parses or checks its format.
    /// </summary>
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Size
    {
      get
      {
        return this.__Size;
      }
      set
      {
        this.__Size = value;
        TriggerPropertyChanged("Size");
      }
    }

    /// <summary>
    /// Uses one of two field orders depending on the serializer. In strict order it follows
    /// declaration order: Device, Vendor, Model, Serial, VolumeID, VolumeLabel, Size. Reads go
    /// through the property setters, so loading a record raises seven change notifications.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        this.Device = aSerializer.ReadUtf8String("Device");
        this.Vendor = aSerializer.ReadUtf8String("Vendor");
        this.Model = aSerializer.ReadUtf8String("Model");
        this.Serial = aSerializer.ReadUtf8String("Serial");
        this.VolumeID = aSerializer.ReadUtf8String("VolumeID");
        this.VolumeLabel = aSerializer.ReadUtf8String("VolumeLabel");
        this.Size = aSerializer.ReadUtf8String("Size");
      }
      else
      {
        // Non-strict order is alphabetical by field name: Device, Model, Serial, Size, Vendor,
        // VolumeID, VolumeLabel.
        this.Device = aSerializer.ReadUtf8String("Device");
        this.Model = aSerializer.ReadUtf8String("Model");
        this.Serial = aSerializer.ReadUtf8String("Serial");
        this.Size = aSerializer.ReadUtf8String("Size");
        this.Vendor = aSerializer.ReadUtf8String("Vendor");
        this.VolumeID = aSerializer.ReadUtf8String("VolumeID");
        this.VolumeLabel = aSerializer.ReadUtf8String("VolumeLabel");
      }
    }
    
    /// <summary>
    /// Writes fields in the same two orders that ReadComplex reads them. Changing one method's
    /// order without the other would misalign fields for a serializer that reads by position.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteUtf8String("Device", this.Device);
        aSerializer.WriteUtf8String("Vendor", this.Vendor);
        aSerializer.WriteUtf8String("Model", this.Model);
        aSerializer.WriteUtf8String("Serial", this.Serial);
        aSerializer.WriteUtf8String("VolumeID", this.VolumeID);
        aSerializer.WriteUtf8String("VolumeLabel", this.VolumeLabel);
        aSerializer.WriteUtf8String("Size", this.Size);
      }
      else
      {
        aSerializer.WriteUtf8String("Device", this.Device);
        aSerializer.WriteUtf8String("Model", this.Model);
        aSerializer.WriteUtf8String("Serial", this.Serial);
        aSerializer.WriteUtf8String("Size", this.Size);
        aSerializer.WriteUtf8String("Vendor", this.Vendor);
        aSerializer.WriteUtf8String("VolumeID", this.VolumeID);
        aSerializer.WriteUtf8String("VolumeLabel", this.VolumeLabel);
      }
    }
  }

  /// <summary>
  /// Creates empty TRoUsbDevice instances for the remoting layer, which then fills them through
  /// ReadComplex.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoUsbDevice_Activator : RemObjects.SDK.TypeActivator
  {

    public override object CreateInstance()
    {
      return new Solterix.Api.Legacy.TRoUsbDevice();
    }
  }

  /// <summary>
  /// Record of three strings: GUID, Name and StorageType. It uses the same property-change and
  /// serialization pattern as TRoUsbDevice.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoStorageDevice_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoStorageDevice : RemObjects.SDK.Types.ComplexType
  {

    private string __GUID;

    private string __Name;

    private string __StorageType;

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string GUID
    {
      get
      {
        return this.__GUID;
      }
      set
      {
        this.__GUID = value;
        TriggerPropertyChanged("GUID");
      }
    }

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Name
    {
      get
      {
        return this.__Name;
      }
      set
      {
        this.__Name = value;
        TriggerPropertyChanged("Name");
      }
    }

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string StorageType
    {
      get
      {
        return this.__StorageType;
      }
      set
      {
        this.__StorageType = value;
        TriggerPropertyChanged("StorageType");
      }
    }

    /// <summary>
    /// Both branches read the same sequence because the declaration order GUID, Name, StorageType
    /// is already alphabetical.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        this.GUID = aSerializer.ReadUtf8String("GUID");
        this.Name = aSerializer.ReadUtf8String("Name");
        this.StorageType = aSerializer.ReadUtf8String("StorageType");
      }
      else
      {
        this.GUID = aSerializer.ReadUtf8String("GUID");
        this.Name = aSerializer.ReadUtf8String("Name");
        this.StorageType = aSerializer.ReadUtf8String("StorageType");
      }
    }
    
    /// <summary>
    /// Both branches write GUID, Name, StorageType, which matches the order ReadComplex reads in
    /// either mode.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteUtf8String("GUID", this.GUID);
        aSerializer.WriteUtf8String("Name", this.Name);
        aSerializer.WriteUtf8String("StorageType", this.StorageType);
      }
      else
      {
        aSerializer.WriteUtf8String("GUID", this.GUID);
        aSerializer.WriteUtf8String("Name", this.Name);
        aSerializer.WriteUtf8String("StorageType", this.StorageType);
      }
    }
  }

  /// <summary>
  /// Creates empty TRoStorageDevice instances, as named by the remotable attribute on that class.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoStorageDevice_Activator : RemObjects.SDK.TypeActivator
  {

    public override object CreateInstance()
    {
      return new Solterix.Api.Legacy.TRoStorageDevice();
    }
  }
}
