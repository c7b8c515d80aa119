/*
 * Carries the parameters of a paged, sorted query as a remotable complex type: a NewQuery flag, a
 * nested TRoMailDepotQueryFilter, a DeputyAddress string, Page and Rows integers, and sort field
 * and direction strings. Each setter stores its value and raises a property-changed notification
 * under its name, and ReadComplex assigns through those setters. ReadComplex and WriteComplex use
 * declaration order when the serializer's RecordStrictOrder flag is set and alphabetical order
 * otherwise. The activator provides the empty object that reading starts from.
 */
namespace Solterix.Api.Legacy {
  using System.Reflection;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// Complex data type 'TRoMailDepotQuery'.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoMailDepotQuery_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoMailDepotQuery : RemObjects.SDK.Types.ComplexType {
    private bool __NewQuery;
    /// <summary>
    /// QueryFilter is the only nested complex field; it goes through the generic Read/Write calls
    /// with its type and the Default format instead of a typed primitive call.
    /// </summary>
    private TRoMailDepotQueryFilter __QueryFilter;
    private string __DeputyAddress;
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
    public virtual TRoMailDepotQueryFilter QueryFilter {
      get {
        return this.__QueryFilter;
      }
      set {
        this.__QueryFilter = value;
        this.TriggerPropertyChanged("QueryFilter");
      }
    }
    /// <summary>
    /// Marked for UTF-8 streaming, matching the ReadUtf8String/WriteUtf8String calls used for it;
    /// SortField and SortDirection carry the same attribute.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
    public virtual string DeputyAddress {
      get {
        return this.__DeputyAddress;
      }
      set {
        this.__DeputyAddress = value;
        this.TriggerPropertyChanged("DeputyAddress");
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
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
    public virtual string SortField {
      get {
        return this.__SortField;
      }
      set {
        this.__SortField = value;
        this.TriggerPropertyChanged("SortField");
      }
    }
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.UTF8String)]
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
    /// Reads all seven fields under the same key names WriteComplex writes, so the two methods have
    /// to change together.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.NewQuery = aSerializer.ReadBoolean("NewQuery");
        // Read returns an object that is cast here; a value of another type under this key would
        // make the cast throw InvalidCastException.
        this.QueryFilter = ((TRoMailDepotQueryFilter)(aSerializer.Read("QueryFilter", typeof(TRoMailDepotQueryFilter), RemObjects.SDK.StreamingFormat.Default)));
        this.DeputyAddress = aSerializer.ReadUtf8String("DeputyAddress");
        this.Page = aSerializer.ReadInt32("Page");
        this.Rows = aSerializer.ReadInt32("Rows");
        this.SortField = aSerializer.ReadUtf8String("SortField");
        this.SortDirection = aSerializer.ReadUtf8String("SortDirection");
        return;
      }
      // Alphabetical order: DeputyAddress, NewQuery, Page, QueryFilter, Rows, SortDirection,
      // SortField. QueryFilter is second in strict order but fourth here, so the two branches
      // cannot share one list.
      this.DeputyAddress = aSerializer.ReadUtf8String("DeputyAddress");
      this.NewQuery = aSerializer.ReadBoolean("NewQuery");
      this.Page = aSerializer.ReadInt32("Page");
      this.QueryFilter = ((TRoMailDepotQueryFilter)(aSerializer.Read("QueryFilter", typeof(TRoMailDepotQueryFilter), RemObjects.SDK.StreamingFormat.Default)));
      this.Rows = aSerializer.ReadInt32("Rows");
      this.SortDirection = aSerializer.ReadUtf8String("SortDirection");
      this.SortField = aSerializer.ReadUtf8String("SortField");
    }
    
    /// <summary>
    /// Writes the seven fields in whichever of the two orders RecordStrictOrder selects, matching
    /// ReadComplex field for field.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteBoolean("NewQuery", this.NewQuery);
        aSerializer.Write("QueryFilter", this.QueryFilter, typeof(TRoMailDepotQueryFilter), RemObjects.SDK.StreamingFormat.Default);
        aSerializer.WriteUtf8String("DeputyAddress", this.DeputyAddress);
        aSerializer.WriteInt32("Page", this.Page);
        aSerializer.WriteInt32("Rows", this.Rows);
        aSerializer.WriteUtf8String("SortField", this.SortField);
        aSerializer.WriteUtf8String("SortDirection", this.SortDirection);
        return;
      }
      aSerializer.WriteUtf8String("DeputyAddress", this.DeputyAddress);
      aSerializer.WriteBoolean("NewQuery", this.NewQuery);
      aSerializer.WriteInt32("Page", this.Page);
      aSerializer.Write("QueryFilter", this.QueryFilter, typeof(TRoMailDepotQueryFilter), RemObjects.SDK.StreamingFormat.Default);
      aSerializer.WriteInt32("Rows", this.Rows);
      aSerializer.WriteUtf8String("SortDirection", this.SortDirection);
      aSerializer.WriteUtf8String("SortField", this.SortField);
    }
    
    #endregion
  }
  
  /// <summary>
  /// TypeActivator for complex data type 'TRoMailDepotQuery'. Used by the SDK when deserializing.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoMailDepotQuery_Activator : RemObjects.SDK.TypeActivator {
    /// <summary>
    /// Returns a fresh query; every field is then assigned by ReadComplex.
    /// </summary>
    public override object CreateInstance() {
      return new TRoMailDepotQuery();
    }
  }
}
