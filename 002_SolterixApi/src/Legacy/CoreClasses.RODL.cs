/*
 * Defines records that travel over a RemObjects SDK remoting channel. Two are list entries keyed
 * by a sender domain or a subject pattern, one is a query with filters, paging and sort settings,
 * one describes a stored message, and one is a paged result carrying an array of those message
 * items. Each record derives from ComplexType and streams its fields through the Serializer handed
 * to ReadComplex and WriteComplex, choosing one of two field orders by the serializer's
 * RecordStrictOrder flag. Each record is paired with a TypeActivator subclass, named in its
 * RemotableAttribute, that returns a blank instance for ReadComplex to fill. Every property setter
 * stores the value and raises a change notification under the property's own name, including the
 * setter calls made while reading.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;
namespace Solterix.Api.Legacy {
  /// <summary>
  /// Holds one entry made of an ID, a sender domain string, a ValidTo time, an integer Action code,
  /// an owning UserID and a Description. The activator named here creates the empty instance that
  /// ReadComplex then fills field by field.
  /// </summary>
  [RemotableAttribute(ActivatorClass = typeof(TRoDomainListEntry_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoDomainListEntry : ComplexType {
    /// <summary>
    /// Backing fields keep their type defaults until set: 0 for the integers, null for the strings
    /// and DateTime.MinValue for ValidTo. WriteComplex sends those defaults for any property left
    /// unset.
    /// </summary>
    private Int64 __ID;
    private String __SenderDomain;
    private DateTime __ValidTo;
    private Int32 __Action;
    private Int64 __UserID;
    private String __Description;
    /// <summary>
    /// Every property here follows one pattern: the setter stores the value, then calls
    /// TriggerPropertyChanged with the property's name as a literal. There is no equality check, so
    /// the notification fires even when the new value equals the old one. A renamed property needs
    /// its literal renamed too, or listeners are told about a name that no longer exists.
    /// </summary>
    public virtual Int64 ID { 
      get {
        return __ID;
      } 
      set {
        __ID = value;
        TriggerPropertyChanged("ID" );
      } 
    }
    /// <summary>
    /// StreamAs marks this string for UTF-8 streaming, matching the ReadUtf8String and
    /// WriteUtf8String calls used for it below. The attribute and those explicit calls should be
    /// changed together.
    /// </summary>
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String SenderDomain { 
      get {
        return __SenderDomain;
      } 
      set {
        __SenderDomain = value;
        TriggerPropertyChanged("SenderDomain" );
      } 
    }
    public virtual DateTime ValidTo { 
      get {
        return __ValidTo;
      } 
      set {
        __ValidTo = value;
        TriggerPropertyChanged("ValidTo" );
      } 
    }
    public virtual Int32 Action { 
      get {
        return __Action;
      } 
      set {
        __Action = value;
        TriggerPropertyChanged("Action" );
      } 
    }
    public virtual Int64 UserID { 
      get {
        return __UserID;
      } 
      set {
        __UserID = value;
        TriggerPropertyChanged("UserID" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String Description { 
      get {
        return __Description;
      } 
      set {
        __Description = value;
        TriggerPropertyChanged("Description" );
      } 
    }
    /// <summary>
    /// Fills this instance by assigning each property in turn, so a read raises a change
    /// notification for every one of the six fields. Each branch's read order mirrors the same
    /// branch in WriteComplex. The two must stay paired so a record written with a given
    /// RecordStrictOrder setting reads back with the same values in the same properties.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      // Strict mode uses declaration order: ID, SenderDomain, ValidTo, Action, UserID,
      // Description.
      if (aSerializer.RecordStrictOrder) {
        ID = aSerializer.ReadInt64("ID" );
        SenderDomain = aSerializer.ReadUtf8String("SenderDomain" );
        ValidTo = aSerializer.ReadDateTime("ValidTo" );
        Action = aSerializer.ReadInt32("Action" );
        UserID = aSerializer.ReadInt64("UserID" );
        Description = aSerializer.ReadUtf8String("Description" );
      } else { 
        // Otherwise fields go in alphabetical order of their names: Action, Description, ID,
        // SenderDomain, UserID, ValidTo. A new field needs inserting at its declared slot in the
        // strict branch and at its sorted slot here.
        Action = aSerializer.ReadInt32("Action" );
        Description = aSerializer.ReadUtf8String("Description" );
        ID = aSerializer.ReadInt64("ID" );
        SenderDomain = aSerializer.ReadUtf8String("SenderDomain" );
        UserID = aSerializer.ReadInt64("UserID" );
        ValidTo = aSerializer.ReadDateTime("ValidTo" );
      }
    }

    /// <summary>
    /// Mirrors ReadComplex, with the same two orders and the same type-specific call for each
    /// field. Both sides must agree on RecordStrictOrder for the values to land in the right
    /// properties.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      // Declaration order, identical to the strict branch of ReadComplex.
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt64("ID", ID );
        aSerializer.WriteUtf8String("SenderDomain", SenderDomain );
        aSerializer.WriteDateTime("ValidTo", ValidTo );
        aSerializer.WriteInt32("Action", Action );
        aSerializer.WriteInt64("UserID", UserID );
        aSerializer.WriteUtf8String("Description", Description );
      } else { 
        // Alphabetical order, identical to the non-strict branch of ReadComplex. Each Write call's
        // type (Int32, Utf8String, Int64, DateTime) matches the Read call used for the same field.
        aSerializer.WriteInt32("Action", Action );
        aSerializer.WriteUtf8String("Description", Description );
        aSerializer.WriteInt64("ID", ID );
        aSerializer.WriteUtf8String("SenderDomain", SenderDomain );
        aSerializer.WriteInt64("UserID", UserID );
        aSerializer.WriteDateTime("ValidTo", ValidTo );
      }
    }
  }
  /// <summary>
  /// Factory named by TRoDomainListEntry's RemotableAttribute. CreateInstance returns an instance
  /// with every field at its default, and nothing else is prepared before ReadComplex runs.
  /// </summary>
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoDomainListEntry_Activator : TypeActivator {
    public override Object CreateInstance()
    {
      return new TRoDomainListEntry();
    }
  }
  /// <summary>
  /// Same shape as TRoDomainListEntry, with SubjectPattern in place of SenderDomain. It has its own
  /// activator and its own ReadComplex and WriteComplex.
  /// </summary>
  [RemotableAttribute(ActivatorClass = typeof(TRoSubjectListEntry_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoSubjectListEntry : ComplexType {
    /// <summary>
    /// As in the domain entry, unset fields stream as 0, null or DateTime.MinValue.
    /// </summary>
    private Int64 __ID;
    private String __SubjectPattern;
    private DateTime __ValidTo;
    private Int32 __Action;
    private Int64 __UserID;
    private String __Description;
    public virtual Int64 ID { 
      get {
        return __ID;
      } 
      set {
        __ID = value;
        TriggerPropertyChanged("ID" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String SubjectPattern { 
      get {
        return __SubjectPattern;
      } 
      set {
        __SubjectPattern = value;
        TriggerPropertyChanged("SubjectPattern" );
      } 
    }
    public virtual DateTime ValidTo { 
      get {
        return __ValidTo;
      } 
      set {
        __ValidTo = value;
        TriggerPropertyChanged("ValidTo" );
      } 
    }
    public virtual Int32 Action { 
      get {
        return __Action;
      } 
      set {
        __Action = value;
        TriggerPropertyChanged("Action" );
      } 
    }
    public virtual Int64 UserID { 
      get {
        return __UserID;
      } 
      set {
        __UserID = value;
        TriggerPropertyChanged("UserID" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String Description { 
      get {
        return __Description;
      } 
      set {
        __Description = value;
        TriggerPropertyChanged("Description" );
      } 
    }
    /// <summary>
    /// Strict reading follows declaration order, with SubjectPattern in the second slot that
    /// SenderDomain holds in the domain entry.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder) {
        ID = aSerializer.ReadInt64("ID" );
        SubjectPattern = aSerializer.ReadUtf8String("SubjectPattern" );
        ValidTo = aSerializer.ReadDateTime("ValidTo" );
        Action = aSerializer.ReadInt32("Action" );
        UserID = aSerializer.ReadInt64("UserID" );
        Description = aSerializer.ReadUtf8String("Description" );
      } else { 
        // Alphabetical order: SubjectPattern sorts after ID and before UserID, so it lands in the
        // fourth slot, just as SenderDomain does in the domain entry.
        Action = aSerializer.ReadInt32("Action" );
        Description = aSerializer.ReadUtf8String("Description" );
        ID = aSerializer.ReadInt64("ID" );
        SubjectPattern = aSerializer.ReadUtf8String("SubjectPattern" );
        UserID = aSerializer.ReadInt64("UserID" );
        ValidTo = aSerializer.ReadDateTime("ValidTo" );
      }
    }

    /// <summary>
    /// Write counterpart of ReadComplex. Each branch lists the same six fields in the same order as
    /// its reading twin.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt64("ID", ID );
        aSerializer.WriteUtf8String("SubjectPattern", SubjectPattern );
        aSerializer.WriteDateTime("ValidTo", ValidTo );
        aSerializer.WriteInt32("Action", Action );
        aSerializer.WriteInt64("UserID", UserID );
        aSerializer.WriteUtf8String("Description", Description );
      } else { 
        // Alphabetical branch: Action, Description, ID, SubjectPattern, UserID, ValidTo.
        aSerializer.WriteInt32("Action", Action );
        aSerializer.WriteUtf8String("Description", Description );
        aSerializer.WriteInt64("ID", ID );
        aSerializer.WriteUtf8String("SubjectPattern", SubjectPattern );
        aSerializer.WriteInt64("UserID", UserID );
        aSerializer.WriteDateTime("ValidTo", ValidTo );
      }
    }
  }
  /// <summary>
  /// Returns a blank TRoSubjectListEntry for ReadComplex to fill.
  /// </summary>
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoSubjectListEntry_Activator : TypeActivator {
    public override Object CreateInstance()
    {
      return new TRoSubjectListEntry();
    }
  }
  /// <summary>
  /// Holds the fields of a search request: NewQuery and QueryString, and filter arrays for
  /// Storages, Categories, States and DeputyAddresses. It also carries an IncludeDeleted flag, the
  /// MaxResults and MaxResponseTime integers, and the Page, Rows, SortField and SortDirection
  /// settings.
  /// </summary>
  [RemotableAttribute(ActivatorClass = typeof(TRoAcsQuery_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoAcsQuery : ComplexType {
    /// <summary>
    /// Thirteen fields. Until set, the strings and arrays stay null, the integers 0 and the flags
    /// false, and WriteComplex streams whatever is present.
    /// </summary>
    private Boolean __NewQuery;
    private String __QueryString;
    private String[] __Storages;
    private String[] __Categories;
    /// <summary>
    /// The one array whose element type is not a primitive. It is streamed with
    /// StreamingFormat.Default rather than as UTF-8 text.
    /// </summary>
    private TRoCategoryIdState[] __States;
    private String[] __DeputyAddresses;
    private Boolean __IncludeDeleted;
    private Int32 __MaxResults;
    private Int32 __MaxResponseTime;
    /// <summary>
    /// Page and Rows have no range check in this class. Any Int32, including zero or a negative
    /// value, is stored and streamed as given.
    /// </summary>
    private Int32 __Page;
    private Int32 __Rows;
    private String __SortField;
    private String __SortDirection;
    public virtual Boolean NewQuery { 
      get {
        return __NewQuery;
      } 
      set {
        __NewQuery = value;
        TriggerPropertyChanged("NewQuery" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String QueryString { 
      get {
        return __QueryString;
      } 
      set {
        __QueryString = value;
        TriggerPropertyChanged("QueryString" );
      } 
    }
    /// <summary>
    /// On a string array the attribute sets the encoding of its elements. The Read and Write calls
    /// below pass StreamingFormat.Utf8String explicitly to match.
    /// </summary>
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[] Storages { 
      get {
        return __Storages;
      } 
      set {
        __Storages = value;
        TriggerPropertyChanged("Storages" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[] Categories { 
      get {
        return __Categories;
      } 
      set {
        __Categories = value;
        TriggerPropertyChanged("Categories" );
      } 
    }
    public virtual TRoCategoryIdState[] States { 
      get {
        return __States;
      } 
      set {
        __States = value;
        TriggerPropertyChanged("States" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[] DeputyAddresses { 
      get {
        return __DeputyAddresses;
      } 
      set {
        __DeputyAddresses = value;
        TriggerPropertyChanged("DeputyAddresses" );
      } 
    }
    public virtual Boolean IncludeDeleted { 
      get {
        return __IncludeDeleted;
      } 
      set {
        __IncludeDeleted = value;
        TriggerPropertyChanged("IncludeDeleted" );
      } 
    }
    public virtual Int32 MaxResults { 
      get {
        return __MaxResults;
      } 
      set {
        __MaxResults = value;
        TriggerPropertyChanged("MaxResults" );
      } 
    }
    public virtual Int32 MaxResponseTime { 
      get {
        return __MaxResponseTime;
      } 
      set {
        __MaxResponseTime = value;
        TriggerPropertyChanged("MaxResponseTime" );
      } 
    }
    public virtual Int32 Page { 
      get {
        return __Page;
      } 
      set {
        __Page = value;
        TriggerPropertyChanged("Page" );
      } 
    }
    public virtual Int32 Rows { 
      get {
        return __Rows;
      } 
      set {
        __Rows = value;
        TriggerPropertyChanged("Rows" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String SortField { 
      get {
        return __SortField;
      } 
      set {
        __SortField = value;
        TriggerPropertyChanged("SortField" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String SortDirection { 
      get {
        return __SortDirection;
      } 
      set {
        __SortDirection = value;
        TriggerPropertyChanged("SortDirection" );
      } 
    }
    /// <summary>
    /// Reads all thirteen fields. Arrays go through the general Read call, which takes the target
    /// array type and a streaming format, and the returned object is cast back to that array type.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder) {
        NewQuery = aSerializer.ReadBoolean("NewQuery" );
        QueryString = aSerializer.ReadUtf8String("QueryString" );
        // A null result passes through this cast unchanged. A returned object of another runtime
        // type would throw InvalidCastException here.
        Storages = (String[])aSerializer.Read("Storages", typeof(String[]), StreamingFormat.Utf8String );
        Categories = (String[])aSerializer.Read("Categories", typeof(String[]), StreamingFormat.Utf8String );
        // States is the only array in this type read with StreamingFormat.Default, since its
        // elements are records rather than strings.
        States = (TRoCategoryIdState[])aSerializer.Read("States", typeof(TRoCategoryIdState[]), StreamingFormat.Default );
        DeputyAddresses = (String[])aSerializer.Read("DeputyAddresses", typeof(String[]), StreamingFormat.Utf8String );
        IncludeDeleted = aSerializer.ReadBoolean("IncludeDeleted" );
        MaxResults = aSerializer.ReadInt32("MaxResults" );
        MaxResponseTime = aSerializer.ReadInt32("MaxResponseTime" );
        Page = aSerializer.ReadInt32("Page" );
        Rows = aSerializer.ReadInt32("Rows" );
        SortField = aSerializer.ReadUtf8String("SortField" );
        SortDirection = aSerializer.ReadUtf8String("SortDirection" );
      } else { 
        // Alphabetical order by name. MaxResponseTime comes before MaxResults because 'p' sorts
        // before 's', and SortDirection comes before SortField because 'D' sorts before 'F'.
        Categories = (String[])aSerializer.Read("Categories", typeof(String[]), StreamingFormat.Utf8String );
        DeputyAddresses = (String[])aSerializer.Read("DeputyAddresses", typeof(String[]), StreamingFormat.Utf8String );
        IncludeDeleted = aSerializer.ReadBoolean("IncludeDeleted" );
        // In the strict branch these two fields appear in the opposite order, MaxResults then
        // MaxResponseTime. Each branch is only consistent with its own counterpart in
        // WriteComplex.
        MaxResponseTime = aSerializer.ReadInt32("MaxResponseTime" );
        MaxResults = aSerializer.ReadInt32("MaxResults" );
        NewQuery = aSerializer.ReadBoolean("NewQuery" );
        Page = aSerializer.ReadInt32("Page" );
        QueryString = aSerializer.ReadUtf8String("QueryString" );
        Rows = aSerializer.ReadInt32("Rows" );
        SortDirection = aSerializer.ReadUtf8String("SortDirection" );
        SortField = aSerializer.ReadUtf8String("SortField" );
        States = (TRoCategoryIdState[])aSerializer.Read("States", typeof(TRoCategoryIdState[]), StreamingFormat.Default );
        Storages = (String[])aSerializer.Read("Storages", typeof(String[]), StreamingFormat.Utf8String );
      }
    }

    /// <summary>
    /// Writes the same thirteen fields in the same two orders ReadComplex reads them. The typeof
    /// argument tells the serializer which array type it is encoding.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteBoolean("NewQuery", NewQuery );
        aSerializer.WriteUtf8String("QueryString", QueryString );
        // In strict order the four arrays follow QueryString directly: Storages, Categories,
        // States, DeputyAddresses.
        aSerializer.Write("Storages", Storages, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.Write("Categories", Categories, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.Write("States", States, typeof(TRoCategoryIdState[]), StreamingFormat.Default );
        aSerializer.Write("DeputyAddresses", DeputyAddresses, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.WriteBoolean("IncludeDeleted", IncludeDeleted );
        aSerializer.WriteInt32("MaxResults", MaxResults );
        aSerializer.WriteInt32("MaxResponseTime", MaxResponseTime );
        aSerializer.WriteInt32("Page", Page );
        aSerializer.WriteInt32("Rows", Rows );
        aSerializer.WriteUtf8String("SortField", SortField );
        aSerializer.WriteUtf8String("SortDirection", SortDirection );
      } else { 
        // The alphabetical branch starts with the arrays Categories and DeputyAddresses and ends
        // with States and Storages, exactly as the alphabetical read does.
        aSerializer.Write("Categories", Categories, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.Write("DeputyAddresses", DeputyAddresses, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.WriteBoolean("IncludeDeleted", IncludeDeleted );
        // Written before MaxResults here, matching the alphabetical read at the same position.
        aSerializer.WriteInt32("MaxResponseTime", MaxResponseTime );
        aSerializer.WriteInt32("MaxResults", MaxResults );
        aSerializer.WriteBoolean("NewQuery", NewQuery );
        aSerializer.WriteInt32("Page", Page );
        aSerializer.WriteUtf8String("QueryString", QueryString );
        aSerializer.WriteInt32("Rows", Rows );
        aSerializer.WriteUtf8String("SortDirection", SortDirection );
        aSerializer.WriteUtf8String("SortField", SortField );
        aSerializer.Write("States", States, typeof(TRoCategoryIdState[]), StreamingFormat.Default );
        aSerializer.Write("Storages", Storages, typeof(String[]), StreamingFormat.Utf8String );
      }
    }
  }
  /// <summary>
  /// Creates an empty TRoAcsQuery for ReadComplex to populate.
  /// </summary>
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoAcsQuery_Activator : TypeActivator {
    public override Object CreateInstance()
    {
      return new TRoAcsQuery();
    }
  }
  /// <summary>
  /// Describes one result item. It holds a string ID, a Sender and three recipient arrays, a
  /// Subject, a Size, and Attachments names with a separate AttachmentsSize array. It also carries
  /// Date, ArchiveTime and StoreTime values, the integer codes MessageType, Direction and State, an
  /// Encryption value, a StorageGUID string, the RfcMsgID and RfcParentMsgID strings, and a Deleted
  /// flag.
  /// </summary>
  [RemotableAttribute(ActivatorClass = typeof(TRoAcsQueryResultItem_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoAcsQueryResultItem : ComplexType {
    /// <summary>
    /// Unlike the list entries, whose ID is Int64, this ID is a string streamed as UTF-8.
    /// </summary>
    private String __ID;
    private Int32 __MessageType;
    private DateTime __Date;
    private String __Sender;
    private String[] __ToRecipients;
    private String[] __CcRecipients;
    private String[] __BccRecipients;
    private String __Subject;
    private Int64 __Size;
    private String[] __Attachments;
    /// <summary>
    /// AttachmentsSize is a separate array beside Attachments. Nothing in this class checks that
    /// the two have equal lengths or that their indexes line up.
    /// </summary>
    private Int64[] __AttachmentsSize;
    private DateTime __ArchiveTime;
    private DateTime __StoreTime;
    private Int64 __Encryption;
    private String __StorageGUID;
    private Int32 __Direction;
    private Int32 __State;
    private String __RfcMsgID;
    private String __RfcParentMsgID;
    private Boolean __Deleted;
    /// <summary>
    /// Every string and string-array property in this type carries the UTF-8 StreamAs attribute,
    /// and the serializer calls below use UTF-8 for each of them.
    /// </summary>
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String ID { 
      get {
        return __ID;
      } 
      set {
        __ID = value;
        TriggerPropertyChanged("ID" );
      } 
    }
    public virtual Int32 MessageType { 
      get {
        return __MessageType;
      } 
      set {
        __MessageType = value;
        TriggerPropertyChanged("MessageType" );
      } 
    }
    public virtual DateTime Date { 
      get {
        return __Date;
      } 
      set {
        __Date = value;
        TriggerPropertyChanged("Date" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String Sender { 
      get {
        return __Sender;
      } 
      set {
        __Sender = value;
        TriggerPropertyChanged("Sender" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[] ToRecipients { 
      get {
        return __ToRecipients;
      } 
      set {
        __ToRecipients = value;
        TriggerPropertyChanged("ToRecipients" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[] CcRecipients { 
      get {
        return __CcRecipients;
      } 
      set {
        __CcRecipients = value;
        TriggerPropertyChanged("CcRecipients" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[] BccRecipients { 
      get {
        return __BccRecipients;
      } 
      set {
        __BccRecipients = value;
        TriggerPropertyChanged("BccRecipients" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String Subject { 
      get {
        return __Subject;
      } 
      set {
        __Subject = value;
        TriggerPropertyChanged("Subject" );
      } 
    }
    public virtual Int64 Size { 
      get {
        return __Size;
      } 
      set {
        __Size = value;
        TriggerPropertyChanged("Size" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[] Attachments { 
      get {
        return __Attachments;
      } 
      set {
        __Attachments = value;
        TriggerPropertyChanged("Attachments" );
      } 
    }
    public virtual Int64[] AttachmentsSize { 
      get {
        return __AttachmentsSize;
      } 
      set {
        __AttachmentsSize = value;
        TriggerPropertyChanged("AttachmentsSize" );
      } 
    }
    public virtual DateTime ArchiveTime { 
      get {
        return __ArchiveTime;
      } 
      set {
        __ArchiveTime = value;
        TriggerPropertyChanged("ArchiveTime" );
      } 
    }
    public virtual DateTime StoreTime { 
      get {
        return __StoreTime;
      } 
      set {
        __StoreTime = value;
        TriggerPropertyChanged("StoreTime" );
      } 
    }
    public virtual Int64 Encryption { 
      get {
        return __Encryption;
      } 
      set {
        __Encryption = value;
        TriggerPropertyChanged("Encryption" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String StorageGUID { 
      get {
        return __StorageGUID;
      } 
      set {
        __StorageGUID = value;
        TriggerPropertyChanged("StorageGUID" );
      } 
    }
    public virtual Int32 Direction { 
      get {
        return __Direction;
      } 
      set {
        __Direction = value;
        TriggerPropertyChanged("Direction" );
      } 
    }
    public virtual Int32 State { 
      get {
        return __State;
      } 
      set {
        __State = value;
        TriggerPropertyChanged("State" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String RfcMsgID { 
      get {
        return __RfcMsgID;
      } 
      set {
        __RfcMsgID = value;
        TriggerPropertyChanged("RfcMsgID" );
      } 
    }
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String RfcParentMsgID { 
      get {
        return __RfcParentMsgID;
      } 
      set {
        __RfcParentMsgID = value;
        TriggerPropertyChanged("RfcParentMsgID" );
      } 
    }
    public virtual Boolean Deleted { 
      get {
        return __Deleted;
      } 
      set {
        __Deleted = value;
        TriggerPropertyChanged("Deleted" );
      } 
    }
    /// <summary>
    /// Reads twenty fields, setting each property and so raising twenty change notifications per
    /// item.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder) {
        ID = aSerializer.ReadUtf8String("ID" );
        MessageType = aSerializer.ReadInt32("MessageType" );
        Date = aSerializer.ReadDateTime("Date" );
        Sender = aSerializer.ReadUtf8String("Sender" );
        // The three recipient arrays are read separately, each cast from the object that Read
        // returns.
        ToRecipients = (String[])aSerializer.Read("ToRecipients", typeof(String[]), StreamingFormat.Utf8String );
        CcRecipients = (String[])aSerializer.Read("CcRecipients", typeof(String[]), StreamingFormat.Utf8String );
        BccRecipients = (String[])aSerializer.Read("BccRecipients", typeof(String[]), StreamingFormat.Utf8String );
        Subject = aSerializer.ReadUtf8String("Subject" );
        Size = aSerializer.ReadInt64("Size" );
        Attachments = (String[])aSerializer.Read("Attachments", typeof(String[]), StreamingFormat.Utf8String );
        // The only array in this type read with StreamingFormat.Default, since its elements are
        // Int64 values, not strings.
        AttachmentsSize = (Int64[])aSerializer.Read("AttachmentsSize", typeof(Int64[]), StreamingFormat.Default );
        ArchiveTime = aSerializer.ReadDateTime("ArchiveTime" );
        StoreTime = aSerializer.ReadDateTime("StoreTime" );
        Encryption = aSerializer.ReadInt64("Encryption" );
        StorageGUID = aSerializer.ReadUtf8String("StorageGUID" );
        Direction = aSerializer.ReadInt32("Direction" );
        State = aSerializer.ReadInt32("State" );
        RfcMsgID = aSerializer.ReadUtf8String("RfcMsgID" );
        RfcParentMsgID = aSerializer.ReadUtf8String("RfcParentMsgID" );
        Deleted = aSerializer.ReadBoolean("Deleted" );
      } else { 
        // Alphabetical order. ArchiveTime precedes Attachments because 'r' sorts before 't'.
        // Attachments precedes AttachmentsSize because the shorter name is a prefix of the longer.
        // RfcMsgID precedes RfcParentMsgID because 'M' sorts before 'P'.
        ArchiveTime = aSerializer.ReadDateTime("ArchiveTime" );
        Attachments = (String[])aSerializer.Read("Attachments", typeof(String[]), StreamingFormat.Utf8String );
        AttachmentsSize = (Int64[])aSerializer.Read("AttachmentsSize", typeof(Int64[]), StreamingFormat.Default );
        BccRecipients = (String[])aSerializer.Read("BccRecipients", typeof(String[]), StreamingFormat.Utf8String );
        CcRecipients = (String[])aSerializer.Read("CcRecipients", typeof(String[]), StreamingFormat.Utf8String );
        Date = aSerializer.ReadDateTime("Date" );
        Deleted = aSerializer.ReadBoolean("Deleted" );
        Direction = aSerializer.ReadInt32("Direction" );
        Encryption = aSerializer.ReadInt64("Encryption" );
        ID = aSerializer.ReadUtf8String("ID" );
        MessageType = aSerializer.ReadInt32("MessageType" );
        RfcMsgID = aSerializer.ReadUtf8String("RfcMsgID" );
        RfcParentMsgID = aSerializer.ReadUtf8String("RfcParentMsgID" );
        Sender = aSerializer.ReadUtf8String("Sender" );
        Size = aSerializer.ReadInt64("Size" );
        State = aSerializer.ReadInt32("State" );
        StorageGUID = aSerializer.ReadUtf8String("StorageGUID" );
        StoreTime = aSerializer.ReadDateTime("StoreTime" );
        Subject = aSerializer.ReadUtf8String("Subject" );
        ToRecipients = (String[])aSerializer.Read("ToRecipients", typeof(String[]), StreamingFormat.Utf8String );
      }
    }

    /// <summary>
    /// Writes the twenty fields in whichever of the two orders ReadComplex expects. Adding a field
    /// means editing all four field lists in this class.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("ID", ID );
        aSerializer.WriteInt32("MessageType", MessageType );
        aSerializer.WriteDateTime("Date", Date );
        aSerializer.WriteUtf8String("Sender", Sender );
        aSerializer.Write("ToRecipients", ToRecipients, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.Write("CcRecipients", CcRecipients, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.Write("BccRecipients", BccRecipients, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.WriteUtf8String("Subject", Subject );
        aSerializer.WriteInt64("Size", Size );
        aSerializer.Write("Attachments", Attachments, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.Write("AttachmentsSize", AttachmentsSize, typeof(Int64[]), StreamingFormat.Default );
        aSerializer.WriteDateTime("ArchiveTime", ArchiveTime );
        aSerializer.WriteDateTime("StoreTime", StoreTime );
        aSerializer.WriteInt64("Encryption", Encryption );
        aSerializer.WriteUtf8String("StorageGUID", StorageGUID );
        aSerializer.WriteInt32("Direction", Direction );
        aSerializer.WriteInt32("State", State );
        aSerializer.WriteUtf8String("RfcMsgID", RfcMsgID );
        aSerializer.WriteUtf8String("RfcParentMsgID", RfcParentMsgID );
        aSerializer.WriteBoolean("Deleted", Deleted );
      } else { 
        // The alphabetical branch ends with Subject and then ToRecipients, matching the last two
        // reads of the alphabetical branch in ReadComplex.
        aSerializer.WriteDateTime("ArchiveTime", ArchiveTime );
        aSerializer.Write("Attachments", Attachments, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.Write("AttachmentsSize", AttachmentsSize, typeof(Int64[]), StreamingFormat.Default );
        aSerializer.Write("BccRecipients", BccRecipients, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.Write("CcRecipients", CcRecipients, typeof(String[]), StreamingFormat.Utf8String );
        aSerializer.WriteDateTime("Date", Date );
        aSerializer.WriteBoolean("Deleted", Deleted );
        aSerializer.WriteInt32("Direction", Direction );
        aSerializer.WriteInt64("Encryption", Encryption );
        aSerializer.WriteUtf8String("ID", ID );
        aSerializer.WriteInt32("MessageType", MessageType );
        aSerializer.WriteUtf8String("RfcMsgID", RfcMsgID );
        aSerializer.WriteUtf8String("RfcParentMsgID", RfcParentMsgID );
        aSerializer.WriteUtf8String("Sender", Sender );
        aSerializer.WriteInt64("Size", Size );
        aSerializer.WriteInt32("State", State );
        aSerializer.WriteUtf8String("StorageGUID", StorageGUID );
        aSerializer.WriteDateTime("StoreTime", StoreTime );
        aSerializer.WriteUtf8String("Subject", Subject );
        aSerializer.Write("ToRecipients", ToRecipients, typeof(String[]), StreamingFormat.Utf8String );
      }
    }
  }
  /// <summary>
  /// Supplies a blank TRoAcsQueryResultItem for ReadComplex to fill.
  /// </summary>
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoAcsQueryResultItem_Activator : TypeActivator {
    public override Object CreateInstance()
    {
      return new TRoAcsQueryResultItem();
    }
  }
  /// <summary>
  /// Wraps one page of results: Page, TotalPages and Records counters plus the Rows array of items.
  /// The counters are independent fields. Nothing here derives TotalPages from Records or checks
  /// how many entries Rows holds.
  /// </summary>
  [RemotableAttribute(ActivatorClass = typeof(TRoAcsQueryResult_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoAcsQueryResult : ComplexType {
    private Int32 __Page;
    private Int32 __TotalPages;
    private Int32 __Records;
    /// <summary>
    /// Rows holds full result items typed as TRoAcsQueryResultItem. Those items are streamed as
    /// part of this record through the general Read and Write calls.
    /// </summary>
    private TRoAcsQueryResultItem[] __Rows;
    public virtual Int32 Page { 
      get {
        return __Page;
      } 
      set {
        __Page = value;
        TriggerPropertyChanged("Page" );
      } 
    }
    public virtual Int32 TotalPages { 
      get {
        return __TotalPages;
      } 
      set {
        __TotalPages = value;
        TriggerPropertyChanged("TotalPages" );
      } 
    }
    public virtual Int32 Records { 
      get {
        return __Records;
      } 
      set {
        __Records = value;
        TriggerPropertyChanged("Records" );
      } 
    }
    public virtual TRoAcsQueryResultItem[] Rows { 
      get {
        return __Rows;
      } 
      set {
        __Rows = value;
        TriggerPropertyChanged("Rows" );
      } 
    }
    /// <summary>
    /// Strict order follows declaration: Page, TotalPages, Records, Rows.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder) {
        Page = aSerializer.ReadInt32("Page" );
        TotalPages = aSerializer.ReadInt32("TotalPages" );
        Records = aSerializer.ReadInt32("Records" );
        Rows = (TRoAcsQueryResultItem[])aSerializer.Read("Rows", typeof(TRoAcsQueryResultItem[]), StreamingFormat.Default );
      } else { 
        // Alphabetical order moves TotalPages to the end, after Rows, since 'T' sorts after 'R'.
        Page = aSerializer.ReadInt32("Page" );
        Records = aSerializer.ReadInt32("Records" );
        Rows = (TRoAcsQueryResultItem[])aSerializer.Read("Rows", typeof(TRoAcsQueryResultItem[]), StreamingFormat.Default );
        TotalPages = aSerializer.ReadInt32("TotalPages" );
      }
    }

    /// <summary>
    /// Writes the four fields in the same two orders that ReadComplex reads them.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("Page", Page );
        aSerializer.WriteInt32("TotalPages", TotalPages );
        aSerializer.WriteInt32("Records", Records );
        aSerializer.Write("Rows", Rows, typeof(TRoAcsQueryResultItem[]), StreamingFormat.Default );
      } else { 
        // Matches the alphabetical read: Page, Records, Rows, TotalPages.
        aSerializer.WriteInt32("Page", Page );
        aSerializer.WriteInt32("Records", Records );
        aSerializer.Write("Rows", Rows, typeof(TRoAcsQueryResultItem[]), StreamingFormat.Default );
        aSerializer.WriteInt32("TotalPages", TotalPages );
      }
    }
  }
  /// <summary>
  /// Returns a blank TRoAcsQueryResult for ReadComplex to fill.
  /// </summary>
  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoAcsQueryResult_Activator : TypeActivator {
    public override Object CreateInstance()
    {
      return new TRoAcsQueryResult();
    }
  }
}
