/*
 * Defines four serializable record types for a RemObjects SDK remoting interface, each paired with
 * an activator class that the Remotable attribute names so the SDK can construct an empty instance
 * before filling it. Each property stores into a private field and then raises a property-changed
 * notification under its own name. ReadComplex and WriteComplex move every property through a
 * Serializer, choosing between two fixed field sequences according to the serializer's
 * RecordStrictOrder flag. In each type the read and write methods list fields in the same sequence
 * inside matching branches, so a record round-trips only when both sides take the same branch.
 * String data is streamed as UTF-8, and nested records go through the serializer's generic Read
 * and Write.
 */
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy {
  /// <summary>
  /// Carries an integer ID and a nested principal record. Its two fields show the ordering rule at
  /// its smallest: in strict order ControllerID comes first, and otherwise ControllerAuthPrincipal
  /// comes first because its name sorts earlier.
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoCategoryController_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoCategoryController : ComplexType {
    /// <summary>
    /// Backing field for ControllerID. It is written only by the setter below, so every assignment,
    /// including those made during deserialization, raises a notification.
    /// </summary>
    private int __ControllerID;
    public virtual int ControllerID {
      get {
        return __ControllerID;
      }
      // The setter has no equality check, so the notification fires even when the new value equals
      // the old one. The string passed must match the property name exactly for name-based
      // listeners to react.
      set {
        __ControllerID = value;
        TriggerPropertyChanged("ControllerID");
      }
    }
    /// <summary>
    /// Holds a reference to a nested record, or null. The field stores whatever reference is
    /// assigned, and the setter does not clone it.
    /// </summary>
    private TRoAuthPrincipal __ControllerAuthPrincipal;
    public virtual TRoAuthPrincipal ControllerAuthPrincipal {
      get {
        return __ControllerAuthPrincipal;
      }
      set {
        __ControllerAuthPrincipal = value;
        TriggerPropertyChanged("ControllerAuthPrincipal");
      }
    }
    /// <summary>
    /// Rebuilds the object from the serializer by assigning through the public setters, so each
    /// field read raises one property-changed notification. Fields come in one of two sequences,
    /// and each sequence must stay identical to the one in the matching branch of WriteComplex.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      // Strict order follows the declaration order of the properties: the ID first, then the
      // principal.
      if (aSerializer.RecordStrictOrder) {
        this.ControllerID = aSerializer.ReadInt32("ControllerID");
        // Reads the principal through the generic Read with StreamingFormat.Default, which yields
        // an object. The cast to TRoAuthPrincipal turns it back into the property type.
        this.ControllerAuthPrincipal = (TRoAuthPrincipal)(aSerializer.Read("ControllerAuthPrincipal", typeof(TRoAuthPrincipal), StreamingFormat.Default));
      } else {
        // The non-strict branch lists fields alphabetically by their key string:
        // "ControllerAuthPrincipal" precedes "ControllerID" because 'A' sorts before 'I' at the
        // first differing character.
        this.ControllerAuthPrincipal = (TRoAuthPrincipal)(aSerializer.Read("ControllerAuthPrincipal", typeof(TRoAuthPrincipal), StreamingFormat.Default));
        this.ControllerID = aSerializer.ReadInt32("ControllerID");
      }
    }
    /// <summary>
    /// Mirrors ReadComplex exactly. Each key string and each position in both branches must match
    /// the reader, or a value would be read back into the wrong property or under a missing key.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("ControllerID", ControllerID);
        aSerializer.Write("ControllerAuthPrincipal", this.ControllerAuthPrincipal, typeof(TRoAuthPrincipal), StreamingFormat.Default);
      } else {
        aSerializer.Write("ControllerAuthPrincipal", this.ControllerAuthPrincipal, typeof(TRoAuthPrincipal), StreamingFormat.Default);
        aSerializer.WriteInt32("ControllerID", ControllerID);
      }
    }
  }
  
  /// <summary>
  /// Named by the Remotable attribute on TRoCategoryController. It lets the SDK obtain an instance
  /// of the type through a virtual call.
  /// </summary>
  [ActivatorAttribute]
  [System.Reflection.Obfuscation(ApplyToMembers=false, Exclude=true)]
  public class TRoCategoryController_Activator : TypeActivator {
    /// <summary>
    /// Returns a new, empty controller with ControllerID 0 and a null principal. Any real values
    /// arrive later, when ReadComplex runs on the instance.
    /// </summary>
    public override object CreateInstance() {
      return new TRoCategoryController();
    }
  }
  
  /// <summary>
  /// Describes a scheduled task's settings: its name, an on/off flag, a frequency, run timestamps,
  /// a task type, query lists, container and category identifiers held as strings, and two
  /// behaviour flags. It has fourteen streamed fields, and all of them appear in both branches of
  /// both serialization methods.
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoAcsTaskProperties_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoAcsTaskProperties : ComplexType {
    private string __Name;
    /// <summary>
    /// StreamAs marks the string for UTF-8 streaming, matching the ReadUtf8String and
    /// WriteUtf8String calls used for Name in ReadComplex and WriteComplex.
    /// </summary>
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string Name {
      get {
        return __Name;
      }
      set {
        __Name = value;
        TriggerPropertyChanged("Name");
      }
    }
    private bool __Enabled;
    public virtual bool Enabled {
      get {
        return __Enabled;
      }
      set {
        __Enabled = value;
        TriggerPropertyChanged("Enabled");
      }
    }
    /// <summary>
    /// Frequency is a plain int with no range check in its setter, so zero or negative values are
    /// stored and streamed unchanged.
    /// </summary>
    private int __Frequency;
    public virtual int Frequency {
      get {
        return __Frequency;
      }
      set {
        __Frequency = value;
        TriggerPropertyChanged("Frequency");
      }
    }
    /// <summary>
    /// An unset NextRun holds default(DateTime), which is DateTime.MinValue, and that value is
    /// streamed like any other.
    /// </summary>
    private System.DateTime __NextRun;
    public virtual System.DateTime NextRun {
      get {
        return __NextRun;
      }
      set {
        __NextRun = value;
        TriggerPropertyChanged("NextRun");
      }
    }
    private TRoAcsTaskType __TaskType;
    public virtual TRoAcsTaskType TaskType {
      get {
        return __TaskType;
      }
      set {
        __TaskType = value;
        TriggerPropertyChanged("TaskType");
      }
    }
    /// <summary>
    /// Array of strings whose elements are streamed as UTF-8, because the serialization calls pass
    /// StreamingFormat.UTF8String for the whole array. The field may be null.
    /// </summary>
    private string[] __Queries;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string[] Queries {
      get {
        return __Queries;
      }
      set {
        __Queries = value;
        TriggerPropertyChanged("Queries");
      }
    }
    /// <summary>
    /// Array of nested records, streamed with StreamingFormat.Default. Each element is serialized
    /// through its own type's methods.
    /// </summary>
    private TRoSavedQuery[] __SavedQueries;
    public virtual TRoSavedQuery[] SavedQueries {
      get {
        return __SavedQueries;
      }
      set {
        __SavedQueries = value;
        TriggerPropertyChanged("SavedQueries");
      }
    }
    /// <summary>
    /// Further string arrays and single strings hold identifiers as text. Nothing here parses or
    /// validates them, so any string, including null, passes through unchanged.
    /// </summary>
    private string[] __CategoryGuidList;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string[] CategoryGuidList {
      get {
        return __CategoryGuidList;
      }
      set {
        __CategoryGuidList = value;
        TriggerPropertyChanged("CategoryGuidList");
      }
    }
    private string __SourceContainerGuid;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string SourceContainerGuid {
      get {
        return __SourceContainerGuid;
      }
      set {
        __SourceContainerGuid = value;
        TriggerPropertyChanged("SourceContainerGuid");
      }
    }
    private string __TargetContainerGuid;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string TargetContainerGuid {
      get {
        return __TargetContainerGuid;
      }
      set {
        __TargetContainerGuid = value;
        TriggerPropertyChanged("TargetContainerGuid");
      }
    }
    private string __TargetCategoryGuid;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string TargetCategoryGuid {
      get {
        return __TargetCategoryGuid;
      }
      set {
        __TargetCategoryGuid = value;
        TriggerPropertyChanged("TargetCategoryGuid");
      }
    }
    private bool __AddAsSuggestion;
    public virtual bool AddAsSuggestion {
      get {
        return __AddAsSuggestion;
      }
      set {
        __AddAsSuggestion = value;
        TriggerPropertyChanged("AddAsSuggestion");
      }
    }
    private System.DateTime __LastSuccess;
    public virtual System.DateTime LastSuccess {
      get {
        return __LastSuccess;
      }
      set {
        __LastSuccess = value;
        TriggerPropertyChanged("LastSuccess");
      }
    }
    private bool __ContinueOnError;
    public virtual bool ContinueOnError {
      get {
        return __ContinueOnError;
      }
      set {
        __ContinueOnError = value;
        TriggerPropertyChanged("ContinueOnError");
      }
    }
    /// <summary>
    /// Fills all fourteen properties through their setters, which raises fourteen notifications.
    /// When adding a property, insert it at the declaration-order position in the strict branch and
    /// at its alphabetical position in the other, then do the same in WriteComplex.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Name = aSerializer.ReadUtf8String("Name");
        this.Enabled = aSerializer.ReadBoolean("Enabled");
        this.Frequency = aSerializer.ReadInt32("Frequency");
        this.NextRun = aSerializer.ReadDateTime("NextRun");
        // TaskType is read through the generic Read and cast to its type, unlike the primitive
        // fields that have dedicated ReadInt32, ReadBoolean or ReadDateTime calls.
        this.TaskType = (TRoAcsTaskType)(aSerializer.Read("TaskType", typeof(TRoAcsTaskType), StreamingFormat.Default));
        // The UTF8String format applies to the array's string elements. The result comes back as
        // an object and is cast to string[].
        this.Queries = (string[])(aSerializer.Read("Queries", typeof(string[]), StreamingFormat.UTF8String));
        this.SavedQueries = (TRoSavedQuery[])(aSerializer.Read("SavedQueries", typeof(TRoSavedQuery[]), StreamingFormat.Default));
        this.CategoryGuidList = (string[])(aSerializer.Read("CategoryGuidList", typeof(string[]), StreamingFormat.UTF8String));
        this.SourceContainerGuid = aSerializer.ReadUtf8String("SourceContainerGuid");
        this.TargetContainerGuid = aSerializer.ReadUtf8String("TargetContainerGuid");
        this.TargetCategoryGuid = aSerializer.ReadUtf8String("TargetCategoryGuid");
        this.AddAsSuggestion = aSerializer.ReadBoolean("AddAsSuggestion");
        this.LastSuccess = aSerializer.ReadDateTime("LastSuccess");
        this.ContinueOnError = aSerializer.ReadBoolean("ContinueOnError");
      } else {
        // The alphabetical branch starts with "AddAsSuggestion" and ends with "TaskType". In
        // between, "TargetCategoryGuid" comes before "TargetContainerGuid" because 'a' sorts
        // before 'o' at the seventh character.
        this.AddAsSuggestion = aSerializer.ReadBoolean("AddAsSuggestion");
        this.CategoryGuidList = (string[])(aSerializer.Read("CategoryGuidList", typeof(string[]), StreamingFormat.UTF8String));
        this.ContinueOnError = aSerializer.ReadBoolean("ContinueOnError");
        this.Enabled = aSerializer.ReadBoolean("Enabled");
        this.Frequency = aSerializer.ReadInt32("Frequency");
        this.LastSuccess = aSerializer.ReadDateTime("LastSuccess");
        this.Name = aSerializer.ReadUtf8String("Name");
        this.NextRun = aSerializer.ReadDateTime("NextRun");
        this.Queries = (string[])(aSerializer.Read("Queries", typeof(string[]), StreamingFormat.UTF8String));
        this.SavedQueries = (TRoSavedQuery[])(aSerializer.Read("SavedQueries", typeof(TRoSavedQuery[]), StreamingFormat.Default));
        this.SourceContainerGuid = aSerializer.ReadUtf8String("SourceContainerGuid");
        this.TargetCategoryGuid = aSerializer.ReadUtf8String("TargetCategoryGuid");
        this.TargetContainerGuid = aSerializer.ReadUtf8String("TargetContainerGuid");
        this.TaskType = (TRoAcsTaskType)(aSerializer.Read("TaskType", typeof(TRoAcsTaskType), StreamingFormat.Default));
      }
    }
    /// <summary>
    /// Writes the same fourteen keys in the same two sequences that ReadComplex reads. Reordering a
    /// line in one method without doing the same in the other breaks round-tripping for the
    /// affected branch.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("Name", Name);
        aSerializer.WriteBoolean("Enabled", Enabled);
        aSerializer.WriteInt32("Frequency", Frequency);
        aSerializer.WriteDateTime("NextRun", NextRun);
        aSerializer.Write("TaskType", this.TaskType, typeof(TRoAcsTaskType), StreamingFormat.Default);
        aSerializer.Write("Queries", this.Queries, typeof(string[]), StreamingFormat.UTF8String);
        aSerializer.Write("SavedQueries", this.SavedQueries, typeof(TRoSavedQuery[]), StreamingFormat.Default);
        aSerializer.Write("CategoryGuidList", this.CategoryGuidList, typeof(string[]), StreamingFormat.UTF8String);
        aSerializer.WriteUtf8String("SourceContainerGuid", SourceContainerGuid);
        aSerializer.WriteUtf8String("TargetContainerGuid", TargetContainerGuid);
        aSerializer.WriteUtf8String("TargetCategoryGuid", TargetCategoryGuid);
        aSerializer.WriteBoolean("AddAsSuggestion", AddAsSuggestion);
        aSerializer.WriteDateTime("LastSuccess", LastSuccess);
        aSerializer.WriteBoolean("ContinueOnError", ContinueOnError);
      } else {
        // Alphabetical sequence, matching the reader's non-strict branch line for line.
        aSerializer.WriteBoolean("AddAsSuggestion", AddAsSuggestion);
        aSerializer.Write("CategoryGuidList", this.CategoryGuidList, typeof(string[]), StreamingFormat.UTF8String);
        aSerializer.WriteBoolean("ContinueOnError", ContinueOnError);
        aSerializer.WriteBoolean("Enabled", Enabled);
        aSerializer.WriteInt32("Frequency", Frequency);
        aSerializer.WriteDateTime("LastSuccess", LastSuccess);
        aSerializer.WriteUtf8String("Name", Name);
        aSerializer.WriteDateTime("NextRun", NextRun);
        aSerializer.Write("Queries", this.Queries, typeof(string[]), StreamingFormat.UTF8String);
        aSerializer.Write("SavedQueries", this.SavedQueries, typeof(TRoSavedQuery[]), StreamingFormat.Default);
        aSerializer.WriteUtf8String("SourceContainerGuid", SourceContainerGuid);
        aSerializer.WriteUtf8String("TargetCategoryGuid", TargetCategoryGuid);
        aSerializer.WriteUtf8String("TargetContainerGuid", TargetContainerGuid);
        aSerializer.Write("TaskType", this.TaskType, typeof(TRoAcsTaskType), StreamingFormat.Default);
      }
    }
  }
  
  /// <summary>
  /// Activator for TRoAcsTaskProperties, named by its Remotable attribute.
  /// </summary>
  [ActivatorAttribute]
  [System.Reflection.Obfuscation(ApplyToMembers=false, Exclude=true)]
  public class TRoAcsTaskProperties_Activator : TypeActivator {
    /// <summary>
    /// Returns an instance with default values: null strings and arrays, false flags, zero
    /// frequency and DateTime.MinValue timestamps.
    /// </summary>
    public override object CreateInstance() {
      return new TRoAcsTaskProperties();
    }
  }
  
  /// <summary>
  /// Reports a task's run state. It pairs a task identifier string with a full nested
  /// TRoAcsTaskProperties record and adds counters, timestamps, a result, an error message and a
  /// progress integer.
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoAcsTaskStatus_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoAcsTaskStatus : ComplexType {
    private string __TaskGuid;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string TaskGuid {
      get {
        return __TaskGuid;
      }
      set {
        __TaskGuid = value;
        TriggerPropertyChanged("TaskGuid");
      }
    }
    /// <summary>
    /// Streaming a status streams the complete nested properties record inside it, through that
    /// type's own ReadComplex and WriteComplex.
    /// </summary>
    private TRoAcsTaskProperties __TaskProperties;
    public virtual TRoAcsTaskProperties TaskProperties {
      get {
        return __TaskProperties;
      }
      set {
        __TaskProperties = value;
        TriggerPropertyChanged("TaskProperties");
      }
    }
    private TRoTaskState __TaskState;
    public virtual TRoTaskState TaskState {
      get {
        return __TaskState;
      }
      set {
        __TaskState = value;
        TriggerPropertyChanged("TaskState");
      }
    }
    /// <summary>
    /// ExecutionCount, LastExecutionDuaration and Progess are plain ints with no range checks in
    /// their setters, so any int value is stored and streamed.
    /// </summary>
    private int __ExecutionCount;
    public virtual int ExecutionCount {
      get {
        return __ExecutionCount;
      }
      set {
        __ExecutionCount = value;
        TriggerPropertyChanged("ExecutionCount");
      }
    }
    private System.DateTime __LastExcecution;
    public virtual System.DateTime LastExcecution {
      get {
        return __LastExcecution;
      }
      set {
        __LastExcecution = value;
        TriggerPropertyChanged("LastExcecution");
      }
    }
    private int __LastExecutionDuaration;
    public virtual int LastExecutionDuaration {
      get {
        return __LastExecutionDuaration;
      }
      set {
        __LastExecutionDuaration = value;
        TriggerPropertyChanged("LastExecutionDuaration");
      }
    }
    private TRoTaskExcecutionResult __LastExcecutionResult;
    public virtual TRoTaskExcecutionResult LastExcecutionResult {
      get {
        return __LastExcecutionResult;
      }
      set {
        __LastExcecutionResult = value;
        TriggerPropertyChanged("LastExcecutionResult");
      }
    }
    /// <summary>
    /// Error text streamed as UTF-8, and it may be null.
    /// </summary>
    private string __LastExecutionErrorMsg;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string LastExecutionErrorMsg {
      get {
        return __LastExecutionErrorMsg;
      }
      set {
        __LastExecutionErrorMsg = value;
        TriggerPropertyChanged("LastExecutionErrorMsg");
      }
    }
    private System.DateTime __LastSuccessfulExcecution;
    public virtual System.DateTime LastSuccessfulExcecution {
      get {
        return __LastSuccessfulExcecution;
      }
      set {
        __LastSuccessfulExcecution = value;
        TriggerPropertyChanged("LastSuccessfulExcecution");
      }
    }
    private int __Progess;
    public virtual int Progess {
      get {
        return __Progess;
      }
      set {
        __Progess = value;
        TriggerPropertyChanged("Progess");
      }
    }
    /// <summary>
    /// Reads ten fields through their setters. The strict branch follows declaration order, with
    /// TaskGuid first and Progess last.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.TaskGuid = aSerializer.ReadUtf8String("TaskGuid");
        this.TaskProperties = (TRoAcsTaskProperties)(aSerializer.Read("TaskProperties", typeof(TRoAcsTaskProperties), StreamingFormat.Default));
        this.TaskState = (TRoTaskState)(aSerializer.Read("TaskState", typeof(TRoTaskState), StreamingFormat.Default));
        this.ExecutionCount = aSerializer.ReadInt32("ExecutionCount");
        this.LastExcecution = aSerializer.ReadDateTime("LastExcecution");
        this.LastExecutionDuaration = aSerializer.ReadInt32("LastExecutionDuaration");
        this.LastExcecutionResult = (TRoTaskExcecutionResult)(aSerializer.Read("LastExcecutionResult", typeof(TRoTaskExcecutionResult), StreamingFormat.Default));
        this.LastExecutionErrorMsg = aSerializer.ReadUtf8String("LastExecutionErrorMsg");
        this.LastSuccessfulExcecution = aSerializer.ReadDateTime("LastSuccessfulExcecution");
        this.Progess = aSerializer.ReadInt32("Progess");
      } else {
        // Alphabetical order is by character code: "LastExcecution" precedes
        // "LastExcecutionResult" because it is a prefix of it, and both precede
        // "LastExecutionDuaration" because 'c' sorts before 'e' at the eighth character. Any new
        // key must be slotted by the same comparison.
        this.ExecutionCount = aSerializer.ReadInt32("ExecutionCount");
        this.LastExcecution = aSerializer.ReadDateTime("LastExcecution");
        this.LastExcecutionResult = (TRoTaskExcecutionResult)(aSerializer.Read("LastExcecutionResult", typeof(TRoTaskExcecutionResult), StreamingFormat.Default));
        this.LastExecutionDuaration = aSerializer.ReadInt32("LastExecutionDuaration");
        this.LastExecutionErrorMsg = aSerializer.ReadUtf8String("LastExecutionErrorMsg");
        this.LastSuccessfulExcecution = aSerializer.ReadDateTime("LastSuccessfulExcecution");
        this.Progess = aSerializer.ReadInt32("Progess");
        this.TaskGuid = aSerializer.ReadUtf8String("TaskGuid");
        // The nested properties record is read inside this record's stream, between TaskGuid and
        // TaskState in the alphabetical sequence.
        this.TaskProperties = (TRoAcsTaskProperties)(aSerializer.Read("TaskProperties", typeof(TRoAcsTaskProperties), StreamingFormat.Default));
        this.TaskState = (TRoTaskState)(aSerializer.Read("TaskState", typeof(TRoTaskState), StreamingFormat.Default));
      }
    }
    /// <summary>
    /// Mirror of ReadComplex. Each key and each position must stay in step with the reader in both
    /// branches.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("TaskGuid", TaskGuid);
        aSerializer.Write("TaskProperties", this.TaskProperties, typeof(TRoAcsTaskProperties), StreamingFormat.Default);
        aSerializer.Write("TaskState", this.TaskState, typeof(TRoTaskState), StreamingFormat.Default);
        aSerializer.WriteInt32("ExecutionCount", ExecutionCount);
        aSerializer.WriteDateTime("LastExcecution", LastExcecution);
        aSerializer.WriteInt32("LastExecutionDuaration", LastExecutionDuaration);
        aSerializer.Write("LastExcecutionResult", this.LastExcecutionResult, typeof(TRoTaskExcecutionResult), StreamingFormat.Default);
        aSerializer.WriteUtf8String("LastExecutionErrorMsg", LastExecutionErrorMsg);
        aSerializer.WriteDateTime("LastSuccessfulExcecution", LastSuccessfulExcecution);
        aSerializer.WriteInt32("Progess", Progess);
      } else {
        // Alphabetical sequence, matching the reader's else branch line for line.
        aSerializer.WriteInt32("ExecutionCount", ExecutionCount);
        aSerializer.WriteDateTime("LastExcecution", LastExcecution);
        aSerializer.Write("LastExcecutionResult", this.LastExcecutionResult, typeof(TRoTaskExcecutionResult), StreamingFormat.Default);
        aSerializer.WriteInt32("LastExecutionDuaration", LastExecutionDuaration);
        aSerializer.WriteUtf8String("LastExecutionErrorMsg", LastExecutionErrorMsg);
        aSerializer.WriteDateTime("LastSuccessfulExcecution", LastSuccessfulExcecution);
        aSerializer.WriteInt32("Progess", Progess);
        aSerializer.WriteUtf8String("TaskGuid", TaskGuid);
        aSerializer.Write("TaskProperties", this.TaskProperties, typeof(TRoAcsTaskProperties), StreamingFormat.Default);
        aSerializer.Write("TaskState", this.TaskState, typeof(TRoTaskState), StreamingFormat.Default);
      }
    }
  }
  
  /// <summary>
  /// Activator for TRoAcsTaskStatus, named by its Remotable attribute.
  /// </summary>
  [ActivatorAttribute]
  [System.Reflection.Obfuscation(ApplyToMembers=false, Exclude=true)]
  public class TRoAcsTaskStatus_Activator : TypeActivator {
    /// <summary>
    /// Returns a status with a null TaskProperties. A fresh instance therefore has no nested
    /// properties record until one is assigned or deserialized.
    /// </summary>
    public override object CreateInstance() {
      return new TRoAcsTaskStatus();
    }
  }
  
  /// <summary>
  /// Holds a policy record with twelve streamed fields: an int ID, a name, category and container
  /// identifiers as strings, a criteria value, an int Value, an action, and last-run bookkeeping.
  /// The same ordering and setter-notification rules apply as in the other types.
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoCategoryPolicy_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoCategoryPolicy : ComplexType {
    private int __ID;
    public virtual int ID {
      get {
        return __ID;
      }
      set {
        __ID = value;
        TriggerPropertyChanged("ID");
      }
    }
    private string __PolicyName;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string PolicyName {
      get {
        return __PolicyName;
      }
      set {
        __PolicyName = value;
        TriggerPropertyChanged("PolicyName");
      }
    }
    private string __CategoryGuid;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string CategoryGuid {
      get {
        return __CategoryGuid;
      }
      set {
        __CategoryGuid = value;
        TriggerPropertyChanged("CategoryGuid");
      }
    }
    private string __ContainerGuid;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string ContainerGuid {
      get {
        return __ContainerGuid;
      }
      set {
        __ContainerGuid = value;
        TriggerPropertyChanged("ContainerGuid");
      }
    }
    private string __TargetContainerGuid;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string TargetContainerGuid {
      get {
        return __TargetContainerGuid;
      }
      set {
        __TargetContainerGuid = value;
        TriggerPropertyChanged("TargetContainerGuid");
      }
    }
    /// <summary>
    /// Criteria and Action go through the generic Read and Write with casts, the same way TaskType
    /// does.
    /// </summary>
    private TRoCategoryPolicyTimeCriteria __Criteria;
    public virtual TRoCategoryPolicyTimeCriteria Criteria {
      get {
        return __Criteria;
      }
      set {
        __Criteria = value;
        TriggerPropertyChanged("Criteria");
      }
    }
    /// <summary>
    /// Value is stored without a range check, so zero and negative numbers pass through unchanged.
    /// </summary>
    private int __Value;
    public virtual int Value {
      get {
        return __Value;
      }
      set {
        __Value = value;
        TriggerPropertyChanged("Value");
      }
    }
    private TRoCategoryPolicyActionType __Action;
    public virtual TRoCategoryPolicyActionType Action {
      get {
        return __Action;
      }
      set {
        __Action = value;
        TriggerPropertyChanged("Action");
      }
    }
    private string __LastError;
    [StreamAs(StreamingFormat.UTF8String)]
    public virtual string LastError {
      get {
        return __LastError;
      }
      set {
        __LastError = value;
        TriggerPropertyChanged("LastError");
      }
    }
    private int __LastExecutionDuaration;
    public virtual int LastExecutionDuaration {
      get {
        return __LastExecutionDuaration;
      }
      set {
        __LastExecutionDuaration = value;
        TriggerPropertyChanged("LastExecutionDuaration");
      }
    }
    private System.DateTime __LastExcecution;
    public virtual System.DateTime LastExcecution {
      get {
        return __LastExcecution;
      }
      set {
        __LastExcecution = value;
        TriggerPropertyChanged("LastExcecution");
      }
    }
    private System.DateTime __LastSuccessfulExcecution;
    public virtual System.DateTime LastSuccessfulExcecution {
      get {
        return __LastSuccessfulExcecution;
      }
      set {
        __LastSuccessfulExcecution = value;
        TriggerPropertyChanged("LastSuccessfulExcecution");
      }
    }
    /// <summary>
    /// Assigns all twelve fields through their setters. The strict branch follows declaration
    /// order, starting with ID and ending with LastSuccessfulExcecution.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.ID = aSerializer.ReadInt32("ID");
        this.PolicyName = aSerializer.ReadUtf8String("PolicyName");
        this.CategoryGuid = aSerializer.ReadUtf8String("CategoryGuid");
        this.ContainerGuid = aSerializer.ReadUtf8String("ContainerGuid");
        this.TargetContainerGuid = aSerializer.ReadUtf8String("TargetContainerGuid");
        this.Criteria = (TRoCategoryPolicyTimeCriteria)(aSerializer.Read("Criteria", typeof(TRoCategoryPolicyTimeCriteria), StreamingFormat.Default));
        this.Value = aSerializer.ReadInt32("Value");
        this.Action = (TRoCategoryPolicyActionType)(aSerializer.Read("Action", typeof(TRoCategoryPolicyActionType), StreamingFormat.Default));
        this.LastError = aSerializer.ReadUtf8String("LastError");
        this.LastExecutionDuaration = aSerializer.ReadInt32("LastExecutionDuaration");
        this.LastExcecution = aSerializer.ReadDateTime("LastExcecution");
        this.LastSuccessfulExcecution = aSerializer.ReadDateTime("LastSuccessfulExcecution");
      } else {
        // The alphabetical branch places "ID" after "Criteria" and before "LastError", because 'C'
        // sorts before 'I' and 'I' before 'L'.
        this.Action = (TRoCategoryPolicyActionType)(aSerializer.Read("Action", typeof(TRoCategoryPolicyActionType), StreamingFormat.Default));
        this.CategoryGuid = aSerializer.ReadUtf8String("CategoryGuid");
        this.ContainerGuid = aSerializer.ReadUtf8String("ContainerGuid");
        this.Criteria = (TRoCategoryPolicyTimeCriteria)(aSerializer.Read("Criteria", typeof(TRoCategoryPolicyTimeCriteria), StreamingFormat.Default));
        this.ID = aSerializer.ReadInt32("ID");
        this.LastError = aSerializer.ReadUtf8String("LastError");
        this.LastExcecution = aSerializer.ReadDateTime("LastExcecution");
        this.LastExecutionDuaration = aSerializer.ReadInt32("LastExecutionDuaration");
        this.LastSuccessfulExcecution = aSerializer.ReadDateTime("LastSuccessfulExcecution");
        this.PolicyName = aSerializer.ReadUtf8String("PolicyName");
        this.TargetContainerGuid = aSerializer.ReadUtf8String("TargetContainerGuid");
        this.Value = aSerializer.ReadInt32("Value");
      }
    }
    /// <summary>
    /// Writes the twelve keys in the same two sequences the reader expects. Both methods must
    /// change together whenever a field is added, renamed or removed.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("ID", ID);
        aSerializer.WriteUtf8String("PolicyName", PolicyName);
        aSerializer.WriteUtf8String("CategoryGuid", CategoryGuid);
        aSerializer.WriteUtf8String("ContainerGuid", ContainerGuid);
        aSerializer.WriteUtf8String("TargetContainerGuid", TargetContainerGuid);
        aSerializer.Write("Criteria", this.Criteria, typeof(TRoCategoryPolicyTimeCriteria), StreamingFormat.Default);
        aSerializer.WriteInt32("Value", Value);
        aSerializer.Write("Action", this.Action, typeof(TRoCategoryPolicyActionType), StreamingFormat.Default);
        aSerializer.WriteUtf8String("LastError", LastError);
        aSerializer.WriteInt32("LastExecutionDuaration", LastExecutionDuaration);
        aSerializer.WriteDateTime("LastExcecution", LastExcecution);
        aSerializer.WriteDateTime("LastSuccessfulExcecution", LastSuccessfulExcecution);
      } else {
        // Alphabetical sequence, matching the reader's else branch line for line.
        aSerializer.Write("Action", this.Action, typeof(TRoCategoryPolicyActionType), StreamingFormat.Default);
        aSerializer.WriteUtf8String("CategoryGuid", CategoryGuid);
        aSerializer.WriteUtf8String("ContainerGuid", ContainerGuid);
        aSerializer.Write("Criteria", this.Criteria, typeof(TRoCategoryPolicyTimeCriteria), StreamingFormat.Default);
        aSerializer.WriteInt32("ID", ID);
        aSerializer.WriteUtf8String("LastError", LastError);
        aSerializer.WriteDateTime("LastExcecution", LastExcecution);
        aSerializer.WriteInt32("LastExecutionDuaration", LastExecutionDuaration);
        aSerializer.WriteDateTime("LastSuccessfulExcecution", LastSuccessfulExcecution);
        aSerializer.WriteUtf8String("PolicyName", PolicyName);
        aSerializer.WriteUtf8String("TargetContainerGuid", TargetContainerGuid);
        aSerializer.WriteInt32("Value", Value);
      }
    }
  }
  
  /// <summary>
  /// Activator for TRoCategoryPolicy, named by its Remotable attribute.
  /// </summary>
  [ActivatorAttribute]
  [System.Reflection.Obfuscation(ApplyToMembers=false, Exclude=true)]
  public class TRoCategoryPolicy_Activator : TypeActivator {
    /// <summary>
    /// Returns an empty policy with ID and Value at 0, null strings and DateTime.MinValue
    /// timestamps, ready for ReadComplex to fill.
    /// </summary>
    public override object CreateInstance() {
      return new TRoCategoryPolicy();
    }
  }
}
