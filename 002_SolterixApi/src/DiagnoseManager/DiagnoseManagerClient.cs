/*
 * Defines the data types and the client-side proxy for a remote "DiagnoseManager" service. The
 * proxy lists diagnostic categories, the diagnostics within a category and a diagnostic's
 * parameter form, starts and stops a diagnostic by name, and fetches its result. Diagnose,
 * KeyValuePair and DiagResult carry data over the wire; each reads and writes its own fields
 * through a serializer, and each has an activator that creates empty instances. Each proxy call
 * builds a request message, sends it over the client channel, reads any "Result" and clears the
 * message. CoDiagnoseManager creates the proxy and returns it typed as IDiagnoseManager.
 */
using RemObjects.SDK;
using System.Reflection;
using RemObjects.SDK.Types;

namespace Solterix.Api.DiagnoseManager {
  [RemObjects.SDK.Remotable(ActivatorClass=typeof(Solterix.Api.DiagnoseManager.Diagnose_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class Diagnose : ComplexType {
    /// <summary>
    /// ReadComplex assigns through the properties, not these fields, so deserializing raises a
    /// TriggerPropertyChanged for each of the three members.
    /// </summary>
    private string __Name;
    private string __Category;
    private bool __IsRunning;
    
    /// <summary>
    /// The property is streamed as a UTF-8 string, matching the ReadUtf8String and WriteUtf8String
    /// calls in ReadComplex and WriteComplex.
    /// </summary>
    [StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Name {
      get {
        return __Name;
      }
      set {
        __Name = value;
        // No equality check comes first, so assigning an unchanged value still raises the
        // notification.
        TriggerPropertyChanged("Name");
      }
    }
    
    [StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Category {
      get {
        return __Category;
      }
      set {
        __Category = value;
        TriggerPropertyChanged("Category");
      }
    }
    
    public virtual bool IsRunning {
      get {
        return __IsRunning;
      }
      set {
        __IsRunning = value;
        TriggerPropertyChanged("IsRunning");
      }
    }
    
    /// <summary>
    /// Fills the object from the serializer, using the same two field orders as WriteComplex;
    /// reading in a different order from the one written would assign values to the wrong fields.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      // With strict record order, fields follow declaration order: Name, Category, IsRunning.
      if (aSerializer.RecordStrictOrder) {
        Name = aSerializer.ReadUtf8String("Name");
        Category = aSerializer.ReadUtf8String("Category");
        IsRunning = aSerializer.ReadBoolean("IsRunning");
        return;
      }
      // Without strict order, fields go in alphabetical order by name: Category, IsRunning, Name.
      Category = aSerializer.ReadUtf8String("Category");
      IsRunning = aSerializer.ReadBoolean("IsRunning");
      Name = aSerializer.ReadUtf8String("Name");
    }
    
    /// <summary>
    /// Mirrors ReadComplex branch for branch, so adding a field means changing both methods, in
    /// both orders.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("Name", Name);
        aSerializer.WriteUtf8String("Category", Category);
        aSerializer.WriteBoolean("IsRunning", IsRunning);
        return;
      }
      aSerializer.WriteUtf8String("Category", Category);
      aSerializer.WriteBoolean("IsRunning", IsRunning);
      aSerializer.WriteUtf8String("Name", Name);
    }
  }

  [RemObjects.SDK.Activator]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class Diagnose_Activator : RemObjects.SDK.TypeActivator {
    public override object CreateInstance() {
      return new Diagnose();
    }
  }

  /// <summary>
  /// A string key and value; StartDiag sends an array of these as a diagnostic's parameters.
  /// </summary>
  [RemObjects.SDK.Remotable(ActivatorClass=typeof(Solterix.Api.DiagnoseManager.KeyValuePair_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class KeyValuePair : ComplexType {
    private string __Key;
    private string __Value;
    
    [StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Key {
      get {
        return __Key;
      }
      set {
        __Key = value;
        TriggerPropertyChanged("Key");
      }
    }
    
    [StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Value {
      get {
        return __Value;
      }
      set {
        __Value = value;
        TriggerPropertyChanged("Value");
      }
    }
    
    /// <summary>
    /// Both branches read Key then Value, because declaration order and alphabetical order are the
    /// same here.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        Key = aSerializer.ReadUtf8String("Key");
        Value = aSerializer.ReadUtf8String("Value");
        return;
      }
      Key = aSerializer.ReadUtf8String("Key");
      Value = aSerializer.ReadUtf8String("Value");
    }
    
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("Key", Key);
        aSerializer.WriteUtf8String("Value", Value);
        return;
      }
      aSerializer.WriteUtf8String("Key", Key);
      aSerializer.WriteUtf8String("Value", Value);
    }
  }

  [RemObjects.SDK.Activator]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class KeyValuePair_Activator : RemObjects.SDK.TypeActivator {
    public override object CreateInstance() {
      return new KeyValuePair();
    }
  }

  /// <summary>
  /// The outcome of a diagnostic as GetDiagResult returns it: text output, an integer result code
  /// and a running flag.
  /// </summary>
  [RemObjects.SDK.Remotable(ActivatorClass=typeof(Solterix.Api.DiagnoseManager.DiagResult_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DiagResult : RemObjects.SDK.Types.ComplexType {
    private string __Output;
    private int __ResultCode;
    /// <summary>
    /// Same name as Diagnose.IsRunning but a separate field; the two objects are not linked.
    /// </summary>
    private bool __IsRunning;
    
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string Output {
      get {
        return __Output;
      }
      set {
        __Output = value;
        TriggerPropertyChanged("Output");
      }
    }
    
    public virtual int ResultCode {
      get {
        return __ResultCode;
      }
      set {
        __ResultCode = value;
        TriggerPropertyChanged("ResultCode");
      }
    }
    
    public virtual bool IsRunning {
      get {
        return __IsRunning;
      }
      set {
        __IsRunning = value;
        TriggerPropertyChanged("IsRunning");
      }
    }
    
    /// <summary>
    /// With strict order, fields are read as declared (Output, ResultCode, IsRunning); otherwise
    /// alphabetically (IsRunning, Output, ResultCode). This must stay in step with WriteComplex.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        Output = aSerializer.ReadUtf8String("Output");
        ResultCode = aSerializer.ReadInt32("ResultCode");
        IsRunning = aSerializer.ReadBoolean("IsRunning");
        return;
      }
      IsRunning = aSerializer.ReadBoolean("IsRunning");
      Output = aSerializer.ReadUtf8String("Output");
      ResultCode = aSerializer.ReadInt32("ResultCode");
    }
    
    /// <summary>
    /// Writes fields in the same two orders that ReadComplex reads them.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("Output", Output);
        aSerializer.WriteInt32("ResultCode", ResultCode);
        aSerializer.WriteBoolean("IsRunning", IsRunning);
        return;
      }
      aSerializer.WriteBoolean("IsRunning", IsRunning);
      aSerializer.WriteUtf8String("Output", Output);
      aSerializer.WriteInt32("ResultCode", ResultCode);
    }
  }

  [RemObjects.SDK.Activator]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class DiagResult_Activator : RemObjects.SDK.TypeActivator {
    public override object CreateInstance() {
      return new DiagResult();
    }
  }

  /// <summary>
  /// Synchronous client for the service: each call blocks in Dispatch until the response arrives.
  /// </summary>
  public class DiagnoseManager_Proxy : RemObjects.SDK.Proxy, IDiagnoseManager, RemObjects.SDK.IROService {
    /// <summary>
    /// The constructors pass through to the base Proxy; the overloads that take
    /// aOverrideInterfaceName let the caller change the interface name sent with each request.
    /// </summary>
    public DiagnoseManager_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }
    public DiagnoseManager_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    public DiagnoseManager_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {
    }
    public DiagnoseManager_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }
    /// <summary>
    /// The default interface name; the calls below send whatever __GetActiveInterfaceName returns.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "DiagnoseManager";
    }
    /// <summary>
    /// Sends a request with no parameters and returns the category names read from the response's
    /// "Result".
    /// </summary>
    public virtual string[] GetDiagCategoryList() {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      // The request carries the service name, the active interface name and the method name, which
      // select the remote method.
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "DiagnoseManager", __GetActiveInterfaceName(), "GetDiagCategoryList");
      // The message is finalized before Dispatch, and Dispatch returns only after the response has
      // been filled into the same message.
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      // Array elements are read as UTF-8 strings.
      string[] __Result = (string[])__Message.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
      // Clear comes after the read, since clearing first would discard the response.
      __Message.Clear();
      return __Result;
    }
    /// <summary>
    /// Sends a category name and returns the Diagnose records in that category, each deserialized
    /// through Diagnose.ReadComplex.
    /// </summary>
    public virtual Solterix.Api.DiagnoseManager.Diagnose[] GetDiagList(string category) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "DiagnoseManager", __GetActiveInterfaceName(), "GetDiagList");
      // The written name "category" is the parameter name the request carries, so it must match
      // the remote method's parameter.
      __Message.WriteUtf8String("category", category);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      Solterix.Api.DiagnoseManager.Diagnose[] __Result = (Solterix.Api.DiagnoseManager.Diagnose[])__Message.Read("Result", typeof(Solterix.Api.DiagnoseManager.Diagnose[]), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }
    /// <summary>
    /// Sends a diagnostic name and returns the string array the service sends back as that
    /// diagnostic's parameter form.
    /// </summary>
    public virtual string[] GetDiagParameterForm(string diagName) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "DiagnoseManager", __GetActiveInterfaceName(), "GetDiagParameterForm");
      __Message.WriteUtf8String("diagName", diagName);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      string[] __Result = (string[])__Message.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
      __Message.Clear();
      return __Result;
    }
    /// <summary>
    /// Sends the diagnostic name and then its parameter pairs, and reads no result; the call
    /// returns once Dispatch returns.
    /// </summary>
    public virtual void StartDiag(string diagName, Solterix.Api.DiagnoseManager.KeyValuePair[] diagParameter) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "DiagnoseManager", __GetActiveInterfaceName(), "StartDiag");
      __Message.WriteUtf8String("diagName", diagName);
      // Each KeyValuePair in the array is written through its own WriteComplex.
      __Message.Write("diagParameter", diagParameter, typeof(Solterix.Api.DiagnoseManager.KeyValuePair[]), StreamingFormat.Default);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      __Message.Clear();
    }
    /// <summary>
    /// Sends only the diagnostic name; as with StartDiag, there is no result to read.
    /// </summary>
    public virtual void StopDiag(string diagName) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "DiagnoseManager", __GetActiveInterfaceName(), "StopDiag");
      __Message.WriteUtf8String("diagName", diagName);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      __Message.Clear();
    }
    /// <summary>
    /// Returns a single DiagResult for the named diagnostic, read through DiagResult.ReadComplex.
    /// </summary>
    public virtual Solterix.Api.DiagnoseManager.DiagResult GetDiagResult(string diagName) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "DiagnoseManager", __GetActiveInterfaceName(), "GetDiagResult");
      __Message.WriteUtf8String("diagName", diagName);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      Solterix.Api.DiagnoseManager.DiagResult __Result = (Solterix.Api.DiagnoseManager.DiagResult)__Message.Read("Result", typeof(Solterix.Api.DiagnoseManager.DiagResult), RemObjects.SDK.StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }
  }

  /// <summary>
  /// Factory that hides the concrete proxy behind IDiagnoseManager; it exposes only the two
  /// constructors without an interface-name override.
  /// </summary>
  public class CoDiagnoseManager {
    public static Solterix.Api.DiagnoseManager.IDiagnoseManager Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new DiagnoseManager_Proxy(aMessage, aClientChannel);
    }
    public static Solterix.Api.DiagnoseManager.IDiagnoseManager Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new DiagnoseManager_Proxy(aRemoteService);
    }
  }
}
