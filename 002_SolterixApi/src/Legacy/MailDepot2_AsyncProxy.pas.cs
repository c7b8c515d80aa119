/*
 * Client-side asynchronous proxy for a remote RemObjects SDK service. Each remote operation is
 * split into a Begin method and an End method. The Begin method writes the arguments into a
 * request message and dispatches it on the client channel. The End method takes the IAsyncResult
 * that dispatch returned, reads the named result fields from the reply message, and clears that
 * message. Every Begin method sets the same two attributes on the shared __Message for the channel
 * and removes them in a finally block, so they apply only while the request is built and sent. A
 * caller must hand each IAsyncResult to the End method of the same operation, because each End
 * method reads fields by the names used in its own operation's reply.
 */
namespace Solterix.Api.Legacy
{
  using System;
  using System.IO;
  
  using RemObjects.SDK.Types;
  using RemObjects.SDK;
 
  /// <summary>
  ///   MailDepot2_AsyncProxy is the generated Async Proxy Class for the MailDepot2 Service
  /// </summary>
  public class MailDepot2_AsyncProxy : AsyncProxy, IMailDepot2_Async {
    #region Constructors

    /// <summary>
    ///   Public Constructor for MailDepot2_AsyncProxy accepting an IClientChannel parameter, used to connect to a Service through a given channel
    /// </summary>
    /// <param name="aMessage">IMessage instance to use for Proxy operations</param>
    /// <param name="aClientChannel">IClientChannel instance to use for Proxy communication and dispatching</param> 
    public MailDepot2_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel)
        : base(aMessage, aClientChannel) {}
    
    /// <summary>
    ///   Public Constructor for MailDepot2_AsyncProxy accepting an IClientChannel parameter and an Interface Name, used to connect to a specific Service and Interface through a given channel
    /// </summary>
    /// <param name="aMessage">IMessage instance to use for Proxy operations</param>
    /// <param name="aClientChannel">IClientChannel instance to use for Proxy communication and dispatching</param>
    /// <param name="aOverrideInterfaceName">Name of the service interface to use for messages</param>
    public MailDepot2_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, String aOverrideInterfaceName)
        : base(aMessage, aClientChannel, aOverrideInterfaceName) {}

    /// <summary>
    ///   Public Constructor for MailDepot2_AsyncProxy accepting an IRemoteService parameter, used to connect to a Service through a remote service instance
    /// </summary>
    /// <param name="aRemoteService">IRemoteService instance to use for Proxy communication and dispatching</param> 
    public MailDepot2_AsyncProxy(IRemoteService aRemoteService)
        : base(aRemoteService) {}

    /// <summary>
    ///   Public Constructor for MailDepot2_AsyncProxy accepting an IRemoteService parameter, used to connect to a Service through a remote service instance
    /// </summary>
    /// <param name="aRemoteService">IRemoteService instance to use for Proxy communication and dispatching</param> 
    /// <param name="aOverrideInterfaceName">Name of the service interface to use for messages</param>
    public MailDepot2_AsyncProxy(IRemoteService aRemoteService, String aOverrideInterfaceName)
        : base(aRemoteService, aOverrideInterfaceName) {}

    /// <summary>
    ///   Convenience Constructor for MailDepot2_AsyncProxy accepting a Uri parameter automatically creating a suitable Channel through the channels registered for the Uri scheme
    /// </summary>
    /// <param name="aUri">Uri pointing to a RemObjects SDK Server</param>
    public MailDepot2_AsyncProxy(Uri aUri)
        : base(aUri) {}

    /// <summary>
    ///   Convenience Constructor for MailDepot2_AsyncProxy accepting a String parameter automatically creating an HTTPChannel pointing to the given Uri
    /// </summary>
    /// <param name="aUrl">Url of a RemObjects SDK Server</param>
    public MailDepot2_AsyncProxy(String aUrl)
        : base(aUrl) {}
    #endregion

    #region InterfaceName
    /// <summary>
    /// Returns a constant interface name. This override always yields the same string, whichever
    /// constructor built the instance.
    /// </summary>
    protected override String __GetInterfaceName() {
        return "MailDepot2";
    }
    #endregion
    #region Implementation of IMailDepot2
	
    /// <summary>
    /// Starts the GetServiceStatus call and returns at once with the channel's IAsyncResult. The
    /// operation takes no arguments, so the request carries only the header that
    /// InitializeRequestMessage writes. Pass the returned IAsyncResult to EndGetServiceStatus to
    /// obtain the result.
    /// </summary>
    public virtual IAsyncResult BeginGetServiceStatus(AsyncCallback __Callback, Object __UserData) {
      // The names array and the values array are paired by position: "targetnamespace" goes with
      // the first value and "wsdl" with the second. Reordering one array without the other would
      // attach each value to the wrong attribute name.
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      // The try/finally ensures the attributes set above are cleared even if __GetMessage,
      // InitializeRequestMessage, FinalizeMessage or AsyncDispatch throws. Any such exception
      // still reaches the caller after the cleanup.
      try {
        // The request is built on the message instance that __GetMessage returns, while the
        // attributes were set on __Message. Both the setup and the cleanup therefore target
        // __Message and not this local.
        IMessage __Msg = __GetMessage();
        // Names the channel, a fixed library name, the interface name from
        // __GetActiveInterfaceName and the operation name. The operation string selects the remote
        // method, so it has to match the name the server exposes.
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetServiceStatus");
        // FinalizeMessage must follow the last write to the message. Here it comes straight after
        // initialization, because GetServiceStatus has no arguments to write.
        __Msg.FinalizeMessage();
        // The callback and user data pass to AsyncDispatch unchanged. The proxy itself keeps no
        // record of the pending call, so the caller must hold on to the returned IAsyncResult.
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        // This runs as soon as AsyncDispatch returns, not when the reply arrives. The attributes
        // therefore cover only the building and sending of the request.
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Finishes a GetServiceStatus call started by BeginGetServiceStatus. It takes the reply
    /// message from the async result, deserializes the ServiceStatus field and then clears the
    /// message.
    /// </summary>
    public virtual void EndGetServiceStatus(IAsyncResult __AsyncResult, out TRoAcsServiceStatus ServiceStatus) {
      // This explicit cast throws InvalidCastException if the IAsyncResult does not implement
      // IClientAsyncResult, for example one that did not come from this channel's AsyncDispatch.
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      // Reads the field by name and by declared type. The string "ServiceStatus" has to match the
      // field name in the reply, and the cast assumes Read returns an object of that type.
      ServiceStatus = (TRoAcsServiceStatus)__Msg.Read("ServiceStatus", typeof(TRoAcsServiceStatus), (StreamingFormat)0);
      // Clears the reply message only after the out value has been read. Calling Clear earlier
      // would discard the data that Read needs.
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetServiceProperties, which sends no arguments. It follows the same attribute,
    /// initialize, finalize and dispatch sequence as BeginGetServiceStatus.
    /// </summary>
    public virtual IAsyncResult BeginGetServiceProperties(AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetServiceProperties");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the ServiceProperties structure from the reply of a BeginGetServiceProperties call,
    /// then clears the message. The result comes back as the same structure type that
    /// BeginSetServiceProperties sends.
    /// </summary>
    public virtual void EndGetServiceProperties(IAsyncResult __AsyncResult, out TRoAcsServiceProperties ServiceProperties) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      ServiceProperties = (TRoAcsServiceProperties)__Msg.Read("ServiceProperties", typeof(TRoAcsServiceProperties), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts SetServiceProperties, which writes one structure argument named "ServiceProperties"
    /// between InitializeRequestMessage and FinalizeMessage.
    /// </summary>
    public virtual IAsyncResult BeginSetServiceProperties(TRoAcsServiceProperties ServiceProperties, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetServiceProperties");
        // Complex values are written with an explicit Type and a streaming format value. The Type
        // passed here has to match the declared parameter type so that the value is serialized as
        // that structure.
        __Msg.Write("ServiceProperties", ServiceProperties, typeof(TRoAcsServiceProperties), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// The reply of SetServiceProperties carries no out values, so this method reads nothing. It
    /// still casts the result, so a foreign IAsyncResult fails, and it still clears the message.
    /// </summary>
    public virtual void EndSetServiceProperties(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts CreateContainer with a file path string and a creation-parameters structure. The
    /// fields are written in parameter order, first the string and then the structure.
    /// </summary>
    public virtual IAsyncResult BeginCreateContainer(String ContainerFile, TRoContainerCreationParams ContainerCreationParams, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "CreateContainer");
        // Plain strings in this class go through WriteUtf8String, and the matching replies use
        // ReadUtf8String, so string fields travel as UTF-8.
        __Msg.WriteUtf8String("ContainerFile", ContainerFile);
        __Msg.Write("ContainerCreationParams", ContainerCreationParams, typeof(TRoContainerCreationParams), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns the server's TRoContainerStatus for the newly created container, read from the
    /// "ContainerStatus" field of the reply.
    /// </summary>
    public virtual void EndCreateContainer(IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      ContainerStatus = (TRoContainerStatus)__Msg.Read("ContainerStatus", typeof(TRoContainerStatus), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeleteContainer. The container is identified by its file path, unlike the optimize
    /// and properties calls below, which identify it by a GUID string.
    /// </summary>
    public virtual IAsyncResult BeginDeleteContainer(String ContainerFile, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteContainer");
        __Msg.WriteUtf8String("ContainerFile", ContainerFile);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeleteContainer. The reply carries no out values, so the method only validates the
    /// async result type and clears the message.
    /// </summary>
    public virtual void EndDeleteContainer(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AddContainerToInventory with the container file path and a password. Both are written
    /// as UTF-8 string fields inside the request message.
    /// </summary>
    public virtual IAsyncResult BeginAddContainerToInventory(String ContainerFile, String Password, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AddContainerToInventory");
        __Msg.WriteUtf8String("ContainerFile", ContainerFile);
        __Msg.WriteUtf8String("Password", Password);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns the container status reported after the inventory add. It reads the same
    /// "ContainerStatus" field name and type that EndCreateContainer reads.
    /// </summary>
    public virtual void EndAddContainerToInventory(IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      ContainerStatus = (TRoContainerStatus)__Msg.Read("ContainerStatus", typeof(TRoContainerStatus), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts RemoveContainerFromInventory, identifying the container by file path with a single
    /// string field.
    /// </summary>
    public virtual IAsyncResult BeginRemoveContainerFromInventory(String ContainerFile, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "RemoveContainerFromInventory");
        __Msg.WriteUtf8String("ContainerFile", ContainerFile);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes RemoveContainerFromInventory. The method reads no out values and only clears the
    /// reply message.
    /// </summary>
    public virtual void EndRemoveContainerFromInventory(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts MountContainer for the container at the given file path.
    /// </summary>
    public virtual IAsyncResult BeginMountContainer(String ContainerFile, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "MountContainer");
        __Msg.WriteUtf8String("ContainerFile", ContainerFile);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns the TRoContainerStatus from the mount reply. Because the field name matches other
    /// container operations, an IAsyncResult from a different call that also returns
    /// "ContainerStatus" would not fail here, so results must still be matched to the right End
    /// method.
    /// </summary>
    public virtual void EndMountContainer(IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      ContainerStatus = (TRoContainerStatus)__Msg.Read("ContainerStatus", typeof(TRoContainerStatus), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts UnmountContainer, passing the file path as the only field.
    /// </summary>
    public virtual IAsyncResult BeginUnmountContainer(String ContainerFile, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "UnmountContainer");
        __Msg.WriteUtf8String("ContainerFile", ContainerFile);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes UnmountContainer. No out values are returned; the reply message is cleared.
    /// </summary>
    public virtual void EndUnmountContainer(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts OptimizeContainer. This operation takes the container's GUID as a string instead of
    /// its file path.
    /// </summary>
    public virtual IAsyncResult BeginOptimizeContainer(String ContainerGUID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "OptimizeContainer");
        __Msg.WriteUtf8String("ContainerGUID", ContainerGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes OptimizeContainer without reading any fields and then clears the reply.
    /// </summary>
    public virtual void EndOptimizeContainer(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts BackupContainerMetaData for the container named by a GUID string.
    /// </summary>
    public virtual IAsyncResult BeginBackupContainerMetaData(String ContainerGUID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "BackupContainerMetaData");
        __Msg.WriteUtf8String("ContainerGUID", ContainerGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes BackupContainerMetaData. Nothing is read back from the reply; the message is
    /// cleared.
    /// </summary>
    public virtual void EndBackupContainerMetaData(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetContainerList. No filter or argument is sent, so the server alone decides which
    /// containers the list includes.
    /// </summary>
    public virtual IAsyncResult BeginGetContainerList(AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetContainerList");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the container list as a TRoContainerStatus array. The cast requires Read to return
    /// that exact array type for the "ContainerList" field.
    /// </summary>
    public virtual void EndGetContainerList(IAsyncResult __AsyncResult, out TRoContainerStatus[] ContainerList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      ContainerList = (TRoContainerStatus[])__Msg.Read("ContainerList", typeof(TRoContainerStatus[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetContainerStatus for one container identified by GUID string.
    /// </summary>
    public virtual IAsyncResult BeginGetContainerStatus(String ContainerGUID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetContainerStatus");
        __Msg.WriteUtf8String("ContainerGUID", ContainerGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns the single TRoContainerStatus for the requested GUID from the "ContainerStatus"
    /// reply field.
    /// </summary>
    public virtual void EndGetContainerStatus(IAsyncResult __AsyncResult, out TRoContainerStatus ContainerStatus) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      ContainerStatus = (TRoContainerStatus)__Msg.Read("ContainerStatus", typeof(TRoContainerStatus), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetContainerProperties for the container whose GUID is given.
    /// </summary>
    public virtual IAsyncResult BeginGetContainerProperties(String ContainerGUID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetContainerProperties");
        __Msg.WriteUtf8String("ContainerGUID", ContainerGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the reply field "Properties" as TRoContainerProperties. This is the same type that
    /// BeginSetContainerProperties writes.
    /// </summary>
    public virtual void EndGetContainerProperties(IAsyncResult __AsyncResult, out TRoContainerProperties Properties) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      Properties = (TRoContainerProperties)__Msg.Read("Properties", typeof(TRoContainerProperties), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts SetContainerProperties, writing the GUID string first and then the properties
    /// structure under the field name "Properties".
    /// </summary>
    public virtual IAsyncResult BeginSetContainerProperties(String ContainerGUID, TRoContainerProperties Properties, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetContainerProperties");
        __Msg.WriteUtf8String("ContainerGUID", ContainerGUID);
        __Msg.Write("Properties", Properties, typeof(TRoContainerProperties), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes SetContainerProperties. The reply has no out values, so the method only clears the
    /// message.
    /// </summary>
    public virtual void EndSetContainerProperties(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AddCategory. The whole category definition travels as one TRoCategoryProperties
    /// structure, and no GUID is passed in.
    /// </summary>
    public virtual IAsyncResult BeginAddCategory(TRoCategoryProperties CategoryProperties, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AddCategory");
        __Msg.Write("CategoryProperties", CategoryProperties, typeof(TRoCategoryProperties), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns the TRoCategoryStatus that the server sends back for the category just added.
    /// </summary>
    public virtual void EndAddCategory(IAsyncResult __AsyncResult, out TRoCategoryStatus CategoryStatus) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      CategoryStatus = (TRoCategoryStatus)__Msg.Read("CategoryStatus", typeof(TRoCategoryStatus), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeleteCategory for the category whose GUID string is given. The field is spelled
    /// "CategoryGUID" here.
    /// </summary>
    public virtual IAsyncResult BeginDeleteCategory(String CategoryGUID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteCategory");
        __Msg.WriteUtf8String("CategoryGUID", CategoryGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeleteCategory, reading nothing and clearing the reply.
    /// </summary>
    public virtual void EndDeleteCategory(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetCategoryList, scoping the request by a folder GUID string sent as "FolderGUID".
    /// </summary>
    public virtual IAsyncResult BeginGetCategoryList(String FolderGUID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetCategoryList");
        __Msg.WriteUtf8String("FolderGUID", FolderGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the "CategoryStatusList" reply field as a TRoCategoryStatus array.
    /// </summary>
    public virtual void EndGetCategoryList(IAsyncResult __AsyncResult, out TRoCategoryStatus[] CategoryStatusList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      CategoryStatusList = (TRoCategoryStatus[])__Msg.Read("CategoryStatusList", typeof(TRoCategoryStatus[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetCategoryStatus for one category GUID, using the field name "CategoryGUID".
    /// </summary>
    public virtual IAsyncResult BeginGetCategoryStatus(String CategoryGUID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetCategoryStatus");
        __Msg.WriteUtf8String("CategoryGUID", CategoryGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns one TRoCategoryStatus, read from the same field name that EndAddCategory uses.
    /// </summary>
    public virtual void EndGetCategoryStatus(IAsyncResult __AsyncResult, out TRoCategoryStatus CategoryStatus) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      CategoryStatus = (TRoCategoryStatus)__Msg.Read("CategoryStatus", typeof(TRoCategoryStatus), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetCategoryProperties. From here on, the category operations write the field name
    /// "CategoryGuid" with this casing, unlike "CategoryGUID" above; the name written is the name
    /// the server receives.
    /// </summary>
    public virtual IAsyncResult BeginGetCategoryProperties(String CategoryGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetCategoryProperties");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the category's TRoCategoryProperties from the "CategoryProperties" reply field.
    /// </summary>
    public virtual void EndGetCategoryProperties(IAsyncResult __AsyncResult, out TRoCategoryProperties CategoryProperties) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      CategoryProperties = (TRoCategoryProperties)__Msg.Read("CategoryProperties", typeof(TRoCategoryProperties), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts SetCategoryProperties, writing the GUID string and then the properties structure, in
    /// that order.
    /// </summary>
    public virtual IAsyncResult BeginSetCategoryProperties(String CategoryGuid, TRoCategoryProperties CategoryProperties, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetCategoryProperties");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.Write("CategoryProperties", CategoryProperties, typeof(TRoCategoryProperties), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes SetCategoryProperties without any out values and clears the reply.
    /// </summary>
    public virtual void EndSetCategoryProperties(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetCategoryVotePolicy for the given category GUID.
    /// </summary>
    public virtual IAsyncResult BeginGetCategoryVotePolicy(String CategoryGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetCategoryVotePolicy");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the TRoCategoryVotePolicy returned for the category.
    /// </summary>
    public virtual void EndGetCategoryVotePolicy(IAsyncResult __AsyncResult, out TRoCategoryVotePolicy CategoryVotePolicy) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      CategoryVotePolicy = (TRoCategoryVotePolicy)__Msg.Read("CategoryVotePolicy", typeof(TRoCategoryVotePolicy), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts SetCategoryVotePolicy, writing the GUID followed by the TRoCategoryVotePolicy
    /// structure.
    /// </summary>
    public virtual IAsyncResult BeginSetCategoryVotePolicy(String CategoryGuid, TRoCategoryVotePolicy CategoryVotePolicy, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetCategoryVotePolicy");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.Write("CategoryVotePolicy", CategoryVotePolicy, typeof(TRoCategoryVotePolicy), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes SetCategoryVotePolicy. No fields are read; the reply message is cleared.
    /// </summary>
    public virtual void EndSetCategoryVotePolicy(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AddCategoryACE, sending the category GUID and one TRoCategoryACE structure. This
    /// reply returns nothing, so no ID comes back from it.
    /// </summary>
    public virtual IAsyncResult BeginAddCategoryACE(String CategoryGuid, TRoCategoryACE CategoryACE, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AddCategoryACE");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.Write("CategoryACE", CategoryACE, typeof(TRoCategoryACE), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes AddCategoryACE with no out values and clears the reply.
    /// </summary>
    public virtual void EndAddCategoryACE(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts UpdateCategoryACE. The entry is addressed only by its Int32 AceID, without a category
    /// GUID, and the new RightsMask is sent as an Int32.
    /// </summary>
    public virtual IAsyncResult BeginUpdateCategoryACE(Int32 AceID, Int32 RightsMask, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "UpdateCategoryACE");
        // Integers use WriteInt32, so both fields travel as 32-bit values. Any mask bits above 32
        // bits cannot be expressed through this signature.
        __Msg.WriteInt32("AceID", AceID);
        __Msg.WriteInt32("RightsMask", RightsMask);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes UpdateCategoryACE, reading nothing back.
    /// </summary>
    public virtual void EndUpdateCategoryACE(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeleteCategoryACE, identifying the entry by the Int32 AceID alone.
    /// </summary>
    public virtual IAsyncResult BeginDeleteCategoryACE(Int32 AceID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteCategoryACE");
        __Msg.WriteInt32("AceID", AceID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeleteCategoryACE and clears the reply message.
    /// </summary>
    public virtual void EndDeleteCategoryACE(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetCategoryACL for one category GUID.
    /// </summary>
    public virtual IAsyncResult BeginGetCategoryACL(String CategoryGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetCategoryACL");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the ACL as a TRoCategoryACE array from the "CategoryACL" reply field. The element type
    /// is the same one that BeginAddCategoryACE sends.
    /// </summary>
    public virtual void EndGetCategoryACL(IAsyncResult __AsyncResult, out TRoCategoryACE[] CategoryACL) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      CategoryACL = (TRoCategoryACE[])__Msg.Read("CategoryACL", typeof(TRoCategoryACE[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AddCategoryPolicy. CategoryPolicy is a ref parameter, but this method only serializes
    /// it and never assigns it. The server's returned version is written back to the caller only
    /// through the ref parameter of EndAddCategoryPolicy.
    /// </summary>
    public virtual IAsyncResult BeginAddCategoryPolicy(String CategoryGuid, ref TRoCategoryPolicy CategoryPolicy, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AddCategoryPolicy");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        // Serializes the policy exactly as it stands when Begin is called. Later changes the
        // caller makes to the object do not affect the request already being dispatched.
        __Msg.Write("CategoryPolicy", CategoryPolicy, typeof(TRoCategoryPolicy), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Overwrites the caller's CategoryPolicy with the structure read from the reply, so values the
    /// server fills in become visible only after this call.
    /// </summary>
    public virtual void EndAddCategoryPolicy(IAsyncResult __AsyncResult, ref TRoCategoryPolicy CategoryPolicy) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      CategoryPolicy = (TRoCategoryPolicy)__Msg.Read("CategoryPolicy", typeof(TRoCategoryPolicy), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts UpdateCategoryPolicy. Only the policy structure is sent, with no category GUID, so
    /// the structure itself has to identify the policy.
    /// </summary>
    public virtual IAsyncResult BeginUpdateCategoryPolicy(TRoCategoryPolicy CategoryPolicy, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "UpdateCategoryPolicy");
        __Msg.Write("CategoryPolicy", CategoryPolicy, typeof(TRoCategoryPolicy), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes UpdateCategoryPolicy with no out values.
    /// </summary>
    public virtual void EndUpdateCategoryPolicy(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeleteCategoryPolicy, addressing the policy by an Int32 ID.
    /// </summary>
    public virtual IAsyncResult BeginDeleteCategoryPolicy(Int32 CategoryPolicyID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteCategoryPolicy");
        __Msg.WriteInt32("CategoryPolicyID", CategoryPolicyID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeleteCategoryPolicy and clears the reply message.
    /// </summary>
    public virtual void EndDeleteCategoryPolicy(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetCategoryPolicyList for the category GUID given.
    /// </summary>
    public virtual IAsyncResult BeginGetCategoryPolicyList(String CategoryGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetCategoryPolicyList");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the "CategoryPolicyList" field as a TRoCategoryPolicy array, the same element type
    /// that AddCategoryPolicy uses.
    /// </summary>
    public virtual void EndGetCategoryPolicyList(IAsyncResult __AsyncResult, out TRoCategoryPolicy[] CategoryPolicyList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      CategoryPolicyList = (TRoCategoryPolicy[])__Msg.Read("CategoryPolicyList", typeof(TRoCategoryPolicy[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AddCategoryController, writing the category GUID and then one TRoCategoryController
    /// structure.
    /// </summary>
    public virtual IAsyncResult BeginAddCategoryController(String CategoryGuid, TRoCategoryController CategoryController, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AddCategoryController");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.Write("CategoryController", CategoryController, typeof(TRoCategoryController), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes AddCategoryController. No fields are read from the reply.
    /// </summary>
    public virtual void EndAddCategoryController(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeleteCategoryController. Unlike the ACE and policy deletes, this one sends both the
    /// category GUID and the Int32 controller ID.
    /// </summary>
    public virtual IAsyncResult BeginDeleteCategoryController(String CategoryGuid, Int32 CategoryControllerID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteCategoryController");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.WriteInt32("CategoryControllerID", CategoryControllerID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeleteCategoryController and clears the reply.
    /// </summary>
    public virtual void EndDeleteCategoryController(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetCategoryControllerList for one category GUID.
    /// </summary>
    public virtual IAsyncResult BeginGetCategoryControllerList(String CategoryGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetCategoryControllerList");
        __Msg.WriteUtf8String("CategoryGuid", CategoryGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the controllers as a TRoCategoryController array from the "CategoryControllerList"
    /// field.
    /// </summary>
    public virtual void EndGetCategoryControllerList(IAsyncResult __AsyncResult, out TRoCategoryController[] CategoryControllerList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      CategoryControllerList = (TRoCategoryController[])__Msg.Read("CategoryControllerList", typeof(TRoCategoryController[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AddCategoryFolder, writing the parent folder GUID and then the new folder name, both
    /// as UTF-8 strings.
    /// </summary>
    public virtual IAsyncResult BeginAddCategoryFolder(String ParentFolderGuid, String FolderName, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AddCategoryFolder");
        __Msg.WriteUtf8String("ParentFolderGuid", ParentFolderGuid);
        __Msg.WriteUtf8String("FolderName", FolderName);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns the created folder as a TRoCategoryFolder read from the "Folder" reply field.
    /// </summary>
    public virtual void EndAddCategoryFolder(IAsyncResult __AsyncResult, out TRoCategoryFolder Folder) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      Folder = (TRoCategoryFolder)__Msg.Read("Folder", typeof(TRoCategoryFolder), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeleteCategoryFolder for the folder GUID given.
    /// </summary>
    public virtual IAsyncResult BeginDeleteCategoryFolder(String FolderGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteCategoryFolder");
        __Msg.WriteUtf8String("FolderGuid", FolderGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeleteCategoryFolder without out values.
    /// </summary>
    public virtual void EndDeleteCategoryFolder(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetCategoryFolderList for the folder given by GUID string, sent as "FolderGUID".
    /// </summary>
    public virtual IAsyncResult BeginGetCategoryFolderList(String FolderGUID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetCategoryFolderList");
        __Msg.WriteUtf8String("FolderGUID", FolderGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the folder list as a TRoCategoryFolder array from the "FolderList" field.
    /// </summary>
    public virtual void EndGetCategoryFolderList(IAsyncResult __AsyncResult, out TRoCategoryFolder[] FolderList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      FolderList = (TRoCategoryFolder[])__Msg.Read("FolderList", typeof(TRoCategoryFolder[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts QueryMailDepot, sending the whole query as one TRoAcsQuery structure.
    /// </summary>
    public virtual IAsyncResult BeginQueryMailDepot(TRoAcsQuery Query, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryMailDepot");
        __Msg.Write("Query", Query, typeof(TRoAcsQuery), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the TRoAcsQueryResult structure from the "QueryResult" reply field.
    /// </summary>
    public virtual void EndQueryMailDepot(IAsyncResult __AsyncResult, out TRoAcsQueryResult QueryResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      QueryResult = (TRoAcsQueryResult)__Msg.Read("QueryResult", typeof(TRoAcsQueryResult), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts PrepareMail. The message is addressed by a storage GUID string, a transaction ID
    /// string and an Int32 action index, written in that order.
    /// </summary>
    public virtual IAsyncResult BeginPrepareMail(String StorageGUID, String TransactionID, Int32 ActionIdx, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "PrepareMail");
        __Msg.WriteUtf8String("StorageGUID", StorageGUID);
        __Msg.WriteUtf8String("TransactionID", TransactionID);
        __Msg.WriteInt32("ActionIdx", ActionIdx);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns the TRoAcsMessageProperties that the server sends for the addressed message.
    /// </summary>
    public virtual void EndPrepareMail(IAsyncResult __AsyncResult, out TRoAcsMessageProperties MessageProperties) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      MessageProperties = (TRoAcsMessageProperties)__Msg.Read("MessageProperties", typeof(TRoAcsMessageProperties), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts ExtractAttachment with the same three addressing fields as PrepareMail, followed by
    /// the Int32 attachment index.
    /// </summary>
    public virtual IAsyncResult BeginExtractAttachment(String StorageGUID, String TransactionID, Int32 ActionIdx, Int32 AttachmentIdx, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ExtractAttachment");
        __Msg.WriteUtf8String("StorageGUID", StorageGUID);
        __Msg.WriteUtf8String("TransactionID", TransactionID);
        __Msg.WriteInt32("ActionIdx", ActionIdx);
        __Msg.WriteInt32("AttachmentIdx", AttachmentIdx);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads a plain UTF-8 string, the attachment file name, so no Type or cast is involved, unlike
    /// the structure results elsewhere.
    /// </summary>
    public virtual void EndExtractAttachment(IAsyncResult __AsyncResult, out String AttachmentFilename) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      AttachmentFilename = __Msg.ReadUtf8String("AttachmentFilename");
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts ExtractOriginalMail using the storage GUID, transaction ID and action index.
    /// </summary>
    public virtual IAsyncResult BeginExtractOriginalMail(String StorageGUID, String TransactionID, Int32 ActionIdx, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ExtractOriginalMail");
        __Msg.WriteUtf8String("StorageGUID", StorageGUID);
        __Msg.WriteUtf8String("TransactionID", TransactionID);
        __Msg.WriteInt32("ActionIdx", ActionIdx);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns the server-supplied file name from the "MailFilename" reply string.
    /// </summary>
    public virtual void EndExtractOriginalMail(IAsyncResult __AsyncResult, out String MailFilename) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      MailFilename = __Msg.ReadUtf8String("MailFilename");
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeliverOriginalMail with the three addressing fields, followed by the recipient
    /// address string.
    /// </summary>
    public virtual IAsyncResult BeginDeliverOriginalMail(String StorageGUID, String TransactionID, Int32 ActionIdx, String RecipientAddress, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeliverOriginalMail");
        __Msg.WriteUtf8String("StorageGUID", StorageGUID);
        __Msg.WriteUtf8String("TransactionID", TransactionID);
        __Msg.WriteInt32("ActionIdx", ActionIdx);
        __Msg.WriteUtf8String("RecipientAddress", RecipientAddress);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeliverOriginalMail with no out values and clears the message.
    /// </summary>
    public virtual void EndDeliverOriginalMail(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts ImportInternetMail with a message file name, a string array named ACL and an Int32
    /// source ID.
    /// </summary>
    public virtual IAsyncResult BeginImportInternetMail(String MsgFilename, String[] ACL, Int32 SourceID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ImportInternetMail");
        __Msg.WriteUtf8String("MsgFilename", MsgFilename);
        // String arrays here are written with streaming format value 3, while every structure in
        // this class uses value 0. Each array write keeps the value it already has.
        __Msg.Write("ACL", ACL, typeof(String[]), (StreamingFormat)3);
        __Msg.WriteInt32("SourceID", SourceID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads two UTF-8 strings from the reply, TransactionID and then MailDepotPolicyName. Each
    /// read is by name, and the order of the out parameters follows the order of the reads.
    /// </summary>
    public virtual void EndImportInternetMail(IAsyncResult __AsyncResult, out String TransactionID, out String MailDepotPolicyName) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      TransactionID = __Msg.ReadUtf8String("TransactionID");
      MailDepotPolicyName = __Msg.ReadUtf8String("MailDepotPolicyName");
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts LoadSavedQueries, which sends no arguments.
    /// </summary>
    public virtual IAsyncResult BeginLoadSavedQueries(AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "LoadSavedQueries");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the TRoSavedQueries structure from the reply. This is the same type that
    /// BeginStoreSavedQueries sends.
    /// </summary>
    public virtual void EndLoadSavedQueries(IAsyncResult __AsyncResult, out TRoSavedQueries SavedQueries) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      SavedQueries = (TRoSavedQueries)__Msg.Read("SavedQueries", typeof(TRoSavedQueries), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts StoreSavedQueries, sending the whole TRoSavedQueries structure as one field.
    /// </summary>
    public virtual IAsyncResult BeginStoreSavedQueries(TRoSavedQueries SavedQueries, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "StoreSavedQueries");
        __Msg.Write("SavedQueries", SavedQueries, typeof(TRoSavedQueries), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes StoreSavedQueries. Nothing is read back from the reply.
    /// </summary>
    public virtual void EndStoreSavedQueries(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AssignTransactionsToCategory with the category GUID, an array of transaction IDs and
    /// a Boolean Suggestion flag.
    /// </summary>
    public virtual IAsyncResult BeginAssignTransactionsToCategory(String CategoryGUID, String[] TransactionIDs, Boolean Suggestion, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AssignTransactionsToCategory");
        __Msg.WriteUtf8String("CategoryGUID", CategoryGUID);
        // The ID array uses the same streaming format value 3 as the other string arrays in this
        // class.
        __Msg.Write("TransactionIDs", TransactionIDs, typeof(String[]), (StreamingFormat)3);
        __Msg.WriteBoolean("Suggestion", Suggestion);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes AssignTransactionsToCategory without out values.
    /// </summary>
    public virtual void EndAssignTransactionsToCategory(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts UnassignTransacionsFromCategory. The operation string keeps that exact spelling,
    /// which has to match the server's method name.
    /// </summary>
    public virtual IAsyncResult BeginUnassignTransacionsFromCategory(String CategoryGUID, String[] TransactionIDs, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "UnassignTransacionsFromCategory");
        __Msg.WriteUtf8String("CategoryGUID", CategoryGUID);
        __Msg.Write("TransactionIDs", TransactionIDs, typeof(String[]), (StreamingFormat)3);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes UnassignTransacionsFromCategory and clears the reply.
    /// </summary>
    public virtual void EndUnassignTransacionsFromCategory(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AddTask, sending a TRoAcsTaskProperties structure with no separate GUID argument.
    /// </summary>
    public virtual IAsyncResult BeginAddTask(TRoAcsTaskProperties TaskProperties, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AddTask");
        __Msg.Write("TaskProperties", TaskProperties, typeof(TRoAcsTaskProperties), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns the TRoAcsTaskStatus for the added task from the "TaskStatus" reply field.
    /// </summary>
    public virtual void EndAddTask(IAsyncResult __AsyncResult, out TRoAcsTaskStatus TaskStatus) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      TaskStatus = (TRoAcsTaskStatus)__Msg.Read("TaskStatus", typeof(TRoAcsTaskStatus), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeleteTask for the task named by its GUID string, sent as "TaskGuid".
    /// </summary>
    public virtual IAsyncResult BeginDeleteTask(String TaskGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteTask");
        __Msg.WriteUtf8String("TaskGuid", TaskGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeleteTask with no fields read.
    /// </summary>
    public virtual void EndDeleteTask(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetTaskList, which sends no arguments.
    /// </summary>
    public virtual IAsyncResult BeginGetTaskList(AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetTaskList");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the task list as a TRoAcsTaskStatus array from the "TaskStatusList" field.
    /// </summary>
    public virtual void EndGetTaskList(IAsyncResult __AsyncResult, out TRoAcsTaskStatus[] TaskStatusList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      TaskStatusList = (TRoAcsTaskStatus[])__Msg.Read("TaskStatusList", typeof(TRoAcsTaskStatus[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetTaskStatus for one task GUID.
    /// </summary>
    public virtual IAsyncResult BeginGetTaskStatus(String TaskGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetTaskStatus");
        __Msg.WriteUtf8String("TaskGuid", TaskGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads a single TRoAcsTaskStatus from the same "TaskStatus" field name that EndAddTask reads.
    /// </summary>
    public virtual void EndGetTaskStatus(IAsyncResult __AsyncResult, out TRoAcsTaskStatus TaskStatus) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      TaskStatus = (TRoAcsTaskStatus)__Msg.Read("TaskStatus", typeof(TRoAcsTaskStatus), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts RunTask for the given task GUID. Its End method returns no result, so any later
    /// progress has to be fetched through GetTaskStatus.
    /// </summary>
    public virtual IAsyncResult BeginRunTask(String TaskGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "RunTask");
        __Msg.WriteUtf8String("TaskGuid", TaskGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes RunTask and clears the reply message.
    /// </summary>
    public virtual void EndRunTask(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AbortTask for the given task GUID.
    /// </summary>
    public virtual IAsyncResult BeginAbortTask(String TaskGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AbortTask");
        __Msg.WriteUtf8String("TaskGuid", TaskGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes AbortTask without out values.
    /// </summary>
    public virtual void EndAbortTask(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetTaskProperties for one task GUID.
    /// </summary>
    public virtual IAsyncResult BeginGetTaskProperties(String TaskGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetTaskProperties");
        __Msg.WriteUtf8String("TaskGuid", TaskGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads TRoAcsTaskProperties from the reply. This is the same type that AddTask and
    /// SetTaskProperties send.
    /// </summary>
    public virtual void EndGetTaskProperties(IAsyncResult __AsyncResult, out TRoAcsTaskProperties TaskProperties) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      TaskProperties = (TRoAcsTaskProperties)__Msg.Read("TaskProperties", typeof(TRoAcsTaskProperties), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts SetTaskProperties, writing the task GUID followed by the properties structure.
    /// </summary>
    public virtual IAsyncResult BeginSetTaskProperties(String TaskGuid, TRoAcsTaskProperties TaskProperties, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetTaskProperties");
        __Msg.WriteUtf8String("TaskGuid", TaskGuid);
        __Msg.Write("TaskProperties", TaskProperties, typeof(TRoAcsTaskProperties), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes SetTaskProperties and clears the reply.
    /// </summary>
    public virtual void EndSetTaskProperties(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts VoteSuggestion with the category GUID, a string array of transaction IDs and a
    /// TRoCategoryIdState value.
    /// </summary>
    public virtual IAsyncResult BeginVoteSuggestion(String CategoryGUID, String[] TransactionIDs, TRoCategoryIdState VoteState, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "VoteSuggestion");
        __Msg.WriteUtf8String("CategoryGUID", CategoryGUID);
        __Msg.Write("TransactionIDs", TransactionIDs, typeof(String[]), (StreamingFormat)3);
        // The vote state is written through the general Write with streaming format 0, the same
        // way as the structures, not as an integer field.
        __Msg.Write("VoteState", VoteState, typeof(TRoCategoryIdState), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes VoteSuggestion with no out values.
    /// </summary>
    public virtual void EndVoteSuggestion(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetControllerVoteList for one category GUID and one transaction ID string.
    /// </summary>
    public virtual IAsyncResult BeginGetControllerVoteList(String CategoryGUID, String TransactionID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetControllerVoteList");
        __Msg.WriteUtf8String("CategoryGUID", CategoryGUID);
        __Msg.WriteUtf8String("TransactionID", TransactionID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the votes as a TRoControllerVote array from the "VoteList" reply field.
    /// </summary>
    public virtual void EndGetControllerVoteList(IAsyncResult __AsyncResult, out TRoControllerVote[] VoteList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      VoteList = (TRoControllerVote[])__Msg.Read("VoteList", typeof(TRoControllerVote[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetControllerVote, sending the same two fields as GetControllerVoteList.
    /// </summary>
    public virtual IAsyncResult BeginGetControllerVote(String CategoryGUID, String TransactionID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetControllerVote");
        __Msg.WriteUtf8String("CategoryGUID", CategoryGUID);
        __Msg.WriteUtf8String("TransactionID", TransactionID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Returns a single TRoControllerVote from the "ControllerVote" reply field.
    /// </summary>
    public virtual void EndGetControllerVote(IAsyncResult __AsyncResult, out TRoControllerVote ControllerVote) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      ControllerVote = (TRoControllerVote)__Msg.Read("ControllerVote", typeof(TRoControllerVote), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetVotingState for a category GUID and a transaction ID.
    /// </summary>
    public virtual IAsyncResult BeginGetVotingState(String CategoryGUID, String TransactionID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetVotingState");
        __Msg.WriteUtf8String("CategoryGUID", CategoryGUID);
        __Msg.WriteUtf8String("TransactionID", TransactionID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the TRoCategoryIdState from the reply, the same type that BeginVoteSuggestion sends as
    /// VoteState.
    /// </summary>
    public virtual void EndGetVotingState(IAsyncResult __AsyncResult, out TRoCategoryIdState VoteState) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      VoteState = (TRoCategoryIdState)__Msg.Read("VoteState", typeof(TRoCategoryIdState), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetAuditSessionList, which sends no arguments.
    /// </summary>
    public virtual IAsyncResult BeginGetAuditSessionList(AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetAuditSessionList");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the sessions as a TRoArchiveAuditSession array from the "AuditSessionList" field.
    /// </summary>
    public virtual void EndGetAuditSessionList(IAsyncResult __AsyncResult, out TRoArchiveAuditSession[] AuditSessionList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      AuditSessionList = (TRoArchiveAuditSession[])__Msg.Read("AuditSessionList", typeof(TRoArchiveAuditSession[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts AddAuditSession. As with AddCategoryPolicy, the ref parameter is only serialized
    /// here, and the server's version reaches the caller through EndAddAuditSession.
    /// </summary>
    public virtual IAsyncResult BeginAddAuditSession(ref TRoArchiveAuditSession AuditSession, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "AddAuditSession");
        __Msg.Write("AuditSession", AuditSession, typeof(TRoArchiveAuditSession), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Replaces the caller's AuditSession with the structure from the reply, so values the server
    /// assigns become visible only after this call.
    /// </summary>
    public virtual void EndAddAuditSession(IAsyncResult __AsyncResult, ref TRoArchiveAuditSession AuditSession) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      AuditSession = (TRoArchiveAuditSession)__Msg.Read("AuditSession", typeof(TRoArchiveAuditSession), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts UpdateAuditSession, sending only the session structure. The structure itself has to
    /// identify which session is updated.
    /// </summary>
    public virtual IAsyncResult BeginUpdateAuditSession(TRoArchiveAuditSession AuditSession, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "UpdateAuditSession");
        __Msg.Write("AuditSession", AuditSession, typeof(TRoArchiveAuditSession), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes UpdateAuditSession with no out values.
    /// </summary>
    public virtual void EndUpdateAuditSession(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeleteAuditSession for the session GUID, sent under the field name "SessionGuid".
    /// </summary>
    public virtual IAsyncResult BeginDeleteAuditSession(String SessionGuid, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteAuditSession");
        __Msg.WriteUtf8String("SessionGuid", SessionGuid);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeleteAuditSession and clears the reply.
    /// </summary>
    public virtual void EndDeleteAuditSession(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts StartAuditSession. This method writes the field name "SessionGUID", with a different
    /// casing from the delete call.
    /// </summary>
    public virtual IAsyncResult BeginStartAuditSession(String SessionGUID, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "StartAuditSession");
        __Msg.WriteUtf8String("SessionGUID", SessionGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes StartAuditSession with nothing read back.
    /// </summary>
    public virtual void EndStartAuditSession(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts the remote EndAuditSession operation, which takes no session argument. It is a
    /// separate operation, not the End half of BeginStartAuditSession.
    /// </summary>
    public virtual IAsyncResult BeginEndAuditSession(AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "EndAuditSession");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes the EndAuditSession operation. The doubled "End" prefix follows the naming rule of
    /// the other End methods.
    /// </summary>
    public virtual void EndEndAuditSession(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts ReloadArchiveSpooler, which sends no arguments.
    /// </summary>
    public virtual IAsyncResult BeginReloadArchiveSpooler(AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ReloadArchiveSpooler");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes ReloadArchiveSpooler and clears the reply message.
    /// </summary>
    public virtual void EndReloadArchiveSpooler(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts GetArchivQeueueList. The operation string keeps that exact spelling so that it
    /// matches the server's method name.
    /// </summary>
    public virtual IAsyncResult BeginGetArchivQeueueList(AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetArchivQeueueList");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the queue as a TRoArchiveQueueItem array. Note that the reply field is spelled
    /// "ArchiveQueueList", not like the operation name.
    /// </summary>
    public virtual void EndGetArchivQeueueList(IAsyncResult __AsyncResult, out TRoArchiveQueueItem[] ArchiveQueueList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      ArchiveQueueList = (TRoArchiveQueueItem[])__Msg.Read("ArchiveQueueList", typeof(TRoArchiveQueueItem[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts RemoveArchiveQueueItem, identifying the item by its file name string.
    /// </summary>
    public virtual IAsyncResult BeginRemoveArchiveQueueItem(String Filename, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "RemoveArchiveQueueItem");
        __Msg.WriteUtf8String("Filename", Filename);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes RemoveArchiveQueueItem without out values.
    /// </summary>
    public virtual void EndRemoveArchiveQueueItem(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts CreateDirectory with the directory path as the only UTF-8 field.
    /// </summary>
    public virtual IAsyncResult BeginCreateDirectory(String Directory, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "CreateDirectory");
        __Msg.WriteUtf8String("Directory", Directory);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes CreateDirectory and clears the reply.
    /// </summary>
    public virtual void EndCreateDirectory(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts ListDirectory, writing the directory path and then a mask string, in that order.
    /// </summary>
    public virtual IAsyncResult BeginListDirectory(String Directory, String Mask, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ListDirectory");
        __Msg.WriteUtf8String("Directory", Directory);
        __Msg.WriteUtf8String("Mask", Mask);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads the listing as a TRoFileInfo array from the "FileInfoList" reply field.
    /// </summary>
    public virtual void EndListDirectory(IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      FileInfoList = (TRoFileInfo[])__Msg.Read("FileInfoList", typeof(TRoFileInfo[]), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts UploadFile for one chunk: file name, total size and sequence as Int64, then the chunk
    /// as Binary. FileName is ref but is only sent here; any name the server returns is assigned in
    /// EndUploadFile.
    /// </summary>
    public virtual IAsyncResult BeginUploadFile(ref String FileName, Int64 FileSize, Int64 Sequence, Binary ChunkData, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "UploadFile");
        __Msg.WriteUtf8String("FileName", FileName);
        // The size and sequence use WriteInt64, so values beyond the Int32 range, such as a
        // 5000000000-byte file, are carried without truncation.
        __Msg.WriteInt64("FileSize", FileSize);
        __Msg.WriteInt64("Sequence", Sequence);
        // The Binary chunk is written through the general Write with an explicit type and format
        // 0, like the structures.
        __Msg.Write("ChunkData", ChunkData, typeof(Binary), (StreamingFormat)0);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Overwrites the caller's FileName with the "FileName" string from the reply. When uploading
    /// several chunks, the caller should use that value for the next BeginUploadFile.
    /// </summary>
    public virtual void EndUploadFile(IAsyncResult __AsyncResult, ref String FileName) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      FileName = __Msg.ReadUtf8String("FileName");
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DownloadFile for one chunk, writing the file name, then ChunkSize and Sequence as
    /// Int64.
    /// </summary>
    public virtual IAsyncResult BeginDownloadFile(String FileName, Int64 ChunkSize, Int64 Sequence, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DownloadFile");
        __Msg.WriteUtf8String("FileName", FileName);
        __Msg.WriteInt64("ChunkSize", ChunkSize);
        __Msg.WriteInt64("Sequence", Sequence);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Reads FileSize as Int64 and then the chunk data from the reply field "NewParam4". That field
    /// name has to stay as it is, because Read looks the value up by name.
    /// </summary>
    public virtual void EndDownloadFile(IAsyncResult __AsyncResult, out Int64 FileSize, out Binary NewParam4) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      FileSize = __Msg.ReadInt64("FileSize");
      NewParam4 = (Binary)__Msg.Read("NewParam4", typeof(Binary), (StreamingFormat)0);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Starts DeleteFile for the given file name string.
    /// </summary>
    public virtual IAsyncResult BeginDeleteFile(String FileName, AsyncCallback __Callback, Object __UserData) {
      __Message.SetAttributes(__ClientChannel, new String[] { "targetnamespace", "wsdl" }, new String[] { "http://service.maildepot.solterix.com/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
      try {
        IMessage __Msg = __GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteFile");
        __Msg.WriteUtf8String("FileName", FileName);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);        
      }  
    }
    
    /// <summary>
    /// Completes DeleteFile. The reply has no out values, so the method only validates the async
    /// result type and clears the message.
    /// </summary>
    public virtual void EndDeleteFile(IAsyncResult __AsyncResult) {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      
      __Msg.Clear();
    }
    #endregion
  }
}
