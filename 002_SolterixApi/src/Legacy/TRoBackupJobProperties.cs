/*
 * Remotable record of one backup job's settings: an Active flag plus StartTime and SetName
 * strings. Each property setter stores its value and raises TriggerPropertyChanged with the
 * property's name. ReadComplex and WriteComplex stream the three fields in one of two orders,
 * depending on the serializer's RecordStrictOrder. The activator class named in the
 * RemotableAttribute creates empty instances for reading into.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TRoBackupJobProperties_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoBackupJobProperties : ComplexType {
    
    private bool __Active;
    
    private string __StartTime;
    
    private string __SetName;
    
    public virtual bool Active {
      get {
        return this.__Active;
      }
      set {
        this.__Active = value;
        this.TriggerPropertyChanged("Active");
      }
    }
    
    /// <summary>
    /// StartTime is streamed as a UTF-8 string; this type does not check or parse its contents.
    /// </summary>
    [StreamAsAttribute(StreamingFormat.UTF8String)]
    public virtual string StartTime {
      get {
        return this.__StartTime;
      }
      set {
        this.__StartTime = value;
        this.TriggerPropertyChanged("StartTime");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.UTF8String)]
    public virtual string SetName {
      get {
        return this.__SetName;
      }
      set {
        this.__SetName = value;
        this.TriggerPropertyChanged("SetName");
      }
    }
    
    /// <summary>
    /// With strict order, fields are read as Active, StartTime, SetName; otherwise as Active,
    /// SetName, StartTime. For each setting, this order must be the same as in WriteComplex. Reads
    /// go through the property setters, so each one raises a change notification.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        this.Active = aSerializer.ReadBoolean("Active");
        this.StartTime = aSerializer.ReadUtf8String("StartTime");
        this.SetName = aSerializer.ReadUtf8String("SetName");
      }
      else {
        this.Active = aSerializer.ReadBoolean("Active");
        this.SetName = aSerializer.ReadUtf8String("SetName");
        this.StartTime = aSerializer.ReadUtf8String("StartTime");
      }
    }
    
    /// <summary>
    /// Uses the same two orders as ReadComplex; adding or moving a field means changing both
    /// branches of both methods.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        aSerializer.WriteBoolean("Active", this.Active);
        aSerializer.WriteUtf8String("StartTime", this.StartTime);
        aSerializer.WriteUtf8String("SetName", this.SetName);
      }
      else {
        aSerializer.WriteBoolean("Active", this.Active);
        aSerializer.WriteUtf8String("SetName", this.SetName);
        aSerializer.WriteUtf8String("StartTime", this.StartTime);
      }
    }
  }
  
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoBackupJobProperties_Activator : TypeActivator {
    
    public TRoBackupJobProperties_Activator() {
    }
    
    /// <summary>
    /// Returns an instance with default fields: false, and two null strings, until ReadComplex
    /// fills them.
    /// </summary>
    public override object CreateInstance() {
      return new TRoBackupJobProperties();
    }
  }
}
