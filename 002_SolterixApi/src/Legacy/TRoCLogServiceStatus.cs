/*
 * Remotable status record holding one Platform string, with an activator that creates empty
 * instances. Its setter stores the value and raises TriggerPropertyChanged. Because there is only
 * one field, both RecordStrictOrder branches of ReadComplex and WriteComplex do the same thing; a
 * second field would need its own position in each branch.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TRoCLogServiceStatus_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoCLogServiceStatus : ComplexType {
    
    private string __Platform;
    
    [StreamAsAttribute(StreamingFormat.UTF8String)]
    public virtual string Platform {
      get {
        return this.__Platform;
      }
      set {
        this.__Platform = value;
        this.TriggerPropertyChanged("Platform");
      }
    }
    
    /// <summary>
    /// Both branches read only Platform, so RecordStrictOrder makes no difference here.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        this.Platform = aSerializer.ReadUtf8String("Platform");
      }
      else {
        this.Platform = aSerializer.ReadUtf8String("Platform");
      }
    }
    
    /// <summary>
    /// Both branches write the same single field.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        aSerializer.WriteUtf8String("Platform", this.Platform);
      }
      else {
        aSerializer.WriteUtf8String("Platform", this.Platform);
      }
    }
  }
  
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoCLogServiceStatus_Activator : TypeActivator {
    
    public TRoCLogServiceStatus_Activator() {
    }
    
    /// <summary>
    /// A new instance has a null Platform until ReadComplex sets it.
    /// </summary>
    public override object CreateInstance() {
      return new TRoCLogServiceStatus();
    }
  }
}
