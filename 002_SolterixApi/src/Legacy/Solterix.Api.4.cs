/*
 * Defines five remotable records (an Msx agent entry, filter properties, archive settings, an
 * archive queue item and a licence), each paired with an activator that builds an empty instance.
 * Every record keeps one private backing field per property; each setter stores the value and then
 * raises a change notification named after the property. ReadComplex fills a record from a
 * RemObjects serializer through those same setters, and WriteComplex emits the fields back. Both
 * methods pick one of two fixed field sequences from the serializer's RecordStrictOrder flag, so
 * the reader and writer of a record must always list fields identically within each branch.
 */
#pragma warning disable 1591

namespace Solterix.Api.Legacy
{
  #region Implementation
  using System;
  using System.Reflection;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// Record describing one agent endpoint plus its timing, archiving timestamp and job list; the
  /// Remotable attribute names TRoMsxAgent_Activator as the type the SDK uses to create instances
  /// before ReadComplex fills them.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoMsxAgent_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class TRoMsxAgent : RemObjects.SDK.Types.ComplexType
  {
    
    /// <summary>
    /// Backing fields start at their language defaults (0, null, false, DateTime.MinValue) and keep
    /// them until a setter or ReadComplex assigns a value; nothing here validates ranges, so a
    /// negative Port or interval is stored as given.
    /// </summary>
    private int __ID;
    
    private string __Hostname;
    
    private int __Port;
    
    private int __ExaaInterval;
    
    private System.DateTime __LastJournalArchiving;

    /// <summary>
    /// Held by reference: the setter stores the array it receives without copying, so later changes
    /// to that array by the caller are visible through ExmaJobList without a change notification.
    /// </summary>
    private string[] __ExmaJobList;
    
    /// <summary>
    /// Same setter pattern as every property in this file: assign the backing field first, then
    /// call TriggerPropertyChanged with a literal name that must match the property name exactly,
    /// or listeners will see the wrong property change. Setting an unchanged value still raises the
    /// notification.
    /// </summary>
    public virtual int ID
    {
      get
      {
        return this.__ID;
      }
      set
      {
        this.__ID = value;
        base.TriggerPropertyChanged("ID");
      }
    }
    
    /// <summary>
    /// The StreamAs attribute marks this string for UTF-8 streaming, matching the ReadUtf8String
    /// and WriteUtf8String calls used for it below.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string Hostname
    {
      get
      {
        return this.__Hostname;
      }
      set
      {
        this.__Hostname = value;
        base.TriggerPropertyChanged("Hostname");
      }
    }
    
    public virtual int Port
    {
      get
      {
        return this.__Port;
      }
      set
      {
        this.__Port = value;
        base.TriggerPropertyChanged("Port");
      }
    }
    
    public virtual int ExaaInterval
    {
      get
      {
        return this.__ExaaInterval;
      }
      set
      {
        this.__ExaaInterval = value;
        base.TriggerPropertyChanged("ExaaInterval");
      }
    }
    
    public virtual System.DateTime LastJournalArchiving
    {
      get
      {
        return this.__LastJournalArchiving;
      }
      set
      {
        this.__LastJournalArchiving = value;
        base.TriggerPropertyChanged("LastJournalArchiving");
      }
    }
    
    /// <summary>
    /// On an array property the StreamAs attribute covers the element strings; ReadComplex and
    /// WriteComplex pass StreamingFormat.Utf8String explicitly to agree with it.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string[] ExmaJobList
    {
      get
      {
        return this.__ExmaJobList;
      }
      set
      {
        this.__ExmaJobList = value;
        base.TriggerPropertyChanged("ExmaJobList");
      }
    }
    
    /// <summary>
    /// Rebuilds the record from the serializer by assigning through the public setters, so a single
    /// read raises six change notifications, one per field. Each branch must read exactly the
    /// fields WriteComplex writes in its matching branch and in the same sequence.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // Strict order follows declaration order: ID, Hostname, Port, ExaaInterval,
      // LastJournalArchiving, ExmaJobList.
      if (aSerializer.RecordStrictOrder)
      {
        this.ID = aSerializer.ReadInt32("ID");
        this.Hostname = aSerializer.ReadUtf8String("Hostname");
        this.Port = aSerializer.ReadInt32("Port");
        this.ExaaInterval = aSerializer.ReadInt32("ExaaInterval");
        this.LastJournalArchiving = aSerializer.ReadDateTime("LastJournalArchiving");
        // The general Read call returns object, so the result is cast to string[]; the type and
        // format arguments must stay identical to those WriteComplex passes for this field.
        this.ExmaJobList = ((string[])(aSerializer.Read("ExmaJobList", typeof(string[]), StreamingFormat.Utf8String)));
      }
      else
      {
        // Without strict order the fields go in alphabetical order of their names, so ExaaInterval
        // comes first and Port last; a new field must be slotted in alphabetically here and in
        // WriteComplex.
        this.ExaaInterval = aSerializer.ReadInt32("ExaaInterval");
        this.ExmaJobList = ((string[])(aSerializer.Read("ExmaJobList", typeof(string[]), StreamingFormat.Utf8String)));
        this.Hostname = aSerializer.ReadUtf8String("Hostname");
        this.ID = aSerializer.ReadInt32("ID");
        this.LastJournalArchiving = aSerializer.ReadDateTime("LastJournalArchiving");
        this.Port = aSerializer.ReadInt32("Port");
      }
    }
    
    /// <summary>
    /// Mirror of ReadComplex: writes the current property values using the same two sequences, so
    /// an object written under either setting reads back field for field when read under the same
    /// setting.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteInt32("ID", this.ID);
        aSerializer.WriteUtf8String("Hostname", this.Hostname);
        aSerializer.WriteInt32("Port", this.Port);
        aSerializer.WriteInt32("ExaaInterval", this.ExaaInterval);
        aSerializer.WriteDateTime("LastJournalArchiving", this.LastJournalArchiving);
        // The array goes through the general Write call with its element type and UTF-8 format,
        // because the serializer has no dedicated string-array writer used here.
        aSerializer.Write("ExmaJobList", this.ExmaJobList, typeof(string[]), StreamingFormat.Utf8String);
      }
      else
      {
        // Alphabetical sequence, identical to the non-strict branch of ReadComplex.
        aSerializer.WriteInt32("ExaaInterval", this.ExaaInterval);
        aSerializer.Write("ExmaJobList", this.ExmaJobList, typeof(string[]), StreamingFormat.Utf8String);
        aSerializer.WriteUtf8String("Hostname", this.Hostname);
        aSerializer.WriteInt32("ID", this.ID);
        aSerializer.WriteDateTime("LastJournalArchiving", this.LastJournalArchiving);
        aSerializer.WriteInt32("Port", this.Port);
      }
    }
  }
  
  /// <summary>
  /// Activator for TRoMsxAgent; the ActivatorAttribute marks it for the SDK, which calls
  /// CreateInstance to get a blank record before deserialization.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class TRoMsxAgent_Activator : RemObjects.SDK.TypeActivator
  {
    
    /// <summary>
    /// Returns a new instance with every field at its default value; ReadComplex then assigns all
    /// six fields.
    /// </summary>
    public override object CreateInstance() 
    {
      return new TRoMsxAgent();
    }
  }
  
  /// <summary>
  /// Record describing a filter: identity strings, two integer type codes, three flags and a
  /// default tag, serialized through the same two-sequence scheme as the other records.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoFilterProperties_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class TRoFilterProperties : RemObjects.SDK.Types.ComplexType
  {
    
    /// <summary>
    /// The GUID is carried as a UTF-8 string rather than a System.Guid, so no format check happens
    /// when it is set or read.
    /// </summary>
    private string __GUID;
    
    private string __Name;
    
    private string __Description;
    
    /// <summary>
    /// FilterType and ResultType are plain integers; the class attaches no meaning or allowed range
    /// to them.
    /// </summary>
    private int __FilterType;
    
    private int __ResultType;
    
    private bool __UseableInProfile;
    
    /// <summary>
    /// CanPreventArchiving and PreventArchiving are stored independently; nothing in this class
    /// stops PreventArchiving being true while CanPreventArchiving is false.
    /// </summary>
    private bool __CanPreventArchiving;
    
    private bool __PreventArchiving;
    
    private string __DefaultTag;
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string GUID
    {
      get
      {
        return this.__GUID;
      }
      set
      {
        this.__GUID = value;
        base.TriggerPropertyChanged("GUID");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string Name
    {
      get
      {
        return this.__Name;
      }
      set
      {
        this.__Name = value;
        base.TriggerPropertyChanged("Name");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string Description
    {
      get
      {
        return this.__Description;
      }
      set
      {
        this.__Description = value;
        base.TriggerPropertyChanged("Description");
      }
    }
    
    public virtual int FilterType
    {
      get
      {
        return this.__FilterType;
      }
      set
      {
        this.__FilterType = value;
        base.TriggerPropertyChanged("FilterType");
      }
    }
    
    public virtual int ResultType
    {
      get
      {
        return this.__ResultType;
      }
      set
      {
        this.__ResultType = value;
        base.TriggerPropertyChanged("ResultType");
      }
    }
    
    public virtual bool UseableInProfile
    {
      get
      {
        return this.__UseableInProfile;
      }
      set
      {
        this.__UseableInProfile = value;
        base.TriggerPropertyChanged("UseableInProfile");
      }
    }
    
    public virtual bool CanPreventArchiving
    {
      get
      {
        return this.__CanPreventArchiving;
      }
      set
      {
        this.__CanPreventArchiving = value;
        base.TriggerPropertyChanged("CanPreventArchiving");
      }
    }
    
    public virtual bool PreventArchiving
    {
      get
      {
        return this.__PreventArchiving;
      }
      set
      {
        this.__PreventArchiving = value;
        base.TriggerPropertyChanged("PreventArchiving");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string DefaultTag
    {
      get
      {
        return this.__DefaultTag;
      }
      set
      {
        this.__DefaultTag = value;
        base.TriggerPropertyChanged("DefaultTag");
      }
    }
    
    /// <summary>
    /// Reads nine fields through the setters, raising one notification per field; the read sequence
    /// in each branch must match WriteComplex.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // Strict order is declaration order, from GUID through DefaultTag.
      if (aSerializer.RecordStrictOrder)
      {
        this.GUID = aSerializer.ReadUtf8String("GUID");
        this.Name = aSerializer.ReadUtf8String("Name");
        this.Description = aSerializer.ReadUtf8String("Description");
        this.FilterType = aSerializer.ReadInt32("FilterType");
        this.ResultType = aSerializer.ReadInt32("ResultType");
        this.UseableInProfile = aSerializer.ReadBoolean("UseableInProfile");
        this.CanPreventArchiving = aSerializer.ReadBoolean("CanPreventArchiving");
        this.PreventArchiving = aSerializer.ReadBoolean("PreventArchiving");
        this.DefaultTag = aSerializer.ReadUtf8String("DefaultTag");
      }
      else
      {
        // Alphabetical sequence: CanPreventArchiving, DefaultTag, Description, FilterType, GUID,
        // Name, PreventArchiving, ResultType, UseableInProfile.
        this.CanPreventArchiving = aSerializer.ReadBoolean("CanPreventArchiving");
        this.DefaultTag = aSerializer.ReadUtf8String("DefaultTag");
        this.Description = aSerializer.ReadUtf8String("Description");
        this.FilterType = aSerializer.ReadInt32("FilterType");
        this.GUID = aSerializer.ReadUtf8String("GUID");
        this.Name = aSerializer.ReadUtf8String("Name");
        this.PreventArchiving = aSerializer.ReadBoolean("PreventArchiving");
        this.ResultType = aSerializer.ReadInt32("ResultType");
        this.UseableInProfile = aSerializer.ReadBoolean("UseableInProfile");
      }
    }
    
    /// <summary>
    /// Writes the same nine fields in the sequence chosen by RecordStrictOrder, mirroring
    /// ReadComplex.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteUtf8String("GUID", this.GUID);
        aSerializer.WriteUtf8String("Name", this.Name);
        aSerializer.WriteUtf8String("Description", this.Description);
        aSerializer.WriteInt32("FilterType", this.FilterType);
        aSerializer.WriteInt32("ResultType", this.ResultType);
        aSerializer.WriteBoolean("UseableInProfile", this.UseableInProfile);
        aSerializer.WriteBoolean("CanPreventArchiving", this.CanPreventArchiving);
        aSerializer.WriteBoolean("PreventArchiving", this.PreventArchiving);
        aSerializer.WriteUtf8String("DefaultTag", this.DefaultTag);
      }
      else
      {
        // Alphabetical order, matching the non-strict read above field for field.
        aSerializer.WriteBoolean("CanPreventArchiving", this.CanPreventArchiving);
        aSerializer.WriteUtf8String("DefaultTag", this.DefaultTag);
        aSerializer.WriteUtf8String("Description", this.Description);
        aSerializer.WriteInt32("FilterType", this.FilterType);
        aSerializer.WriteUtf8String("GUID", this.GUID);
        aSerializer.WriteUtf8String("Name", this.Name);
        aSerializer.WriteBoolean("PreventArchiving", this.PreventArchiving);
        aSerializer.WriteInt32("ResultType", this.ResultType);
        aSerializer.WriteBoolean("UseableInProfile", this.UseableInProfile);
      }
    }
  }
  
  /// <summary>
  /// Activator registered for TRoFilterProperties through the class's Remotable attribute.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class TRoFilterProperties_Activator : RemObjects.SDK.TypeActivator
  {
    
    /// <summary>
    /// Supplies a blank TRoFilterProperties for the serializer to populate.
    /// </summary>
    public override object CreateInstance() 
    {
      return new TRoFilterProperties();
    }
  }
  
  /// <summary>
  /// Record with two archive settings. Its two fields show the sequence rule plainly: writing
  /// ArchivingEnabled=true and ArchiveRetentionTime=30 emits Boolean true then Int32 30 under
  /// strict order, but Int32 30 then Boolean true otherwise.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoArchiveConfig_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class TRoArchiveConfig : RemObjects.SDK.Types.ComplexType
  {
    
    private bool __ArchivingEnabled;
    
    private int __ArchiveRetentionTime;

    public virtual bool ArchivingEnabled
    {
      get
      {
        return this.__ArchivingEnabled;
      }
      set
      {
        this.__ArchivingEnabled = value;
        base.TriggerPropertyChanged("ArchivingEnabled");
      }
    }
    
    /// <summary>
    /// Plain integer with no bounds check and no unit fixed by this class; zero or negative values
    /// are stored and streamed unchanged.
    /// </summary>
    public virtual int ArchiveRetentionTime
    {
      get
      {
        return this.__ArchiveRetentionTime;
      }
      set
      {
        this.__ArchiveRetentionTime = value;
        base.TriggerPropertyChanged("ArchiveRetentionTime");
      }
    }
    
    /// <summary>
    /// Reads the two settings through their setters, so both raise a change notification.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        this.ArchivingEnabled = aSerializer.ReadBoolean("ArchivingEnabled");
        this.ArchiveRetentionTime = aSerializer.ReadInt32("ArchiveRetentionTime");
      }
      else
      {
        // Non-strict order puts ArchiveRetentionTime first because "Archive" sorts before
        // "Archiving".
        this.ArchiveRetentionTime = aSerializer.ReadInt32("ArchiveRetentionTime");
        this.ArchivingEnabled = aSerializer.ReadBoolean("ArchivingEnabled");
      }
    }
    
    /// <summary>
    /// Writes the two settings in the sequence matching ReadComplex for the same RecordStrictOrder
    /// value.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteBoolean("ArchivingEnabled", this.ArchivingEnabled);
        aSerializer.WriteInt32("ArchiveRetentionTime", this.ArchiveRetentionTime);
      }
      else
      {
        // Alphabetical order again; swapping these two lines without also swapping them in
        // ReadComplex would make the non-strict branch read an integer where a boolean was
        // written.
        aSerializer.WriteInt32("ArchiveRetentionTime", this.ArchiveRetentionTime);
        aSerializer.WriteBoolean("ArchivingEnabled", this.ArchivingEnabled);
      }
    }
  }
  
  /// <summary>
  /// Activator for TRoArchiveConfig, named by that class's Remotable attribute.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class TRoArchiveConfig_Activator : RemObjects.SDK.TypeActivator
  {
    
    /// <summary>
    /// New config starts with ArchivingEnabled false and ArchiveRetentionTime 0 until set or read.
    /// </summary>
    public override object CreateInstance() 
    {
      return new TRoArchiveConfig();
    }
  }
  
  /// <summary>
  /// Record for one queued archive entry: its identifier, file name, in-progress flag, time of the
  /// last attempt and the last error text.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoArchiveQueueItem_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class TRoArchiveQueueItem : RemObjects.SDK.Types.ComplexType
  {
    
    /// <summary>
    /// Unlike TRoMsxAgent, this ID is a UTF-8 string, not an integer, and is streamed with the
    /// string calls.
    /// </summary>
    private string __ID;
    
    private string __Filename;
    
    private bool __InProgress;
    
    /// <summary>
    /// A new item that has never been assigned LastTry holds DateTime.MinValue, and WriteComplex
    /// streams that value as it stands.
    /// </summary>
    private System.DateTime __LastTry;
    
    /// <summary>
    /// LastError is a string that stays null until assigned; WriteUtf8String receives whatever
    /// value it holds.
    /// </summary>
    private string __LastError;
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string ID
    {
      get
      {
        return this.__ID;
      }
      set
      {
        this.__ID = value;
        base.TriggerPropertyChanged("ID");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string Filename
    {
      get
      {
        return this.__Filename;
      }
      set
      {
        this.__Filename = value;
        base.TriggerPropertyChanged("Filename");
      }
    }
    
    public virtual bool InProgress
    {
      get
      {
        return this.__InProgress;
      }
      set
      {
        this.__InProgress = value;
        base.TriggerPropertyChanged("InProgress");
      }
    }
    
    public virtual System.DateTime LastTry
    {
      get
      {
        return this.__LastTry;
      }
      set
      {
        this.__LastTry = value;
        base.TriggerPropertyChanged("LastTry");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string LastError
    {
      get
      {
        return this.__LastError;
      }
      set
      {
        this.__LastError = value;
        base.TriggerPropertyChanged("LastError");
      }
    }
    
    /// <summary>
    /// Assigns the five fields through their setters, one change notification each; the branch
    /// sequences must stay aligned with WriteComplex.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        // Strict order is declaration order: ID, Filename, InProgress, LastTry, LastError.
        this.ID = aSerializer.ReadUtf8String("ID");
        this.Filename = aSerializer.ReadUtf8String("Filename");
        this.InProgress = aSerializer.ReadBoolean("InProgress");
        this.LastTry = aSerializer.ReadDateTime("LastTry");
        this.LastError = aSerializer.ReadUtf8String("LastError");
      }
      else
      {
        // Alphabetical order puts Filename before ID and LastError before LastTry.
        this.Filename = aSerializer.ReadUtf8String("Filename");
        this.ID = aSerializer.ReadUtf8String("ID");
        this.InProgress = aSerializer.ReadBoolean("InProgress");
        this.LastError = aSerializer.ReadUtf8String("LastError");
        this.LastTry = aSerializer.ReadDateTime("LastTry");
      }
    }
    
    /// <summary>
    /// Writes the five fields in the sequence matching ReadComplex for the current
    /// RecordStrictOrder setting.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteUtf8String("ID", this.ID);
        aSerializer.WriteUtf8String("Filename", this.Filename);
        aSerializer.WriteBoolean("InProgress", this.InProgress);
        aSerializer.WriteDateTime("LastTry", this.LastTry);
        aSerializer.WriteUtf8String("LastError", this.LastError);
      }
      else
      {
        // Non-strict branch; must list fields in the same alphabetical sequence as the read above.
        aSerializer.WriteUtf8String("Filename", this.Filename);
        aSerializer.WriteUtf8String("ID", this.ID);
        aSerializer.WriteBoolean("InProgress", this.InProgress);
        aSerializer.WriteUtf8String("LastError", this.LastError);
        aSerializer.WriteDateTime("LastTry", this.LastTry);
      }
    }
  }
  
  /// <summary>
  /// Activator named by TRoArchiveQueueItem's Remotable attribute.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class TRoArchiveQueueItem_Activator : RemObjects.SDK.TypeActivator
  {
    
    /// <summary>
    /// Returns a blank queue item whose strings are null, InProgress false and LastTry
    /// DateTime.MinValue.
    /// </summary>
    public override object CreateInstance() 
    {
      return new TRoArchiveQueueItem();
    }
  }
  
  /// <summary>
  /// Record holding licence details, built through TRoSolterixLicence_Activator.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoSolterixLicence_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class TRoSolterixLicence : RemObjects.SDK.Types.ComplexType
  {
    
    /// <summary>
    /// Integer identifier of the appliance; like every field here it is stored as received with no
    /// check.
    /// </summary>
    private int __ApplianceID;
    
    private string __Customer;
    
    private string __SerialNumber;
    
    /// <summary>
    /// ActivationDate, SubscriptionDate and ServiceDate are independent DateTime values; an unset
    /// date holds DateTime.MinValue.
    /// </summary>
    private System.DateTime __ActivationDate;
    
    /// <summary>
    /// The licence counts (SpamfinderLicenses, ArchiveLicenses, MailSealerLicenses,
    /// MsxAgentLicenses) are plain integers; the class enforces no minimum and does not relate them
    /// to the boolean feature flags.
    /// </summary>
    private int __SpamfinderLicenses;
    
    private int __ArchiveLicenses;
    
    private int __MailSealerLicenses;
    
    private bool __MailSealerSignatureLicense;
    
    private int __MsxAgentLicenses;
    
    private bool __MailDepotImporterLicense;
    
    private bool __VirusScan;
    
    private bool __Cluster;
    
    private System.DateTime __SubscriptionDate;
    
    private System.DateTime __ServiceDate;
    
    /// <summary>
    /// Valid and Activated are stored flags; nothing in this class computes them from the dates,
    /// counts or serial number.
    /// </summary>
    private bool __Valid;
    
    private bool __Activated;
    
    private bool __HasFullSpamfinderLicense;
    
    private bool __HasFullMaildepotLicense;
    
    private bool __HasMaildepotPremiumLicense;
    
    /// <summary>
    /// Same assign-then-notify setter as the other records; the notification name string must match
    /// the property name.
    /// </summary>
    public virtual int ApplianceID
    {
      get
      {
        return this.__ApplianceID;
      }
      set
      {
        this.__ApplianceID = value;
        base.TriggerPropertyChanged("ApplianceID");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string Customer
    {
      get
      {
        return this.__Customer;
      }
      set
      {
        this.__Customer = value;
        base.TriggerPropertyChanged("Customer");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string SerialNumber
    {
      get
      {
        return this.__SerialNumber;
      }
      set
      {
        this.__SerialNumber = value;
        base.TriggerPropertyChanged("SerialNumber");
      }
    }
    
    public virtual System.DateTime ActivationDate
    {
      get
      {
        return this.__ActivationDate;
      }
      set
      {
        this.__ActivationDate = value;
        base.TriggerPropertyChanged("ActivationDate");
      }
    }
    
    public virtual int SpamfinderLicenses
    {
      get
      {
        return this.__SpamfinderLicenses;
      }
      set
      {
        this.__SpamfinderLicenses = value;
        base.TriggerPropertyChanged("SpamfinderLicenses");
      }
    }
    
    public virtual int ArchiveLicenses
    {
      get
      {
        return this.__ArchiveLicenses;
      }
      set
      {
        this.__ArchiveLicenses = value;
        base.TriggerPropertyChanged("ArchiveLicenses");
      }
    }
    
    public virtual int MailSealerLicenses
    {
      get
      {
        return this.__MailSealerLicenses;
      }
      set
      {
        this.__MailSealerLicenses = value;
        base.TriggerPropertyChanged("MailSealerLicenses");
      }
    }
    
    public virtual bool MailSealerSignatureLicense
    {
      get
      {
        return this.__MailSealerSignatureLicense;
      }
      set
      {
        this.__MailSealerSignatureLicense = value;
        base.TriggerPropertyChanged("MailSealerSignatureLicense");
      }
    }
    
    public virtual int MsxAgentLicenses
    {
      get
      {
        return this.__MsxAgentLicenses;
      }
      set
      {
        this.__MsxAgentLicenses = value;
        base.TriggerPropertyChanged("MsxAgentLicenses");
      }
    }
    
    public virtual bool MailDepotImporterLicense
    {
      get
      {
        return this.__MailDepotImporterLicense;
      }
      set
      {
        this.__MailDepotImporterLicense = value;
        base.TriggerPropertyChanged("MailDepotImporterLicense");
      }
    }
    
    public virtual bool VirusScan
    {
      get
      {
        return this.__VirusScan;
      }
      set
      {
        this.__VirusScan = value;
        base.TriggerPropertyChanged("VirusScan");
      }
    }
    
    public virtual bool Cluster
    {
      get
      {
        return this.__Cluster;
      }
      set
      {
        this.__Cluster = value;
        base.TriggerPropertyChanged("Cluster");
      }
    }
    
    public virtual System.DateTime SubscriptionDate
    {
      get
      {
        return this.__SubscriptionDate;
      }
      set
      {
        this.__SubscriptionDate = value;
        base.TriggerPropertyChanged("SubscriptionDate");
      }
    }
    
    public virtual System.DateTime ServiceDate
    {
      get
      {
        return this.__ServiceDate;
      }
      set
      {
        this.__ServiceDate = value;
        base.TriggerPropertyChanged("ServiceDate");
      }
    }
    
    /// <summary>
    /// Setting Valid does not touch Activated or any other field; each flag changes only through
    /// its own setter or ReadComplex.
    /// </summary>
    public virtual bool Valid
    {
      get
      {
        return this.__Valid;
      }
      set
      {
        this.__Valid = value;
        base.TriggerPropertyChanged("Valid");
      }
    }
    
    public virtual bool Activated
    {
      get
      {
        return this.__Activated;
      }
      set
      {
        this.__Activated = value;
        base.TriggerPropertyChanged("Activated");
      }
    }
    
    public virtual bool HasFullSpamfinderLicense
    {
      get
      {
        return this.__HasFullSpamfinderLicense;
      }
      set
      {
        this.__HasFullSpamfinderLicense = value;
        base.TriggerPropertyChanged("HasFullSpamfinderLicense");
      }
    }
    
    public virtual bool HasFullMaildepotLicense
    {
      get
      {
        return this.__HasFullMaildepotLicense;
      }
      set
      {
        this.__HasFullMaildepotLicense = value;
        base.TriggerPropertyChanged("HasFullMaildepotLicense");
      }
    }
    
    public virtual bool HasMaildepotPremiumLicense
    {
      get
      {
        return this.__HasMaildepotPremiumLicense;
      }
      set
      {
        this.__HasMaildepotPremiumLicense = value;
        base.TriggerPropertyChanged("HasMaildepotPremiumLicense");
      }
    }
    
    /// <summary>
    /// Fills all nineteen fields through their setters, so a read raises nineteen change
    /// notifications; adding a field means adding it to both branches here and in WriteComplex at
    /// matching positions.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // Strict order is declaration order, starting with ApplianceID and ending with
      // HasMaildepotPremiumLicense.
      if (aSerializer.RecordStrictOrder)
      {
        this.ApplianceID = aSerializer.ReadInt32("ApplianceID");
        this.Customer = aSerializer.ReadUtf8String("Customer");
        this.SerialNumber = aSerializer.ReadUtf8String("SerialNumber");
        this.ActivationDate = aSerializer.ReadDateTime("ActivationDate");
        this.SpamfinderLicenses = aSerializer.ReadInt32("SpamfinderLicenses");
        this.ArchiveLicenses = aSerializer.ReadInt32("ArchiveLicenses");
        this.MailSealerLicenses = aSerializer.ReadInt32("MailSealerLicenses");
        this.MailSealerSignatureLicense = aSerializer.ReadBoolean("MailSealerSignatureLicense");
        this.MsxAgentLicenses = aSerializer.ReadInt32("MsxAgentLicenses");
        this.MailDepotImporterLicense = aSerializer.ReadBoolean("MailDepotImporterLicense");
        this.VirusScan = aSerializer.ReadBoolean("VirusScan");
        this.Cluster = aSerializer.ReadBoolean("Cluster");
        this.SubscriptionDate = aSerializer.ReadDateTime("SubscriptionDate");
        this.ServiceDate = aSerializer.ReadDateTime("ServiceDate");
        this.Valid = aSerializer.ReadBoolean("Valid");
        this.Activated = aSerializer.ReadBoolean("Activated");
        this.HasFullSpamfinderLicense = aSerializer.ReadBoolean("HasFullSpamfinderLicense");
        this.HasFullMaildepotLicense = aSerializer.ReadBoolean("HasFullMaildepotLicense");
        this.HasMaildepotPremiumLicense = aSerializer.ReadBoolean("HasMaildepotPremiumLicense");
      }
      else
      {
        // Alphabetical order by property name: Activated precedes ActivationDate ("Activate" then
        // d before i) and MailDepotImporterLicense precedes the MailSealer fields (D before S).
        this.Activated = aSerializer.ReadBoolean("Activated");
        this.ActivationDate = aSerializer.ReadDateTime("ActivationDate");
        this.ApplianceID = aSerializer.ReadInt32("ApplianceID");
        this.ArchiveLicenses = aSerializer.ReadInt32("ArchiveLicenses");
        this.Cluster = aSerializer.ReadBoolean("Cluster");
        this.Customer = aSerializer.ReadUtf8String("Customer");
        this.HasFullMaildepotLicense = aSerializer.ReadBoolean("HasFullMaildepotLicense");
        this.HasFullSpamfinderLicense = aSerializer.ReadBoolean("HasFullSpamfinderLicense");
        this.HasMaildepotPremiumLicense = aSerializer.ReadBoolean("HasMaildepotPremiumLicense");
        this.MailDepotImporterLicense = aSerializer.ReadBoolean("MailDepotImporterLicense");
        this.MailSealerLicenses = aSerializer.ReadInt32("MailSealerLicenses");
        this.MailSealerSignatureLicense = aSerializer.ReadBoolean("MailSealerSignatureLicense");
        this.MsxAgentLicenses = aSerializer.ReadInt32("MsxAgentLicenses");
        this.SerialNumber = aSerializer.ReadUtf8String("SerialNumber");
        this.ServiceDate = aSerializer.ReadDateTime("ServiceDate");
        this.SpamfinderLicenses = aSerializer.ReadInt32("SpamfinderLicenses");
        this.SubscriptionDate = aSerializer.ReadDateTime("SubscriptionDate");
        this.Valid = aSerializer.ReadBoolean("Valid");
        this.VirusScan = aSerializer.ReadBoolean("VirusScan");
      }
    }
    
    /// <summary>
    /// Writes the nineteen fields in the sequence matching ReadComplex for the active
    /// RecordStrictOrder setting.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteInt32("ApplianceID", this.ApplianceID);
        aSerializer.WriteUtf8String("Customer", this.Customer);
        aSerializer.WriteUtf8String("SerialNumber", this.SerialNumber);
        aSerializer.WriteDateTime("ActivationDate", this.ActivationDate);
        aSerializer.WriteInt32("SpamfinderLicenses", this.SpamfinderLicenses);
        aSerializer.WriteInt32("ArchiveLicenses", this.ArchiveLicenses);
        aSerializer.WriteInt32("MailSealerLicenses", this.MailSealerLicenses);
        aSerializer.WriteBoolean("MailSealerSignatureLicense", this.MailSealerSignatureLicense);
        aSerializer.WriteInt32("MsxAgentLicenses", this.MsxAgentLicenses);
        aSerializer.WriteBoolean("MailDepotImporterLicense", this.MailDepotImporterLicense);
        aSerializer.WriteBoolean("VirusScan", this.VirusScan);
        aSerializer.WriteBoolean("Cluster", this.Cluster);
        aSerializer.WriteDateTime("SubscriptionDate", this.SubscriptionDate);
        aSerializer.WriteDateTime("ServiceDate", this.ServiceDate);
        aSerializer.WriteBoolean("Valid", this.Valid);
        aSerializer.WriteBoolean("Activated", this.Activated);
        aSerializer.WriteBoolean("HasFullSpamfinderLicense", this.HasFullSpamfinderLicense);
        aSerializer.WriteBoolean("HasFullMaildepotLicense", this.HasFullMaildepotLicense);
        aSerializer.WriteBoolean("HasMaildepotPremiumLicense", this.HasMaildepotPremiumLicense);
      }
      else
      {
        // Non-strict branch, same alphabetical sequence as the non-strict read above.
        aSerializer.WriteBoolean("Activated", this.Activated);
        aSerializer.WriteDateTime("ActivationDate", this.ActivationDate);
        aSerializer.WriteInt32("ApplianceID", this.ApplianceID);
        aSerializer.WriteInt32("ArchiveLicenses", this.ArchiveLicenses);
        aSerializer.WriteBoolean("Cluster", this.Cluster);
        aSerializer.WriteUtf8String("Customer", this.Customer);
        aSerializer.WriteBoolean("HasFullMaildepotLicense", this.HasFullMaildepotLicense);
        aSerializer.WriteBoolean("HasFullSpamfinderLicense", this.HasFullSpamfinderLicense);
        aSerializer.WriteBoolean("HasMaildepotPremiumLicense", this.HasMaildepotPremiumLicense);
        aSerializer.WriteBoolean("MailDepotImporterLicense", this.MailDepotImporterLicense);
        aSerializer.WriteInt32("MailSealerLicenses", this.MailSealerLicenses);
        aSerializer.WriteBoolean("MailSealerSignatureLicense", this.MailSealerSignatureLicense);
        aSerializer.WriteInt32("MsxAgentLicenses", this.MsxAgentLicenses);
        aSerializer.WriteUtf8String("SerialNumber", this.SerialNumber);
        aSerializer.WriteDateTime("ServiceDate", this.ServiceDate);
        aSerializer.WriteInt32("SpamfinderLicenses", this.SpamfinderLicenses);
        aSerializer.WriteDateTime("SubscriptionDate", this.SubscriptionDate);
        aSerializer.WriteBoolean("Valid", this.Valid);
        aSerializer.WriteBoolean("VirusScan", this.VirusScan);
      }
    }
  }
  
  /// <summary>
  /// Creates the empty TRoSolterixLicence instance that deserialization fills.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class TRoSolterixLicence_Activator : RemObjects.SDK.TypeActivator
  {
    
    /// <summary>
    /// Produces a licence with every count 0, every flag false, every date DateTime.MinValue and
    /// every string null; ReadComplex then overwrites all of them.
    /// </summary>
    public override object CreateInstance() 
    {
      return new TRoSolterixLicence();
    }
  }
  #endregion Implementation
}
#pragma warning restore 1591
