/*
 * Client-side RemObjects SDK proxy and wire record types for a remote logging and query service.
 * The proxy splits each remote operation into a Begin method and an End method. Begin builds a
 * request message with named parameters, finalizes it and dispatches it asynchronously on the
 * client channel. End takes the returned IAsyncResult, reads any named result from the same
 * message and then clears it. The record classes further down are read and written field by field
 * by the serializer, and each has an activator class that the framework uses to create an empty
 * instance before filling it.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy {
  #region Service Proxy
  /// <summary>
  /// Every remote operation appears here as a Begin/End pair, and the pair must be used together.
  /// Begin returns the dispatch handle, and only the matching End, called with that same handle,
  /// extracts the response values and releases the message.
  /// </summary>
  public class TransactionHistoryService_AsyncProxy : AsyncProxy, ITransactionHistoryService_Async {
    /// <summary>
    /// Each constructor only forwards to AsyncProxy. These two forms take an explicit message
    /// format and client channel, and the later forms take an existing remote service object
    /// instead.
    /// </summary>
    public TransactionHistoryService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}
  
    /// <summary>
    /// The override name replaces the default interface name that requests are addressed to. Begin
    /// methods call __GetActiveInterfaceName rather than the hard-coded name so that this
    /// substitution takes effect.
    /// </summary>
    public TransactionHistoryService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}
  
    /// <summary>
    /// Builds the proxy from an existing IRemoteService, which supplies the message and channel the
    /// base class uses for every request.
    /// </summary>
    public TransactionHistoryService_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) { }
  
    public TransactionHistoryService_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) { }
  
    /// <summary>
    /// Default interface name used when no override name was passed to a constructor. It must match
    /// the name the server registers, or the server cannot route requests.
    /// </summary>
    protected override string __GetInterfaceName() { 
      return "TransactionHistoryService";
    }
  
    /// <summary>
    /// Sends the whole LogDataList array in one request, so a batch of any length costs a single
    /// round trip. The call returns as soon as the message is dispatched, before the server has
    /// handled it.
    /// </summary>
    public virtual IAsyncResult BeginLog(TRoCLogLog[] LogDataList, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      // "SolterixComplianceLog" and the method name "Log" must match the server's library and
      // operation names exactly. Every Begin method in this proxy uses the same library name.
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "Log");
      // The parameter name "LogDataList" is the key the server reads the array by, so renaming it
      // here breaks the call even though it compiles.
      message.Write("LogDataList", LogDataList, typeof(TRoCLogLog[]), StreamingFormat.Default);
      // Finalizing must come after every Write and before dispatch. A parameter written after this
      // point would not be part of the sent request.
      message.FinalizeMessage();
      // The channel calls __Callback when the call completes and carries __UserData through to it.
      // The returned handle is what EndLog needs.
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// Log returns nothing, so End only clears the message. It still has to be called so that the
    /// message tied to the handle is released.
    /// </summary>
    public virtual void EndLog(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
  
    /// <summary>
    /// The query sends a transaction id together with a date-time range. Both bounds are written as
    /// separate named values, so the order in which From and To are written does not matter to the
    /// server.
    /// </summary>
    public virtual IAsyncResult BeginFilteredQuery(string TransactionID, DateTime FromDateTime, DateTime ToDateTime, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "FilteredQuery");
      // Strings are sent as UTF-8, so characters outside ASCII in the id survive the trip.
      message.WriteUtf8String("TransactionID", TransactionID);
      message.WriteDateTime("FromDateTime", FromDateTime);
      message.WriteDateTime("ToDateTime", ToDateTime);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// Reads the "ResultList" value out of the response carried by the handle. The name and type
    /// must match what the server writes, or the read fails or produces a wrong cast.
    /// </summary>
    public virtual void EndFilteredQuery(IAsyncResult __AsyncResult, out TRoCLogLog[] ResultList) {
      // The cast needs the handle returned by a Begin call on this channel. Any other IAsyncResult
      // throws InvalidCastException here.
      var message = ((IClientAsyncResult)__AsyncResult).Message;
      ResultList = (TRoCLogLog[])message.Read("ResultList", typeof(TRoCLogLog[]), StreamingFormat.Default);
      // Clearing comes after the read on purpose. Clearing first would throw away the response
      // before ResultList is taken from it.
      message.Clear();
    }
  
    /// <summary>
    /// This request carries no parameters, only the library, interface and method names set by the
    /// initialize call.
    /// </summary>
    public virtual IAsyncResult BeginGetServiceStatus(AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "GetServiceStatus");
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// The response holds a single TRoCLogServiceStatus record under the name "ServiceInfo". It is
    /// read and cast the same way as the array results.
    /// </summary>
    public virtual void EndGetServiceStatus(IAsyncResult __AsyncResult, out TRoCLogServiceStatus ServiceInfo) {
      var message = ((IClientAsyncResult)__AsyncResult).Message;
      ServiceInfo = (TRoCLogServiceStatus)message.Read("ServiceInfo", typeof(TRoCLogServiceStatus), StreamingFormat.Default);
      message.Clear();
    }
  
    /// <summary>
    /// Same as BeginFilteredQuery but without a date range, so only the transaction id goes into
    /// the request.
    /// </summary>
    public virtual IAsyncResult BeginQuery(string TransactionID, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "Query");
      message.WriteUtf8String("TransactionID", TransactionID);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// Reads results in the same shape as EndFilteredQuery, an array of TRoCLogLog records under
    /// "ResultList".
    /// </summary>
    public virtual void EndQuery(IAsyncResult __AsyncResult, out TRoCLogLog[] ResultList) {
      var message = ((IClientAsyncResult)__AsyncResult).Message;
      ResultList = (TRoCLogLog[])message.Read("ResultList", typeof(TRoCLogLog[]), StreamingFormat.Default);
      message.Clear();
    }
  
    /// <summary>
    /// Sends one admin entry. BeginLogAdminLogEntryList below sends many entries in a single
    /// request.
    /// </summary>
    public virtual IAsyncResult BeginLogAdminLogEntry(TRoCLogAdminLogEntry AdminLogEntry, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "LogAdminLogEntry");
      message.Write("AdminLogEntry", AdminLogEntry, typeof(TRoCLogAdminLogEntry), StreamingFormat.Default);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// No return value is expected from the server, so the message is only cleared.
    /// </summary>
    public virtual void EndLogAdminLogEntry(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
  
    /// <summary>
    /// The parameter is named "List", and that name is the key written into the request, so it must
    /// stay exactly "List" for the server to find it.
    /// </summary>
    public virtual IAsyncResult BeginLogAdminLogEntryList(TRoCLogAdminLogEntry[] List, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "LogAdminLogEntryList");
      message.Write("List", List, typeof(TRoCLogAdminLogEntry[]), StreamingFormat.Default);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// No return value is expected, so the message is only cleared.
    /// </summary>
    public virtual void EndLogAdminLogEntryList(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
  
    /// <summary>
    /// Requests admin entries between DateFrom and DateTo. The two bounds travel as separate named
    /// DateTime values.
    /// </summary>
    public virtual IAsyncResult BeginGetAdminLogEntryList(DateTime DateFrom, DateTime DateTo, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "GetAdminLogEntryList");
      message.WriteDateTime("DateFrom", DateFrom);
      message.WriteDateTime("DateTo", DateTo);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// The result key here is "AdminLogEntryList". That differs from the "ResultList" key used by
    /// the query methods, so each End reads its own name.
    /// </summary>
    public virtual void EndGetAdminLogEntryList(IAsyncResult __AsyncResult, out TRoCLogAdminLogEntry[] AdminLogEntryList) {
      var message = ((IClientAsyncResult)__AsyncResult).Message;
      AdminLogEntryList = (TRoCLogAdminLogEntry[])message.Read("AdminLogEntryList", typeof(TRoCLogAdminLogEntry[]), StreamingFormat.Default);
      message.Clear();
    }
  
    /// <summary>
    /// Sends a single task entry under the key "LogTaskEntry". The list form below uses the key
    /// "TaskEntryList" instead.
    /// </summary>
    public virtual IAsyncResult BeginLogTaskLogEntry(TRoCLogTaskEntry LogTaskEntry, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "LogTaskLogEntry");
      message.Write("LogTaskEntry", LogTaskEntry, typeof(TRoCLogTaskEntry), StreamingFormat.Default);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// No return value is expected, so the message is only cleared.
    /// </summary>
    public virtual void EndLogTaskLogEntry(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
  
    /// <summary>
    /// One request carries the whole TaskEntryList array, however many entries it holds.
    /// </summary>
    public virtual IAsyncResult BeginLogTaskLogEntryList(TRoCLogTaskEntry[] TaskEntryList, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "LogTaskLogEntryList");
      message.Write("TaskEntryList", TaskEntryList, typeof(TRoCLogTaskEntry[]), StreamingFormat.Default);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// No return value is expected, so the message is only cleared.
    /// </summary>
    public virtual void EndLogTaskLogEntryList(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
  
    /// <summary>
    /// Mirrors BeginGetAdminLogEntryList, with the same DateFrom/DateTo parameter names, but calls
    /// the "GetTaskLogEntryList" operation.
    /// </summary>
    public virtual IAsyncResult BeginGetTaskLogEntryList(DateTime DateFrom, DateTime DateTo, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "GetTaskLogEntryList");
      message.WriteDateTime("DateFrom", DateFrom);
      message.WriteDateTime("DateTo", DateTo);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// Reads the task entries under "TaskLogEntryList". Note the extra "Log" in the name compared
    /// with the "TaskEntryList" key used when sending.
    /// </summary>
    public virtual void EndGetTaskLogEntryList(IAsyncResult __AsyncResult, out TRoCLogTaskEntry[] TaskLogEntryList) {
      var message = ((IClientAsyncResult)__AsyncResult).Message;
      TaskLogEntryList = (TRoCLogTaskEntry[])message.Read("TaskLogEntryList", typeof(TRoCLogTaskEntry[]), StreamingFormat.Default);
      message.Clear();
    }
  
    /// <summary>
    /// Both arguments are sent only as UTF-8 strings. The proxy passes TransactionIDFile and
    /// ExportedDatabase on without reading them, so any meaning they have is for the server.
    /// </summary>
    public virtual IAsyncResult BeginExport(string TransactionIDFile, string ExportedDatabase, AsyncCallback __Callback, object __UserData) {
      var message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "SolterixComplianceLog", __GetActiveInterfaceName(), "Export");
      message.WriteUtf8String("TransactionIDFile", TransactionIDFile);
      message.WriteUtf8String("ExportedDatabase", ExportedDatabase);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
  
    /// <summary>
    /// Export returns nothing to the client, so ending the call only clears the message.
    /// </summary>
    public virtual void EndExport(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
  }
  #endregion
  #region Complex Type TRoCifsDeviceProperties
  /// <summary>
  /// The Remotable attribute names the activator class the serializer uses to construct this type
  /// while deserializing.
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoCifsDeviceProperties_Activator))]
  [global::System.Reflection.Obfuscation(Exclude=true)]
  public class TRoCifsDeviceProperties : RemObjects.SDK.Types.ComplexType {
    #region Property Implementations
    /// <summary>
    /// Each property keeps its value in a private backing field. The setter writes the field and
    /// then raises a change notification for the property.
    /// </summary>
    private string __GUID;
    
    /// <summary>
    /// StreamAs marks the string as UTF-8 on the wire, which matches the ReadUtf8String and
    /// WriteUtf8String calls in ReadComplex and WriteComplex.
    /// </summary>
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string GUID { 
      get {
        return __GUID;
      }
      set {
        // The field is updated before the notification, so a listener reading GUID during the
        // change event already sees the new value.
        __GUID = value;
        // The notification fires on every assignment, even when the new value equals the old one,
        // and that includes assignments made during deserialization.
        TriggerPropertyChanged("GUID");
      }
    }
  
    private string __Name;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Name { 
      get {
        return __Name;
      }
      set {
        __Name = value;
        TriggerPropertyChanged("Name");
      }
    }
  
    private string __UncPath;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string UncPath { 
      get {
        return __UncPath;
      }
      set {
        __UncPath = value;
        TriggerPropertyChanged("UncPath");
      }
    }
  
    private string __Username;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Username { 
      get {
        return __Username;
      }
      set {
        __Username = value;
        TriggerPropertyChanged("Username");
      }
    }
  
    private string __Password;
    
    /// <summary>
    /// Password is serialized as a plain UTF-8 string, the same way as every other field in this
    /// record.
    /// </summary>
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Password { 
      get {
        return __Password;
      }
      set {
        __Password = value;
        TriggerPropertyChanged("Password");
      }
    }
  
    private string __Domain;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Domain { 
      get {
        return __Domain;
      }
      set {
        __Domain = value;
        TriggerPropertyChanged("Domain");
      }
    }
    #endregion
    /// <summary>
    /// Fills the object through the property setters, so each field read also raises a change
    /// notification.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      // With strict record order the fields are read in declaration order, and this must exactly
      // match the strict branch of WriteComplex.
      if (aSerializer.RecordStrictOrder) {
        GUID = aSerializer.ReadUtf8String("GUID");
        Name = aSerializer.ReadUtf8String("Name");
        UncPath = aSerializer.ReadUtf8String("UncPath");
        Username = aSerializer.ReadUtf8String("Username");
        Password = aSerializer.ReadUtf8String("Password");
        Domain = aSerializer.ReadUtf8String("Domain");
      }
      else {
        // Without strict order the fields are read in alphabetical order of their names, from
        // Domain to Username, matching the non-strict branch of WriteComplex.
        Domain = aSerializer.ReadUtf8String("Domain");
        GUID = aSerializer.ReadUtf8String("GUID");
        Name = aSerializer.ReadUtf8String("Name");
        Password = aSerializer.ReadUtf8String("Password");
        UncPath = aSerializer.ReadUtf8String("UncPath");
        Username = aSerializer.ReadUtf8String("Username");
      }
    }
    
    /// <summary>
    /// Both branches must list the same fields in the same order as the matching branch of
    /// ReadComplex. Adding a field means adding it to all four lists.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("GUID", GUID);
        aSerializer.WriteUtf8String("Name", Name);
        aSerializer.WriteUtf8String("UncPath", UncPath);
        aSerializer.WriteUtf8String("Username", Username);
        aSerializer.WriteUtf8String("Password", Password);
        aSerializer.WriteUtf8String("Domain", Domain);
      }
      else {
        // Alphabetical order, the same as in the non-strict branch of ReadComplex.
        aSerializer.WriteUtf8String("Domain", Domain);
        aSerializer.WriteUtf8String("GUID", GUID);
        aSerializer.WriteUtf8String("Name", Name);
        aSerializer.WriteUtf8String("Password", Password);
        aSerializer.WriteUtf8String("UncPath", UncPath);
        aSerializer.WriteUtf8String("Username", Username);
      }
    }
    
    /// <summary>
    /// The parameterless constructor is what the activator calls. Removing it would break
    /// deserialization.
    /// </summary>
    public TRoCifsDeviceProperties() {
    }
  }
  /// <summary>
  /// The framework creates this activator to get empty instances of the record before ReadComplex
  /// fills them.
  /// </summary>
  [Activator]
  [global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers = false)]
  public class TRoCifsDeviceProperties_Activator : RemObjects.SDK.TypeActivator {
    public TRoCifsDeviceProperties_Activator() { }
    /// <summary>
    /// Returns a fresh instance with all fields at their defaults, null for strings.
    /// </summary>
    public override object CreateInstance() { return new TRoCifsDeviceProperties(); }
  }
  #endregion
  #region Complex Type TRoCifsDeviceStatus
  /// <summary>
  /// Status record for one device, linked by its GUID. It holds a mount flag, two 64-bit byte
  /// counts and a numeric status code with a message.
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoCifsDeviceStatus_Activator))]
  [global::System.Reflection.Obfuscation(Exclude=true)]
  public class TRoCifsDeviceStatus : RemObjects.SDK.Types.ComplexType {
    #region Property Implementations
    private string __GUID;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string GUID { 
      get {
        return __GUID;
      }
      set {
        __GUID = value;
        TriggerPropertyChanged("GUID");
      }
    }
  
    private bool __Mounted;
    
    /// <summary>
    /// Non-string properties carry no StreamAs attribute. Their wire format comes from the typed
    /// Read and Write calls instead.
    /// </summary>
    public virtual bool Mounted { 
      get {
        return __Mounted;
      }
      set {
        __Mounted = value;
        TriggerPropertyChanged("Mounted");
      }
    }
  
    /// <summary>
    /// Size and FreeSpace are Int64, so values above 2^31 bytes, for example a 4 TB volume, do not
    /// overflow.
    /// </summary>
    private long __Size;
    
    public virtual long Size { 
      get {
        return __Size;
      }
      set {
        __Size = value;
        TriggerPropertyChanged("Size");
      }
    }
  
    private long __FreeSpace;
    
    public virtual long FreeSpace { 
      get {
        return __FreeSpace;
      }
      set {
        __FreeSpace = value;
        TriggerPropertyChanged("FreeSpace");
      }
    }
  
    /// <summary>
    /// StatusType is a plain int sent as Int32. This record gives no meaning to its values.
    /// </summary>
    private int __StatusType;
    
    public virtual int StatusType { 
      get {
        return __StatusType;
      }
      set {
        __StatusType = value;
        TriggerPropertyChanged("StatusType");
      }
    }
  
    private string __StatusMessage;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string StatusMessage { 
      get {
        return __StatusMessage;
      }
      set {
        __StatusMessage = value;
        TriggerPropertyChanged("StatusMessage");
      }
    }
    #endregion
    /// <summary>
    /// The strict branch follows declaration order, GUID through StatusMessage.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        GUID = aSerializer.ReadUtf8String("GUID");
        Mounted = aSerializer.ReadBoolean("Mounted");
        Size = aSerializer.ReadInt64("Size");
        FreeSpace = aSerializer.ReadInt64("FreeSpace");
        StatusType = aSerializer.ReadInt32("StatusType");
        StatusMessage = aSerializer.ReadUtf8String("StatusMessage");
      }
      else {
        // The alphabetical branch starts with FreeSpace and ends with StatusType, because
        // "StatusMessage" sorts before "StatusType".
        FreeSpace = aSerializer.ReadInt64("FreeSpace");
        GUID = aSerializer.ReadUtf8String("GUID");
        Mounted = aSerializer.ReadBoolean("Mounted");
        Size = aSerializer.ReadInt64("Size");
        StatusMessage = aSerializer.ReadUtf8String("StatusMessage");
        StatusType = aSerializer.ReadInt32("StatusType");
      }
    }
    
    /// <summary>
    /// Write order must mirror ReadComplex branch by branch, or the values are read back into the
    /// wrong fields.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("GUID", GUID);
        aSerializer.WriteBoolean("Mounted", Mounted);
        aSerializer.WriteInt64("Size", Size);
        aSerializer.WriteInt64("FreeSpace", FreeSpace);
        aSerializer.WriteInt32("StatusType", StatusType);
        aSerializer.WriteUtf8String("StatusMessage", StatusMessage);
      }
      else {
        // Alphabetical order, the same as in the non-strict read branch.
        aSerializer.WriteInt64("FreeSpace", FreeSpace);
        aSerializer.WriteUtf8String("GUID", GUID);
        aSerializer.WriteBoolean("Mounted", Mounted);
        aSerializer.WriteInt64("Size", Size);
        aSerializer.WriteUtf8String("StatusMessage", StatusMessage);
        aSerializer.WriteInt32("StatusType", StatusType);
      }
    }
    
    /// <summary>
    /// Required by the activator below.
    /// </summary>
    public TRoCifsDeviceStatus() {
    }
  }
  [Activator]
  [global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers = false)]
  public class TRoCifsDeviceStatus_Activator : RemObjects.SDK.TypeActivator {
    public TRoCifsDeviceStatus_Activator() { }
    /// <summary>
    /// Returns an empty status record for the serializer to fill.
    /// </summary>
    public override object CreateInstance() { return new TRoCifsDeviceStatus(); }
  }
  #endregion
  #region Complex Type TRoIscsiTargetProperties
  /// <summary>
  /// Target description with an IQN, a portal group number and a portal IP. Both strings are sent
  /// as UTF-8.
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoIscsiTargetProperties_Activator))]
  [global::System.Reflection.Obfuscation(Exclude=true)]
  public class TRoIscsiTargetProperties : RemObjects.SDK.Types.ComplexType {
    #region Property Implementations
    private string __IQN;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string IQN { 
      get {
        return __IQN;
      }
      set {
        __IQN = value;
        TriggerPropertyChanged("IQN");
      }
    }
  
    /// <summary>
    /// The portal group is sent as Int32 through ReadInt32 and WriteInt32.
    /// </summary>
    private int __TargetPortalGroup;
    
    public virtual int TargetPortalGroup { 
      get {
        return __TargetPortalGroup;
      }
      set {
        __TargetPortalGroup = value;
        TriggerPropertyChanged("TargetPortalGroup");
      }
    }
  
    private string __PortalIP;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string PortalIP { 
      get {
        return __PortalIP;
      }
      set {
        __PortalIP = value;
        TriggerPropertyChanged("PortalIP");
      }
    }
    #endregion
    /// <summary>
    /// Strict order is IQN, TargetPortalGroup, PortalIP.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        IQN = aSerializer.ReadUtf8String("IQN");
        TargetPortalGroup = aSerializer.ReadInt32("TargetPortalGroup");
        PortalIP = aSerializer.ReadUtf8String("PortalIP");
      }
      else {
        // In alphabetical order PortalIP comes before TargetPortalGroup, so the non-strict branch
        // swaps the last two fields compared with strict order.
        IQN = aSerializer.ReadUtf8String("IQN");
        PortalIP = aSerializer.ReadUtf8String("PortalIP");
        TargetPortalGroup = aSerializer.ReadInt32("TargetPortalGroup");
      }
    }
    
    /// <summary>
    /// Must stay in step with ReadComplex, both in the strict order and in the alphabetical order.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("IQN", IQN);
        aSerializer.WriteInt32("TargetPortalGroup", TargetPortalGroup);
        aSerializer.WriteUtf8String("PortalIP", PortalIP);
      }
      else {
        aSerializer.WriteUtf8String("IQN", IQN);
        aSerializer.WriteUtf8String("PortalIP", PortalIP);
        aSerializer.WriteInt32("TargetPortalGroup", TargetPortalGroup);
      }
    }
    
    public TRoIscsiTargetProperties() {
    }
  }
  [Activator]
  [global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers = false)]
  public class TRoIscsiTargetProperties_Activator : RemObjects.SDK.TypeActivator {
    public TRoIscsiTargetProperties_Activator() { }
    /// <summary>
    /// Returns an empty target record for the serializer to fill.
    /// </summary>
    public override object CreateInstance() { return new TRoIscsiTargetProperties(); }
  }
  #endregion
  #region Complex Type TRoIscsiDeviceProperties
  /// <summary>
  /// Device description with its own GUID, a name, IQN, LUN, device IP and portal IP.
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoIscsiDeviceProperties_Activator))]
  [global::System.Reflection.Obfuscation(Exclude=true)]
  public class TRoIscsiDeviceProperties : RemObjects.SDK.Types.ComplexType {
    #region Property Implementations
    private string __GUID;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string GUID { 
      get {
        return __GUID;
      }
      set {
        __GUID = value;
        TriggerPropertyChanged("GUID");
      }
    }
  
    private string __Name;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Name { 
      get {
        return __Name;
      }
      set {
        __Name = value;
        TriggerPropertyChanged("Name");
      }
    }
  
    private string __IQN;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string IQN { 
      get {
        return __IQN;
      }
      set {
        __IQN = value;
        TriggerPropertyChanged("IQN");
      }
    }
  
    /// <summary>
    /// The LUN is sent as Int32, the only non-string field in this record.
    /// </summary>
    private int __LUN;
    
    public virtual int LUN { 
      get {
        return __LUN;
      }
      set {
        __LUN = value;
        TriggerPropertyChanged("LUN");
      }
    }
  
    private string __IP;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string IP { 
      get {
        return __IP;
      }
      set {
        __IP = value;
        TriggerPropertyChanged("IP");
      }
    }
  
    private string __PortalIP;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string PortalIP { 
      get {
        return __PortalIP;
      }
      set {
        __PortalIP = value;
        TriggerPropertyChanged("PortalIP");
      }
    }
    #endregion
    /// <summary>
    /// Strict order is declaration order, GUID, Name, IQN, LUN, IP, PortalIP.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        GUID = aSerializer.ReadUtf8String("GUID");
        Name = aSerializer.ReadUtf8String("Name");
        IQN = aSerializer.ReadUtf8String("IQN");
        LUN = aSerializer.ReadInt32("LUN");
        IP = aSerializer.ReadUtf8String("IP");
        PortalIP = aSerializer.ReadUtf8String("PortalIP");
      }
      else {
        // Alphabetical order is GUID, IP, IQN, LUN, Name, PortalIP. "IP" sorts before "IQN"
        // because P comes before Q.
        GUID = aSerializer.ReadUtf8String("GUID");
        IP = aSerializer.ReadUtf8String("IP");
        IQN = aSerializer.ReadUtf8String("IQN");
        LUN = aSerializer.ReadInt32("LUN");
        Name = aSerializer.ReadUtf8String("Name");
        PortalIP = aSerializer.ReadUtf8String("PortalIP");
      }
    }
    
    /// <summary>
    /// Mirrors ReadComplex in both branches.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("GUID", GUID);
        aSerializer.WriteUtf8String("Name", Name);
        aSerializer.WriteUtf8String("IQN", IQN);
        aSerializer.WriteInt32("LUN", LUN);
        aSerializer.WriteUtf8String("IP", IP);
        aSerializer.WriteUtf8String("PortalIP", PortalIP);
      }
      else {
        aSerializer.WriteUtf8String("GUID", GUID);
        aSerializer.WriteUtf8String("IP", IP);
        aSerializer.WriteUtf8String("IQN", IQN);
        aSerializer.WriteInt32("LUN", LUN);
        aSerializer.WriteUtf8String("Name", Name);
        aSerializer.WriteUtf8String("PortalIP", PortalIP);
      }
    }
    
    public TRoIscsiDeviceProperties() {
    }
  }
  [Activator]
  [global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers = false)]
  public class TRoIscsiDeviceProperties_Activator : RemObjects.SDK.TypeActivator {
    public TRoIscsiDeviceProperties_Activator() { }
    /// <summary>
    /// Returns an empty device record for the serializer to fill.
    /// </summary>
    public override object CreateInstance() { return new TRoIscsiDeviceProperties(); }
  }
  #endregion
  #region Complex Type TRoIscsiDeviceStatus
  /// <summary>
  /// Has the same six fields as TRoCifsDeviceStatus plus two progress flags. It is a separate type
  /// with its own field order.
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoIscsiDeviceStatus_Activator))]
  [global::System.Reflection.Obfuscation(Exclude=true)]
  public class TRoIscsiDeviceStatus : RemObjects.SDK.Types.ComplexType {
    #region Property Implementations
    private string __GUID;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string GUID { 
      get {
        return __GUID;
      }
      set {
        __GUID = value;
        TriggerPropertyChanged("GUID");
      }
    }
  
    private bool __Mounted;
    
    public virtual bool Mounted { 
      get {
        return __Mounted;
      }
      set {
        __Mounted = value;
        TriggerPropertyChanged("Mounted");
      }
    }
  
    private long __Size;
    
    public virtual long Size { 
      get {
        return __Size;
      }
      set {
        __Size = value;
        TriggerPropertyChanged("Size");
      }
    }
  
    private long __FreeSpace;
    
    public virtual long FreeSpace { 
      get {
        return __FreeSpace;
      }
      set {
        __FreeSpace = value;
        TriggerPropertyChanged("FreeSpace");
      }
    }
  
    private int __StatusType;
    
    public virtual int StatusType { 
      get {
        return __StatusType;
      }
      set {
        __StatusType = value;
        TriggerPropertyChanged("StatusType");
      }
    }
  
    private string __StatusMessage;
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string StatusMessage { 
      get {
        return __StatusMessage;
      }
      set {
        __StatusMessage = value;
        TriggerPropertyChanged("StatusMessage");
      }
    }
  
    /// <summary>
    /// The two progress flags are sent as booleans. This record sets no rule between them and
    /// Mounted.
    /// </summary>
    private bool __FormatInProgress;
    
    public virtual bool FormatInProgress { 
      get {
        return __FormatInProgress;
      }
      set {
        __FormatInProgress = value;
        TriggerPropertyChanged("FormatInProgress");
      }
    }
  
    private bool __ExtendInProgress;
    
    public virtual bool ExtendInProgress { 
      get {
        return __ExtendInProgress;
      }
      set {
        __ExtendInProgress = value;
        TriggerPropertyChanged("ExtendInProgress");
      }
    }
    #endregion
    /// <summary>
    /// Strict order puts the two progress flags last, after StatusMessage.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        GUID = aSerializer.ReadUtf8String("GUID");
        Mounted = aSerializer.ReadBoolean("Mounted");
        Size = aSerializer.ReadInt64("Size");
        FreeSpace = aSerializer.ReadInt64("FreeSpace");
        StatusType = aSerializer.ReadInt32("StatusType");
        StatusMessage = aSerializer.ReadUtf8String("StatusMessage");
        FormatInProgress = aSerializer.ReadBoolean("FormatInProgress");
        ExtendInProgress = aSerializer.ReadBoolean("ExtendInProgress");
      }
      else {
        // Alphabetical order puts the progress flags first, because "ExtendInProgress" and
        // "FormatInProgress" sort before "FreeSpace".
        ExtendInProgress = aSerializer.ReadBoolean("ExtendInProgress");
        FormatInProgress = aSerializer.ReadBoolean("FormatInProgress");
        FreeSpace = aSerializer.ReadInt64("FreeSpace");
        GUID = aSerializer.ReadUtf8String("GUID");
        Mounted = aSerializer.ReadBoolean("Mounted");
        Size = aSerializer.ReadInt64("Size");
        StatusMessage = aSerializer.ReadUtf8String("StatusMessage");
        StatusType = aSerializer.ReadInt32("StatusType");
      }
    }
    
    /// <summary>
    /// Both branches must mirror ReadComplex. A new field has to be added in declaration position
    /// to the strict lists and in sorted position to the alphabetical lists.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("GUID", GUID);
        aSerializer.WriteBoolean("Mounted", Mounted);
        aSerializer.WriteInt64("Size", Size);
        aSerializer.WriteInt64("FreeSpace", FreeSpace);
        aSerializer.WriteInt32("StatusType", StatusType);
        aSerializer.WriteUtf8String("StatusMessage", StatusMessage);
        aSerializer.WriteBoolean("FormatInProgress", FormatInProgress);
        aSerializer.WriteBoolean("ExtendInProgress", ExtendInProgress);
      }
      else {
        // Alphabetical order, the same as in the non-strict read branch.
        aSerializer.WriteBoolean("ExtendInProgress", ExtendInProgress);
        aSerializer.WriteBoolean("FormatInProgress", FormatInProgress);
        aSerializer.WriteInt64("FreeSpace", FreeSpace);
        aSerializer.WriteUtf8String("GUID", GUID);
        aSerializer.WriteBoolean("Mounted", Mounted);
        aSerializer.WriteInt64("Size", Size);
        aSerializer.WriteUtf8String("StatusMessage", StatusMessage);
        aSerializer.WriteInt32("StatusType", StatusType);
      }
    }
    
    public TRoIscsiDeviceStatus() {
    }
  }
  [Activator]
  [global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers = false)]
  public class TRoIscsiDeviceStatus_Activator : RemObjects.SDK.TypeActivator {
    public TRoIscsiDeviceStatus_Activator() { }
    /// <summary>
    /// Returns an empty record with both progress flags false, ready for ReadComplex to fill.
    /// </summary>
    public override object CreateInstance() { return new TRoIscsiDeviceStatus(); }
  }
  #endregion
}
