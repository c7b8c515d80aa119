/*
 * Remotable file entry returned in an array by ListDirectory: a FileName string, a 32-bit FileAttr
 * and a 64-bit FileSize. Setters store the value and raise TriggerPropertyChanged. ReadComplex and
 * WriteComplex use the order FileName, FileAttr, FileSize under RecordStrictOrder and FileAttr,
 * FileName, FileSize otherwise. The activator creates empty instances for the serializer.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TRoFileInfo_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoFileInfo : ComplexType {
    
    private string __FileName;
    
    /// <summary>
    /// Streamed as Int32; this type passes it through without reading its value.
    /// </summary>
    private int __FileAttr;
    
    private long __FileSize;
    
    [StreamAsAttribute(StreamingFormat.UTF8String)]
    public virtual string FileName {
      get {
        return this.__FileName;
      }
      set {
        this.__FileName = value;
        this.TriggerPropertyChanged("FileName");
      }
    }
    
    public virtual int FileAttr {
      get {
        return this.__FileAttr;
      }
      set {
        this.__FileAttr = value;
        this.TriggerPropertyChanged("FileAttr");
      }
    }
    
    public virtual long FileSize {
      get {
        return this.__FileSize;
      }
      set {
        this.__FileSize = value;
        this.TriggerPropertyChanged("FileSize");
      }
    }
    
    /// <summary>
    /// Strict order reads FileName, FileAttr, FileSize; otherwise FileAttr comes first, then
    /// FileName and FileSize. Each branch must match the same branch of WriteComplex.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        this.FileName = aSerializer.ReadUtf8String("FileName");
        this.FileAttr = aSerializer.ReadInt32("FileAttr");
        this.FileSize = aSerializer.ReadInt64("FileSize");
      }
      else {
        this.FileAttr = aSerializer.ReadInt32("FileAttr");
        this.FileName = aSerializer.ReadUtf8String("FileName");
        this.FileSize = aSerializer.ReadInt64("FileSize");
      }
    }
    
    /// <summary>
    /// Uses the same two orders as ReadComplex; FileSize goes out as Int64 and FileAttr as Int32.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        aSerializer.WriteUtf8String("FileName", this.FileName);
        aSerializer.WriteInt32("FileAttr", this.FileAttr);
        aSerializer.WriteInt64("FileSize", this.FileSize);
      }
      else {
        aSerializer.WriteInt32("FileAttr", this.FileAttr);
        aSerializer.WriteUtf8String("FileName", this.FileName);
        aSerializer.WriteInt64("FileSize", this.FileSize);
      }
    }
  }
  
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoFileInfo_Activator : TypeActivator {
    
    public TRoFileInfo_Activator() {
    }
    
    public override object CreateInstance() {
      return new TRoFileInfo();
    }
  }
}
