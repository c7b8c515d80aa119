/*
 * Carries the parameters of a paged, sorted queue query as a remotable complex type: a NewQuery
 * flag, a QueryString, integer QueryType and QueueType codes, Page and Rows integers, and sort
 * field and direction strings. Each setter stores its value and raises a property-changed
 * notification under its name, and ReadComplex assigns through those setters. Both serialization
 * methods use declaration order when the serializer's RecordStrictOrder flag is set and
 * alphabetical order otherwise. The activator supplies the empty object that reading fills.
 */
namespace Solterix.Api.Legacy {
  using System.Reflection;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// Complex data type 'TRoOutgoingQueueQuery'.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoOutgoingQueueQuery_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoOutgoingQueueQuery : RemObjects.SDK.Types.ComplexType {
    private bool __NewQuery;
    private string __QueryString;
    /// <summary>
    /// QueryType and QueueType are plain ints streamed with ReadInt32/WriteInt32; this class puts
    /// no range on them.
    /// </summary>
    private int __QueryType;
    private int __QueueType;
    private int __Page;
    private int __Rows;
    private string __SortField;
    private string __SortDirection;
    #region Accessors
    public virtual bool NewQuery {
      get {
        return this.__NewQuery;
      }
      set {
        this.__NewQuery = value;
        this.TriggerPropertyChanged("NewQuery");
      }
    }
    /// <summary>
    /// Marked for UTF-8 streaming, in line with the ReadUtf8String/WriteUtf8String calls used for
    /// this field, as are SortField and SortDirection.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string QueryString {
      get {
        return this.__QueryString;
      }
      set {
        this.__QueryString = value;
        this.TriggerPropertyChanged("QueryString");
      }
    }
    public virtual int QueryType {
      get {
        return this.__QueryType;
      }
      set {
        this.__QueryType = value;
        this.TriggerPropertyChanged("QueryType");
      }
    }
    public virtual int QueueType {
      get {
        return this.__QueueType;
      }
      set {
        this.__QueueType = value;
        this.TriggerPropertyChanged("QueueType");
      }
    }
    public virtual int Page {
      get {
        return this.__Page;
      }
      set {
        this.__Page = value;
        this.TriggerPropertyChanged("Page");
      }
    }
    public virtual int Rows {
      get {
        return this.__Rows;
      }
      set {
        this.__Rows = value;
        this.TriggerPropertyChanged("Rows");
      }
    }
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string SortField {
      get {
        return this.__SortField;
      }
      set {
        this.__SortField = value;
        this.TriggerPropertyChanged("SortField");
      }
    }
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Utf8String)]
    public virtual string SortDirection {
      get {
        return this.__SortDirection;
      }
      set {
        this.__SortDirection = value;
        this.TriggerPropertyChanged("SortDirection");
      }
    }
    #endregion
    #region Serialization
    /// <summary>
    /// Reads all eight fields under the same key names WriteComplex writes, so the two methods have
    /// to change together.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      // Strict order is declaration order, from NewQuery through SortDirection.
      if (aSerializer.RecordStrictOrder) {
        this.NewQuery = aSerializer.ReadBoolean("NewQuery");
        this.QueryString = aSerializer.ReadUtf8String("QueryString");
        this.QueryType = aSerializer.ReadInt32("QueryType");
        this.QueueType = aSerializer.ReadInt32("QueueType");
        this.Page = aSerializer.ReadInt32("Page");
        this.Rows = aSerializer.ReadInt32("Rows");
        this.SortField = aSerializer.ReadUtf8String("SortField");
        this.SortDirection = aSerializer.ReadUtf8String("SortDirection");
        return;
      }
      // Alphabetical order: NewQuery, Page, QueryString, QueryType, QueueType, Rows,
      // SortDirection, SortField. NewQuery comes first in both orders, but Page moves from fifth
      // to second, so the two lists differ.
      this.NewQuery = aSerializer.ReadBoolean("NewQuery");
      this.Page = aSerializer.ReadInt32("Page");
      this.QueryString = aSerializer.ReadUtf8String("QueryString");
      this.QueryType = aSerializer.ReadInt32("QueryType");
      this.QueueType = aSerializer.ReadInt32("QueueType");
      this.Rows = aSerializer.ReadInt32("Rows");
      this.SortDirection = aSerializer.ReadUtf8String("SortDirection");
      this.SortField = aSerializer.ReadUtf8String("SortField");
    }
    
    /// <summary>
    /// Writes the eight fields in the order RecordStrictOrder selects, matching ReadComplex field
    /// for field.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteBoolean("NewQuery", this.NewQuery);
        aSerializer.WriteUtf8String("QueryString", this.QueryString);
        aSerializer.WriteInt32("QueryType", this.QueryType);
        aSerializer.WriteInt32("QueueType", this.QueueType);
        aSerializer.WriteInt32("Page", this.Page);
        aSerializer.WriteInt32("Rows", this.Rows);
        aSerializer.WriteUtf8String("SortField", this.SortField);
        aSerializer.WriteUtf8String("SortDirection", this.SortDirection);
        return;
      }
      // Must stay identical to the non-strict branch of ReadComplex; a field added or moved here
      // alone would put the two sides out of step.
      aSerializer.WriteBoolean("NewQuery", this.NewQuery);
      aSerializer.WriteInt32("Page", this.Page);
      aSerializer.WriteUtf8String("QueryString", this.QueryString);
      aSerializer.WriteInt32("QueryType", this.QueryType);
      aSerializer.WriteInt32("QueueType", this.QueueType);
      aSerializer.WriteInt32("Rows", this.Rows);
      aSerializer.WriteUtf8String("SortDirection", this.SortDirection);
      aSerializer.WriteUtf8String("SortField", this.SortField);
    }
    
    #endregion
  }
  
  /// <summary>
  /// TypeActivator for complex data type 'TRoOutgoingQueueQuery'. Used by the SDK when deserializing.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoOutgoingQueueQuery_Activator : RemObjects.SDK.TypeActivator {
    /// <summary>
    /// Returns a fresh query; ReadComplex then sets every field.
    /// </summary>
    public override object CreateInstance() {
      return new TRoOutgoingQueueQuery();
    }
  }
}
