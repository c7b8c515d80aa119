/*
 * Defines four record types that a RemObjects SDK remoting layer can serialize: message metadata
 * with a nested array of attachment records, a two-field rule record and a pattern-based policy
 * record. Each type keeps its values in private fields behind virtual properties, and every setter
 * raises TriggerPropertyChanged. Each type overrides ReadComplex and WriteComplex to move every
 * property through a Serializer. Both methods branch on the serializer's RecordStrictOrder flag:
 * when it is set, fields go in declaration order, otherwise in order sorted by field name, and a
 * read must follow the same sequence as the write in the same branch. One activator class per type
 * creates blank instances.
 */
using System;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy {

  #region Complex Type Declarations

  /// <summary>
  /// Holds per-message values: format, size, date, sender and reply address, recipient and Cc
  /// lists, message and reply ids, subject, mailer, organization, priority, encryption and
  /// signature kinds, text and HTML part flags, and an attachment list. The ActivatorClass argument
  /// ties this type to TRoAcsMessageProperties_Activator, which supplies the blank instance that
  /// ReadComplex fills.
  /// </summary>
  [Remotable( ActivatorClass = typeof(TRoAcsMessageProperties_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoAcsMessageProperties : global::RemObjects.SDK.Types.ComplexType {
    private TRoMailFormat  __MessageFormat;
    private Int64  __Size;
    private DateTime  __Date;
    private String  __Sender;
    private String  __ReplyTo;
    /// <summary>
    /// The array fields hold whatever reference the setter was given, and the getters return that
    /// same reference. Changing an element in place therefore raises no TriggerPropertyChanged;
    /// only assigning a new array does.
    /// </summary>
    private String[]  __Recipients;
    private String[]  __CcRecipients;
    private String  __MessageID;
    private String  __InReplyToID;
    private String  __Subject;
    private String  __XMailer;
    private String  __Organization;
    private TRoMailPriority  __Priority;
    private TRoMailEncryptionType  __Encrypted;
    private TRoMailSignatureType  __Signed;
    private Boolean  __HasTextPart;
    private Boolean  __HasHtmlPart;
    /// <summary>
    /// Holds nested complex records. Each element carries its own fields and its own ReadComplex
    /// and WriteComplex.
    /// </summary>
    private TRoAcsMessageAttachmentProperties[]  __Attachments;
    
    /// <summary>
    /// Every setter follows the same pattern: store the value, then report the change by name as a
    /// string literal. Renaming a property without changing its literal would report a name that no
    /// longer exists.
    /// </summary>
    public virtual TRoMailFormat  MessageFormat {
      get{ return __MessageFormat; }
      set{ __MessageFormat = value;  TriggerPropertyChanged("MessageFormat"); }
    }
    
    public virtual Int64  Size {
      get{ return __Size; }
      set{ __Size = value;  TriggerPropertyChanged("Size"); }
    }
    
    public virtual DateTime  Date {
      get{ return __Date; }
      set{ __Date = value;  TriggerPropertyChanged("Date"); }
    }
    
    /// <summary>
    /// Marks this string to be streamed as UTF-8. ReadComplex and WriteComplex also pass
    /// ReadUtf8String and WriteUtf8String explicitly, so a change of format has to be made both
    /// here and in those calls.
    /// </summary>
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  Sender {
      get{ return __Sender; }
      set{ __Sender = value;  TriggerPropertyChanged("Sender"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  ReplyTo {
      get{ return __ReplyTo; }
      set{ __ReplyTo = value;  TriggerPropertyChanged("ReplyTo"); }
    }
    
    /// <summary>
    /// For a string array, the UTF-8 format applies to each element. ReadComplex and WriteComplex
    /// pass StreamingFormat.Utf8String with typeof(String[]) to match.
    /// </summary>
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[]  Recipients {
      get{ return __Recipients; }
      set{ __Recipients = value;  TriggerPropertyChanged("Recipients"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[]  CcRecipients {
      get{ return __CcRecipients; }
      set{ __CcRecipients = value;  TriggerPropertyChanged("CcRecipients"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  MessageID {
      get{ return __MessageID; }
      set{ __MessageID = value;  TriggerPropertyChanged("MessageID"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  InReplyToID {
      get{ return __InReplyToID; }
      set{ __InReplyToID = value;  TriggerPropertyChanged("InReplyToID"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  Subject {
      get{ return __Subject; }
      set{ __Subject = value;  TriggerPropertyChanged("Subject"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  XMailer {
      get{ return __XMailer; }
      set{ __XMailer = value;  TriggerPropertyChanged("XMailer"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  Organization {
      get{ return __Organization; }
      set{ __Organization = value;  TriggerPropertyChanged("Organization"); }
    }
    
    public virtual TRoMailPriority  Priority {
      get{ return __Priority; }
      set{ __Priority = value;  TriggerPropertyChanged("Priority"); }
    }
    
    public virtual TRoMailEncryptionType  Encrypted {
      get{ return __Encrypted; }
      set{ __Encrypted = value;  TriggerPropertyChanged("Encrypted"); }
    }
    
    public virtual TRoMailSignatureType  Signed {
      get{ return __Signed; }
      set{ __Signed = value;  TriggerPropertyChanged("Signed"); }
    }
    
    public virtual Boolean  HasTextPart {
      get{ return __HasTextPart; }
      set{ __HasTextPart = value;  TriggerPropertyChanged("HasTextPart"); }
    }
    
    public virtual Boolean  HasHtmlPart {
      get{ return __HasHtmlPart; }
      set{ __HasHtmlPart = value;  TriggerPropertyChanged("HasHtmlPart"); }
    }
    
    /// <summary>
    /// Assigning a new array raises one change notification for the whole list. Edits to a single
    /// attachment's properties are raised on that attachment object, not on this one.
    /// </summary>
    public virtual TRoAcsMessageAttachmentProperties[]  Attachments {
      get{ return __Attachments; }
      set{ __Attachments = value;  TriggerPropertyChanged("Attachments"); }
    }
    /// <summary>
    /// Fills every property through its setter, so one read raises 18 change notifications, one per
    /// field. The branch taken must match the branch WriteComplex took when the data was produced,
    /// or fields are taken in the wrong sequence.
    /// </summary>
    public override 
    void ReadComplex( Serializer aSerializer ) {
      // Strict order reads fields in declaration order, from MessageFormat first to Attachments
      // last, mirroring the first branch of WriteComplex.
      if ( aSerializer.RecordStrictOrder ) {
        // Enums are read with the general Read call and a type argument, and the result is cast
        // back to the enum type. The same holds for Priority, Encrypted and Signed.
        MessageFormat = (TRoMailFormat)aSerializer.Read( "MessageFormat", typeof(TRoMailFormat), StreamingFormat.Default);
        Size = aSerializer.ReadInt64( "Size" );
        Date = aSerializer.ReadDateTime( "Date" );
        Sender = aSerializer.ReadUtf8String( "Sender" );
        ReplyTo = aSerializer.ReadUtf8String( "ReplyTo" );
        Recipients = (String[])aSerializer.Read( "Recipients", typeof(String[]), StreamingFormat.Utf8String);
        CcRecipients = (String[])aSerializer.Read( "CcRecipients", typeof(String[]), StreamingFormat.Utf8String);
        MessageID = aSerializer.ReadUtf8String( "MessageID" );
        InReplyToID = aSerializer.ReadUtf8String( "InReplyToID" );
        Subject = aSerializer.ReadUtf8String( "Subject" );
        XMailer = aSerializer.ReadUtf8String( "XMailer" );
        Organization = aSerializer.ReadUtf8String( "Organization" );
        Priority = (TRoMailPriority)aSerializer.Read( "Priority", typeof(TRoMailPriority), StreamingFormat.Default);
        Encrypted = (TRoMailEncryptionType)aSerializer.Read( "Encrypted", typeof(TRoMailEncryptionType), StreamingFormat.Default);
        Signed = (TRoMailSignatureType)aSerializer.Read( "Signed", typeof(TRoMailSignatureType), StreamingFormat.Default);
        HasTextPart = aSerializer.ReadBoolean( "HasTextPart" );
        HasHtmlPart = aSerializer.ReadBoolean( "HasHtmlPart" );
        // The attachment array is read with the default format. Each element is a
        // TRoAcsMessageAttachmentProperties, so its own ReadComplex decodes that element's eight
        // fields.
        Attachments = (TRoAcsMessageAttachmentProperties[])aSerializer.Read( "Attachments", typeof(TRoAcsMessageAttachmentProperties[]), StreamingFormat.Default);
      }
      else {
        // The other order sorts by field name: Attachments, CcRecipients, Date, Encrypted, and on
        // through XMailer. A new field must be slotted by name here and in WriteComplex's else
        // branch. For example, a field named Flags would go between Encrypted and HasHtmlPart.
        Attachments = (TRoAcsMessageAttachmentProperties[])aSerializer.Read( "Attachments", typeof(TRoAcsMessageAttachmentProperties[]), StreamingFormat.Default);
        CcRecipients = (String[])aSerializer.Read( "CcRecipients", typeof(String[]), StreamingFormat.Utf8String);
        Date = aSerializer.ReadDateTime( "Date" );
        Encrypted = (TRoMailEncryptionType)aSerializer.Read( "Encrypted", typeof(TRoMailEncryptionType), StreamingFormat.Default);
        HasHtmlPart = aSerializer.ReadBoolean( "HasHtmlPart" );
        HasTextPart = aSerializer.ReadBoolean( "HasTextPart" );
        InReplyToID = aSerializer.ReadUtf8String( "InReplyToID" );
        MessageFormat = (TRoMailFormat)aSerializer.Read( "MessageFormat", typeof(TRoMailFormat), StreamingFormat.Default);
        MessageID = aSerializer.ReadUtf8String( "MessageID" );
        Organization = aSerializer.ReadUtf8String( "Organization" );
        Priority = (TRoMailPriority)aSerializer.Read( "Priority", typeof(TRoMailPriority), StreamingFormat.Default);
        Recipients = (String[])aSerializer.Read( "Recipients", typeof(String[]), StreamingFormat.Utf8String);
        ReplyTo = aSerializer.ReadUtf8String( "ReplyTo" );
        Sender = aSerializer.ReadUtf8String( "Sender" );
        Signed = (TRoMailSignatureType)aSerializer.Read( "Signed", typeof(TRoMailSignatureType), StreamingFormat.Default);
        // Size uses the 64-bit reader to match WriteInt64 on the write side. Changing the field's
        // type means changing both calls and both branches.
        Size = aSerializer.ReadInt64( "Size" );
        Subject = aSerializer.ReadUtf8String( "Subject" );
        XMailer = aSerializer.ReadUtf8String( "XMailer" );
      }
    }
    
    /// <summary>
    /// Mirrors ReadComplex: each branch writes all 18 fields in exactly the sequence the matching
    /// read branch expects. Adding a field here without adding it to ReadComplex would shift every
    /// later field on read.
    /// </summary>
    public override 
    void WriteComplex( Serializer aSerializer ) {
      // Declaration order, the same sequence as the strict branch of ReadComplex.
      if ( aSerializer.RecordStrictOrder ) {
        aSerializer.Write( "MessageFormat", MessageFormat, typeof(TRoMailFormat),  StreamingFormat.Default);
        aSerializer.WriteInt64( "Size", Size );
        aSerializer.WriteDateTime( "Date", Date );
        aSerializer.WriteUtf8String( "Sender", Sender );
        aSerializer.WriteUtf8String( "ReplyTo", ReplyTo );
        aSerializer.Write( "Recipients", Recipients, typeof(String[]),  StreamingFormat.Utf8String);
        aSerializer.Write( "CcRecipients", CcRecipients, typeof(String[]),  StreamingFormat.Utf8String);
        aSerializer.WriteUtf8String( "MessageID", MessageID );
        aSerializer.WriteUtf8String( "InReplyToID", InReplyToID );
        aSerializer.WriteUtf8String( "Subject", Subject );
        aSerializer.WriteUtf8String( "XMailer", XMailer );
        aSerializer.WriteUtf8String( "Organization", Organization );
        aSerializer.Write( "Priority", Priority, typeof(TRoMailPriority),  StreamingFormat.Default);
        aSerializer.Write( "Encrypted", Encrypted, typeof(TRoMailEncryptionType),  StreamingFormat.Default);
        aSerializer.Write( "Signed", Signed, typeof(TRoMailSignatureType),  StreamingFormat.Default);
        aSerializer.WriteBoolean( "HasTextPart", HasTextPart );
        aSerializer.WriteBoolean( "HasHtmlPart", HasHtmlPart );
        // Writing the array hands each attachment to the serializer, which streams it through that
        // element's WriteComplex.
        aSerializer.Write( "Attachments", Attachments, typeof(TRoAcsMessageAttachmentProperties[]),  StreamingFormat.Default);
      }
      else {
        // Name-sorted order, the same sequence as the else branch of ReadComplex.
        aSerializer.Write( "Attachments", Attachments, typeof(TRoAcsMessageAttachmentProperties[]),  StreamingFormat.Default);
        aSerializer.Write( "CcRecipients", CcRecipients, typeof(String[]),  StreamingFormat.Utf8String);
        aSerializer.WriteDateTime( "Date", Date );
        aSerializer.Write( "Encrypted", Encrypted, typeof(TRoMailEncryptionType),  StreamingFormat.Default);
        aSerializer.WriteBoolean( "HasHtmlPart", HasHtmlPart );
        aSerializer.WriteBoolean( "HasTextPart", HasTextPart );
        aSerializer.WriteUtf8String( "InReplyToID", InReplyToID );
        aSerializer.Write( "MessageFormat", MessageFormat, typeof(TRoMailFormat),  StreamingFormat.Default);
        aSerializer.WriteUtf8String( "MessageID", MessageID );
        aSerializer.WriteUtf8String( "Organization", Organization );
        aSerializer.Write( "Priority", Priority, typeof(TRoMailPriority),  StreamingFormat.Default);
        aSerializer.Write( "Recipients", Recipients, typeof(String[]),  StreamingFormat.Utf8String);
        aSerializer.WriteUtf8String( "ReplyTo", ReplyTo );
        aSerializer.WriteUtf8String( "Sender", Sender );
        aSerializer.Write( "Signed", Signed, typeof(TRoMailSignatureType),  StreamingFormat.Default);
        aSerializer.WriteInt64( "Size", Size );
        aSerializer.WriteUtf8String( "Subject", Subject );
        aSerializer.WriteUtf8String( "XMailer", XMailer );
      }
    }
  }


  /// <summary>
  /// Creates a blank TRoAcsMessageProperties. Its strings and arrays are null, its flags false, its
  /// numbers zero, and its enums and Date hold their defaults until ReadComplex assigns them.
  /// </summary>
  [ActivatorAttribute]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoAcsMessageProperties_Activator : global::RemObjects.SDK.TypeActivator {
    public override 
    object CreateInstance() {
      return new TRoAcsMessageProperties();
    }
  }

  /// <summary>
  /// Describes one attachment: its position Index, plus seven UTF-8 string fields for id, MIME
  /// type, encoding, content id, description, file name and disposition. It appears inside
  /// TRoAcsMessageProperties.Attachments.
  /// </summary>
  [Remotable( ActivatorClass = typeof(TRoAcsMessageAttachmentProperties_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoAcsMessageAttachmentProperties : global::RemObjects.SDK.Types.ComplexType {
    private Int32  __Index;
    private String  __ID;
    private String  __MimeType;
    private String  __Encoding;
    private String  __ContentID;
    private String  __Description;
    private String  __Filename;
    private String  __Disposition;
    
    /// <summary>
    /// The only non-string field of this type, streamed with ReadInt32 and WriteInt32.
    /// </summary>
    public virtual Int32  Index {
      get{ return __Index; }
      set{ __Index = value;  TriggerPropertyChanged("Index"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  ID {
      get{ return __ID; }
      set{ __ID = value;  TriggerPropertyChanged("ID"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  MimeType {
      get{ return __MimeType; }
      set{ __MimeType = value;  TriggerPropertyChanged("MimeType"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  Encoding {
      get{ return __Encoding; }
      set{ __Encoding = value;  TriggerPropertyChanged("Encoding"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  ContentID {
      get{ return __ContentID; }
      set{ __ContentID = value;  TriggerPropertyChanged("ContentID"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  Description {
      get{ return __Description; }
      set{ __Description = value;  TriggerPropertyChanged("Description"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  Filename {
      get{ return __Filename; }
      set{ __Filename = value;  TriggerPropertyChanged("Filename"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  Disposition {
      get{ return __Disposition; }
      set{ __Disposition = value;  TriggerPropertyChanged("Disposition"); }
    }
    /// <summary>
    /// Sets all eight properties through their setters, so each decoded attachment raises eight
    /// change notifications.
    /// </summary>
    public override 
    void ReadComplex( Serializer aSerializer ) {
      // Declaration order, from Index to Disposition, matching the strict branch of WriteComplex.
      if ( aSerializer.RecordStrictOrder ) {
        Index = aSerializer.ReadInt32( "Index" );
        ID = aSerializer.ReadUtf8String( "ID" );
        MimeType = aSerializer.ReadUtf8String( "MimeType" );
        Encoding = aSerializer.ReadUtf8String( "Encoding" );
        ContentID = aSerializer.ReadUtf8String( "ContentID" );
        Description = aSerializer.ReadUtf8String( "Description" );
        Filename = aSerializer.ReadUtf8String( "Filename" );
        Disposition = aSerializer.ReadUtf8String( "Disposition" );
      }
      else {
        // Name-sorted order. ID comes before Index because ordinal comparison puts uppercase D
        // before lowercase n. A new field must be placed by the same rule here and in
        // WriteComplex.
        ContentID = aSerializer.ReadUtf8String( "ContentID" );
        Description = aSerializer.ReadUtf8String( "Description" );
        Disposition = aSerializer.ReadUtf8String( "Disposition" );
        Encoding = aSerializer.ReadUtf8String( "Encoding" );
        Filename = aSerializer.ReadUtf8String( "Filename" );
        ID = aSerializer.ReadUtf8String( "ID" );
        Index = aSerializer.ReadInt32( "Index" );
        MimeType = aSerializer.ReadUtf8String( "MimeType" );
      }
    }
    
    /// <summary>
    /// Writes in the same sequence as the matching ReadComplex branch, so the nested element reads
    /// back correctly inside the message's Attachments array.
    /// </summary>
    public override 
    void WriteComplex( Serializer aSerializer ) {
      if ( aSerializer.RecordStrictOrder ) {
        aSerializer.WriteInt32( "Index", Index );
        aSerializer.WriteUtf8String( "ID", ID );
        aSerializer.WriteUtf8String( "MimeType", MimeType );
        aSerializer.WriteUtf8String( "Encoding", Encoding );
        aSerializer.WriteUtf8String( "ContentID", ContentID );
        aSerializer.WriteUtf8String( "Description", Description );
        aSerializer.WriteUtf8String( "Filename", Filename );
        aSerializer.WriteUtf8String( "Disposition", Disposition );
      }
      else {
        // Name-sorted order; it must stay identical to the else branch of ReadComplex.
        aSerializer.WriteUtf8String( "ContentID", ContentID );
        aSerializer.WriteUtf8String( "Description", Description );
        aSerializer.WriteUtf8String( "Disposition", Disposition );
        aSerializer.WriteUtf8String( "Encoding", Encoding );
        aSerializer.WriteUtf8String( "Filename", Filename );
        aSerializer.WriteUtf8String( "ID", ID );
        aSerializer.WriteInt32( "Index", Index );
        aSerializer.WriteUtf8String( "MimeType", MimeType );
      }
    }
  }


  /// <summary>
  /// Returns an empty attachment record with null strings and a zero Index, ready for ReadComplex
  /// to fill.
  /// </summary>
  [ActivatorAttribute]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoAcsMessageAttachmentProperties_Activator : global::RemObjects.SDK.TypeActivator {
    public override 
    object CreateInstance() {
      return new TRoAcsMessageAttachmentProperties();
    }
  }

  /// <summary>
  /// Carries two rule settings: a flag and a 32-bit size limit. Both are plain values streamed with
  /// their typed Boolean and Int32 calls.
  /// </summary>
  [Remotable( ActivatorClass = typeof(TRoGroupPolicyRuleOutlookAddIn_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoGroupPolicyRuleOutlookAddIn : global::RemObjects.SDK.Types.ComplexType {
    private Boolean  __DisableMessageArchiving;
    private Int32  __MaxMessageSize;
    
    public virtual Boolean  DisableMessageArchiving {
      get{ return __DisableMessageArchiving; }
      set{ __DisableMessageArchiving = value;  TriggerPropertyChanged("DisableMessageArchiving"); }
    }
    
    public virtual Int32  MaxMessageSize {
      get{ return __MaxMessageSize; }
      set{ __MaxMessageSize = value;  TriggerPropertyChanged("MaxMessageSize"); }
    }
    public override 
    void ReadComplex( Serializer aSerializer ) {
      // The two names already sort the same way as they are declared, so both branches use one
      // sequence. A new field would have to go last in the strict branch but by name in the other.
      if ( aSerializer.RecordStrictOrder ) {
        DisableMessageArchiving = aSerializer.ReadBoolean( "DisableMessageArchiving" );
        MaxMessageSize = aSerializer.ReadInt32( "MaxMessageSize" );
      }
      else {
        DisableMessageArchiving = aSerializer.ReadBoolean( "DisableMessageArchiving" );
        MaxMessageSize = aSerializer.ReadInt32( "MaxMessageSize" );
      }
    }
    
    public override 
    void WriteComplex( Serializer aSerializer ) {
      // Same sequence in both branches, for the reason given in ReadComplex. A field added later
      // must keep each write branch aligned with its read branch.
      if ( aSerializer.RecordStrictOrder ) {
        aSerializer.WriteBoolean( "DisableMessageArchiving", DisableMessageArchiving );
        aSerializer.WriteInt32( "MaxMessageSize", MaxMessageSize );
      }
      else {
        aSerializer.WriteBoolean( "DisableMessageArchiving", DisableMessageArchiving );
        aSerializer.WriteInt32( "MaxMessageSize", MaxMessageSize );
      }
    }
  }


  /// <summary>
  /// Returns a rule record with the flag false and the limit zero until ReadComplex assigns them.
  /// </summary>
  [ActivatorAttribute]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoGroupPolicyRuleOutlookAddIn_Activator : global::RemObjects.SDK.TypeActivator {
    public override 
    object CreateInstance() {
      return new TRoGroupPolicyRuleOutlookAddIn();
    }
  }

  /// <summary>
  /// Holds one policy: a numeric ID, name, comment, integer ActionResult, disabled flag, and three
  /// string-pattern lists for subject, sender and recipient. It also holds flags for subject case
  /// sensitivity, all-recipients matching and local-only checking, plus a size value with a
  /// comparison kind. It only carries these values; no matching is done here.
  /// </summary>
  [Remotable( ActivatorClass = typeof(TRoMailDepotPolicy_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoMailDepotPolicy : global::RemObjects.SDK.Types.ComplexType {
    private Int32  __ID;
    private String  __Name;
    private String  __Comment;
    private Int32  __ActionResult;
    private Boolean  __Disabled;
    /// <summary>
    /// Pattern lists are stored by reference, as with the message type's arrays. Editing an element
    /// in place raises no change notification.
    /// </summary>
    private String[]  __SubjectPatterns;
    private Boolean  __CaseSensitiveSubjectPatterns;
    private String[]  __SenderPatterns;
    private String[]  __RecipientPatterns;
    private Boolean  __AllRecipientsMustMatch;
    /// <summary>
    /// A 32-bit value, unlike the 64-bit Size on TRoAcsMessageProperties. Copying a message size
    /// into it needs a range check by the caller.
    /// </summary>
    private Int32  __MessageSize;
    /// <summary>
    /// The enum that says how MessageSize is compared. It is streamed with the general Read and
    /// Write calls and the Default format.
    /// </summary>
    private TRoCompareType  __MessageSizeCompareType;
    private Boolean  __CheckOnlyLocalRecipients;
    
    public virtual Int32  ID {
      get{ return __ID; }
      set{ __ID = value;  TriggerPropertyChanged("ID"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  Name {
      get{ return __Name; }
      set{ __Name = value;  TriggerPropertyChanged("Name"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String  Comment {
      get{ return __Comment; }
      set{ __Comment = value;  TriggerPropertyChanged("Comment"); }
    }
    
    public virtual Int32  ActionResult {
      get{ return __ActionResult; }
      set{ __ActionResult = value;  TriggerPropertyChanged("ActionResult"); }
    }
    
    public virtual Boolean  Disabled {
      get{ return __Disabled; }
      set{ __Disabled = value;  TriggerPropertyChanged("Disabled"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[]  SubjectPatterns {
      get{ return __SubjectPatterns; }
      set{ __SubjectPatterns = value;  TriggerPropertyChanged("SubjectPatterns"); }
    }
    
    public virtual Boolean  CaseSensitiveSubjectPatterns {
      get{ return __CaseSensitiveSubjectPatterns; }
      set{ __CaseSensitiveSubjectPatterns = value;  TriggerPropertyChanged("CaseSensitiveSubjectPatterns"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[]  SenderPatterns {
      get{ return __SenderPatterns; }
      set{ __SenderPatterns = value;  TriggerPropertyChanged("SenderPatterns"); }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual String[]  RecipientPatterns {
      get{ return __RecipientPatterns; }
      set{ __RecipientPatterns = value;  TriggerPropertyChanged("RecipientPatterns"); }
    }
    
    public virtual Boolean  AllRecipientsMustMatch {
      get{ return __AllRecipientsMustMatch; }
      set{ __AllRecipientsMustMatch = value;  TriggerPropertyChanged("AllRecipientsMustMatch"); }
    }
    
    public virtual Int32  MessageSize {
      get{ return __MessageSize; }
      set{ __MessageSize = value;  TriggerPropertyChanged("MessageSize"); }
    }
    
    public virtual TRoCompareType  MessageSizeCompareType {
      get{ return __MessageSizeCompareType; }
      set{ __MessageSizeCompareType = value;  TriggerPropertyChanged("MessageSizeCompareType"); }
    }
    
    public virtual Boolean  CheckOnlyLocalRecipients {
      get{ return __CheckOnlyLocalRecipients; }
      set{ __CheckOnlyLocalRecipients = value;  TriggerPropertyChanged("CheckOnlyLocalRecipients"); }
    }
    /// <summary>
    /// Assigns all 13 properties through setters, so each read raises 13 change notifications. The
    /// sequence must match the WriteComplex branch used for the same data.
    /// </summary>
    public override 
    void ReadComplex( Serializer aSerializer ) {
      // Declaration order, from ID to CheckOnlyLocalRecipients.
      if ( aSerializer.RecordStrictOrder ) {
        ID = aSerializer.ReadInt32( "ID" );
        Name = aSerializer.ReadUtf8String( "Name" );
        Comment = aSerializer.ReadUtf8String( "Comment" );
        ActionResult = aSerializer.ReadInt32( "ActionResult" );
        Disabled = aSerializer.ReadBoolean( "Disabled" );
        SubjectPatterns = (String[])aSerializer.Read( "SubjectPatterns", typeof(String[]), StreamingFormat.Utf8String);
        CaseSensitiveSubjectPatterns = aSerializer.ReadBoolean( "CaseSensitiveSubjectPatterns" );
        SenderPatterns = (String[])aSerializer.Read( "SenderPatterns", typeof(String[]), StreamingFormat.Utf8String);
        RecipientPatterns = (String[])aSerializer.Read( "RecipientPatterns", typeof(String[]), StreamingFormat.Utf8String);
        AllRecipientsMustMatch = aSerializer.ReadBoolean( "AllRecipientsMustMatch" );
        MessageSize = aSerializer.ReadInt32( "MessageSize" );
        MessageSizeCompareType = (TRoCompareType)aSerializer.Read( "MessageSizeCompareType", typeof(TRoCompareType), StreamingFormat.Default);
        CheckOnlyLocalRecipients = aSerializer.ReadBoolean( "CheckOnlyLocalRecipients" );
      }
      else {
        // Name-sorted order. MessageSize precedes MessageSizeCompareType because a name that is a
        // prefix of another sorts first. RecipientPatterns, SenderPatterns and SubjectPatterns
        // close the list.
        ActionResult = aSerializer.ReadInt32( "ActionResult" );
        AllRecipientsMustMatch = aSerializer.ReadBoolean( "AllRecipientsMustMatch" );
        CaseSensitiveSubjectPatterns = aSerializer.ReadBoolean( "CaseSensitiveSubjectPatterns" );
        CheckOnlyLocalRecipients = aSerializer.ReadBoolean( "CheckOnlyLocalRecipients" );
        Comment = aSerializer.ReadUtf8String( "Comment" );
        Disabled = aSerializer.ReadBoolean( "Disabled" );
        ID = aSerializer.ReadInt32( "ID" );
        MessageSize = aSerializer.ReadInt32( "MessageSize" );
        MessageSizeCompareType = (TRoCompareType)aSerializer.Read( "MessageSizeCompareType", typeof(TRoCompareType), StreamingFormat.Default);
        Name = aSerializer.ReadUtf8String( "Name" );
        RecipientPatterns = (String[])aSerializer.Read( "RecipientPatterns", typeof(String[]), StreamingFormat.Utf8String);
        SenderPatterns = (String[])aSerializer.Read( "SenderPatterns", typeof(String[]), StreamingFormat.Utf8String);
        SubjectPatterns = (String[])aSerializer.Read( "SubjectPatterns", typeof(String[]), StreamingFormat.Utf8String);
      }
    }
    
    /// <summary>
    /// Writes the 13 fields in the same two sequences ReadComplex expects. Any field added must go
    /// into all four lists at matching positions.
    /// </summary>
    public override 
    void WriteComplex( Serializer aSerializer ) {
      if ( aSerializer.RecordStrictOrder ) {
        aSerializer.WriteInt32( "ID", ID );
        aSerializer.WriteUtf8String( "Name", Name );
        aSerializer.WriteUtf8String( "Comment", Comment );
        aSerializer.WriteInt32( "ActionResult", ActionResult );
        aSerializer.WriteBoolean( "Disabled", Disabled );
        aSerializer.Write( "SubjectPatterns", SubjectPatterns, typeof(String[]),  StreamingFormat.Utf8String);
        aSerializer.WriteBoolean( "CaseSensitiveSubjectPatterns", CaseSensitiveSubjectPatterns );
        aSerializer.Write( "SenderPatterns", SenderPatterns, typeof(String[]),  StreamingFormat.Utf8String);
        aSerializer.Write( "RecipientPatterns", RecipientPatterns, typeof(String[]),  StreamingFormat.Utf8String);
        aSerializer.WriteBoolean( "AllRecipientsMustMatch", AllRecipientsMustMatch );
        aSerializer.WriteInt32( "MessageSize", MessageSize );
        aSerializer.Write( "MessageSizeCompareType", MessageSizeCompareType, typeof(TRoCompareType),  StreamingFormat.Default);
        aSerializer.WriteBoolean( "CheckOnlyLocalRecipients", CheckOnlyLocalRecipients );
      }
      else {
        // Name-sorted order, identical to the else branch of ReadComplex.
        aSerializer.WriteInt32( "ActionResult", ActionResult );
        aSerializer.WriteBoolean( "AllRecipientsMustMatch", AllRecipientsMustMatch );
        aSerializer.WriteBoolean( "CaseSensitiveSubjectPatterns", CaseSensitiveSubjectPatterns );
        aSerializer.WriteBoolean( "CheckOnlyLocalRecipients", CheckOnlyLocalRecipients );
        aSerializer.WriteUtf8String( "Comment", Comment );
        aSerializer.WriteBoolean( "Disabled", Disabled );
        aSerializer.WriteInt32( "ID", ID );
        aSerializer.WriteInt32( "MessageSize", MessageSize );
        aSerializer.Write( "MessageSizeCompareType", MessageSizeCompareType, typeof(TRoCompareType),  StreamingFormat.Default);
        aSerializer.WriteUtf8String( "Name", Name );
        aSerializer.Write( "RecipientPatterns", RecipientPatterns, typeof(String[]),  StreamingFormat.Utf8String);
        aSerializer.Write( "SenderPatterns", SenderPatterns, typeof(String[]),  StreamingFormat.Utf8String);
        aSerializer.Write( "SubjectPatterns", SubjectPatterns, typeof(String[]),  StreamingFormat.Utf8String);
      }
    }
  }


  /// <summary>
  /// Returns a blank policy record with null name, comment and pattern lists, false flags and zero
  /// numbers, for ReadComplex to fill.
  /// </summary>
  [ActivatorAttribute]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoMailDepotPolicy_Activator : global::RemObjects.SDK.TypeActivator {
    public override 
    object CreateInstance() {
      return new TRoMailDepotPolicy();
    }
  }
  
  #endregion Complex Type Declarations
}
