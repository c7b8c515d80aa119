/*
 * Carries the descriptive fields of one attachment, seven strings and a 64-bit Size, as a
 * remotable complex type the RemObjects SDK can stream. Each setter stores its value and then
 * raises a property-changed notification under the property's name. ReadComplex assigns through
 * those setters, so loading an instance raises one notification per field. Both serialization
 * methods pick their field order from the serializer's RecordStrictOrder flag: declaration order
 * when it is set, alphabetical by name otherwise. The activator supplies the blank instance that
 * ReadComplex then fills.
 */
namespace Solterix.Api.Legacy {
  using System.Text;
  using System.Reflection;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// Complex data type 'TRoAttachmentItem'.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoAttachmentItem_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoAttachmentItem : RemObjects.SDK.Types.ComplexType {
    /// <summary>
    /// Each backing field is assigned only by its property's setter, so every change, including one
    /// made while reading, raises a notification.
    /// </summary>
    private string __ID;
    private string __MimeType;
    private string __Encoding;
    private string __ContentID;
    private string __Description;
    private string __Filename;
    private string __Disposition;
    /// <summary>
    /// Size is the only non-string field and is streamed with ReadInt64/WriteInt64 rather than as
    /// UTF-8 text.
    /// </summary>
    private long __Size;
    #region Accessors
    /// <summary>
    /// The attribute marks the string for UTF-8 streaming, in line with the explicit
    /// ReadUtf8String/WriteUtf8String calls used for this field.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
    public virtual string ID {
      get {
        return this.__ID;
      }
      set {
        this.__ID = value;
        this.TriggerPropertyChanged("ID");
      }
    }
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
    public virtual string MimeType {
      get {
        return this.__MimeType;
      }
      set {
        this.__MimeType = value;
        this.TriggerPropertyChanged("MimeType");
      }
    }
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
    public virtual string Encoding {
      get {
        return this.__Encoding;
      }
      set {
        this.__Encoding = value;
        this.TriggerPropertyChanged("Encoding");
      }
    }
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
    public virtual string ContentID {
      get {
        return this.__ContentID;
      }
      set {
        this.__ContentID = value;
        this.TriggerPropertyChanged("ContentID");
      }
    }
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
    public virtual string Description {
      get {
        return this.__Description;
      }
      set {
        this.__Description = value;
        this.TriggerPropertyChanged("Description");
      }
    }
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
    public virtual string Filename {
      get {
        return this.__Filename;
      }
      set {
        this.__Filename = value;
        this.TriggerPropertyChanged("Filename");
      }
    }
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
    public virtual string Disposition {
      get {
        return this.__Disposition;
      }
      set {
        this.__Disposition = value;
        this.TriggerPropertyChanged("Disposition");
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
    #endregion
    #region Serialization
    /// <summary>
    /// Whichever branch runs, all eight properties are read, each under the same key name
    /// WriteComplex writes it with.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      // In strict order the fields come in declaration order, ID first and Size last, the same
      // sequence the strict branch of WriteComplex emits.
      if (aSerializer.RecordStrictOrder) {
        this.ID = aSerializer.ReadUtf8String("ID");
        this.MimeType = aSerializer.ReadUtf8String("MimeType");
        this.Encoding = aSerializer.ReadUtf8String("Encoding");
        this.ContentID = aSerializer.ReadUtf8String("ContentID");
        this.Description = aSerializer.ReadUtf8String("Description");
        this.Filename = aSerializer.ReadUtf8String("Filename");
        this.Disposition = aSerializer.ReadUtf8String("Disposition");
        this.Size = aSerializer.ReadInt64("Size");
        return;
      }
      // Otherwise the order is alphabetical: ContentID, Description, Disposition, Encoding,
      // Filename, ID, MimeType, Size. A new field has to go into both lists here and at the
      // matching places in WriteComplex.
      this.ContentID = aSerializer.ReadUtf8String("ContentID");
      this.Description = aSerializer.ReadUtf8String("Description");
      this.Disposition = aSerializer.ReadUtf8String("Disposition");
      this.Encoding = aSerializer.ReadUtf8String("Encoding");
      this.Filename = aSerializer.ReadUtf8String("Filename");
      this.ID = aSerializer.ReadUtf8String("ID");
      this.MimeType = aSerializer.ReadUtf8String("MimeType");
      this.Size = aSerializer.ReadInt64("Size");
    }
    
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("ID", this.ID);
        aSerializer.WriteUtf8String("MimeType", this.MimeType);
        aSerializer.WriteUtf8String("Encoding", this.Encoding);
        aSerializer.WriteUtf8String("ContentID", this.ContentID);
        aSerializer.WriteUtf8String("Description", this.Description);
        aSerializer.WriteUtf8String("Filename", this.Filename);
        aSerializer.WriteUtf8String("Disposition", this.Disposition);
        aSerializer.WriteInt64("Size", this.Size);
        return;
      }
      // This order must match the non-strict branch of ReadComplex; swapping Disposition and
      // Encoding here alone would leave the two sides walking the fields in different sequences.
      aSerializer.WriteUtf8String("ContentID", this.ContentID);
      aSerializer.WriteUtf8String("Description", this.Description);
      aSerializer.WriteUtf8String("Disposition", this.Disposition);
      aSerializer.WriteUtf8String("Encoding", this.Encoding);
      aSerializer.WriteUtf8String("Filename", this.Filename);
      aSerializer.WriteUtf8String("ID", this.ID);
      aSerializer.WriteUtf8String("MimeType", this.MimeType);
      aSerializer.WriteInt64("Size", this.Size);
    }
    
    #endregion
  }
  
  /// <summary>
  /// TypeActivator for complex data type 'TRoAttachmentItem'. Used by the SDK when deserializing.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoAttachmentItem_Activator : RemObjects.SDK.TypeActivator {
    /// <summary>
    /// Returns a new instance; this class sets no field initializers, so ReadComplex supplies every
    /// value.
    /// </summary>
    public override object CreateInstance() {
      return new TRoAttachmentItem();
    }
  }
}
