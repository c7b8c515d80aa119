/*
 * Remotable backup configuration read by GetBackupProperties and sent by SetBackupProperties. It
 * holds a storage GUID string, a SkipLogFiles flag and an array of TRoBackupJobProperties. Setters
 * store the value and raise TriggerPropertyChanged. ReadComplex and WriteComplex stream the three
 * fields, and the activator creates empty instances.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TRoBackupProperties_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoBackupProperties : ComplexType {
    
    private string __BackupStorageGuid;
    
    private bool __SkipLogFiles;
    
    /// <summary>
    /// Per-job settings; each element is streamed by TRoBackupJobProperties' own ReadComplex and
    /// WriteComplex.
    /// </summary>
    private TRoBackupJobProperties[] __BackupJobs;
    
    [StreamAsAttribute(StreamingFormat.UTF8String)]
    public virtual string BackupStorageGuid {
      get {
        return this.__BackupStorageGuid;
      }
      set {
        this.__BackupStorageGuid = value;
        this.TriggerPropertyChanged("BackupStorageGuid");
      }
    }
    
    public virtual bool SkipLogFiles {
      get {
        return this.__SkipLogFiles;
      }
      set {
        this.__SkipLogFiles = value;
        this.TriggerPropertyChanged("SkipLogFiles");
      }
    }
    
    /// <summary>
    /// The setter replaces the array reference and signals once. Changing an element in place
    /// raises that element's own notification, not this one.
    /// </summary>
    public virtual TRoBackupJobProperties[] BackupJobs {
      get {
        return this.__BackupJobs;
      }
      set {
        this.__BackupJobs = value;
        this.TriggerPropertyChanged("BackupJobs");
      }
    }
    
    /// <summary>
    /// With strict order the fields are read as BackupStorageGuid, SkipLogFiles, BackupJobs.
    /// Otherwise BackupJobs is read first, then BackupStorageGuid, then SkipLogFiles. Each branch
    /// must match the same branch of WriteComplex.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        this.BackupStorageGuid = aSerializer.ReadUtf8String("BackupStorageGuid");
        this.SkipLogFiles = aSerializer.ReadBoolean("SkipLogFiles");
        this.BackupJobs = ((TRoBackupJobProperties[])(aSerializer.Read("BackupJobs", typeof(TRoBackupJobProperties[]), StreamingFormat.Default)));
      }
      else {
        this.BackupJobs = ((TRoBackupJobProperties[])(aSerializer.Read("BackupJobs", typeof(TRoBackupJobProperties[]), StreamingFormat.Default)));
        this.BackupStorageGuid = aSerializer.ReadUtf8String("BackupStorageGuid");
        this.SkipLogFiles = aSerializer.ReadBoolean("SkipLogFiles");
      }
    }
    
    /// <summary>
    /// Uses the same two orders as ReadComplex. In the non-strict branch the array is written
    /// before the two simple fields.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder)  {
        aSerializer.WriteUtf8String("BackupStorageGuid", this.BackupStorageGuid);
        aSerializer.WriteBoolean("SkipLogFiles", this.SkipLogFiles);
        aSerializer.Write("BackupJobs", this.BackupJobs, typeof(TRoBackupJobProperties[]), StreamingFormat.Default);
      }
      else {
        aSerializer.Write("BackupJobs", this.BackupJobs, typeof(TRoBackupJobProperties[]), StreamingFormat.Default);
        aSerializer.WriteUtf8String("BackupStorageGuid", this.BackupStorageGuid);
        aSerializer.WriteBoolean("SkipLogFiles", this.SkipLogFiles);
      }
    }
  }
  
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoBackupProperties_Activator : TypeActivator {
    
    public TRoBackupProperties_Activator() {
    }
    
    /// <summary>
    /// New instances start with a null GUID string, false and a null BackupJobs array.
    /// </summary>
    public override object CreateInstance() {
      return new TRoBackupProperties();
    }
  }
}
