/*
 * Remotable description of one backup set, returned in an array by GetBackupSets: a Name string, a
 * 64-bit Size and a Date. Setters store the value and raise TriggerPropertyChanged with the
 * property's name. ReadComplex and WriteComplex use the order Name, Size, Date under
 * RecordStrictOrder and Date, Name, Size otherwise, and the activator supplies empty instances.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TRoBackupSet_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoBackupSet : ComplexType {
    
    private string __Name;
    
    private long __Size;
    
    private System.DateTime __Date;
    
    [StreamAsAttribute(StreamingFormat.UTF8String)]
    public virtual string Name {
      get {
        return this.__Name;
      }
      set {
        this.__Name = value;
        this.TriggerPropertyChanged("Name");
      }
    }
    
    public virtual long Size {
      get {
        return this.__Size;
      }
      set {
        this.__Size = value;
        this.TriggerPropertyChanged("Size");
      }
    }
    
    public virtual System.DateTime Date {
      get {
        return this.__Date;
      }
      set {
        this.__Date = value;
        this.TriggerPropertyChanged("Date");
      }
    }
    
    /// <summary>
    /// Strict order reads Name, Size, Date; the other order reads Date first. Both branches must
    /// stay aligned with WriteComplex.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        this.Name = aSerializer.ReadUtf8String("Name");
        this.Size = aSerializer.ReadInt64("Size");
        this.Date = aSerializer.ReadDateTime("Date");
      }
      else {
        this.Date = aSerializer.ReadDateTime("Date");
        this.Name = aSerializer.ReadUtf8String("Name");
        this.Size = aSerializer.ReadInt64("Size");
      }
    }
    
    /// <summary>
    /// Uses the same two orders as ReadComplex; Date is written with WriteDateTime, which keeps it
    /// as a DateTime rather than as text.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        aSerializer.WriteUtf8String("Name", this.Name);
        aSerializer.WriteInt64("Size", this.Size);
        aSerializer.WriteDateTime("Date", this.Date);
      }
      else {
        aSerializer.WriteDateTime("Date", this.Date);
        aSerializer.WriteUtf8String("Name", this.Name);
        aSerializer.WriteInt64("Size", this.Size);
      }
    }
  }
  
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoBackupSet_Activator : TypeActivator {
    
    public TRoBackupSet_Activator() {
    }
    
    public override object CreateInstance() {
      return new TRoBackupSet();
    }
  }
}
