/*
 * Holds one page of query results as a remotable complex type: Page, TotalPages and Records
 * counters plus a Rows array of TRoCissQueueItem. Each setter stores its value and raises a
 * property-changed notification, and ReadComplex fills the object through those setters. Both
 * serialization methods use declaration order when the serializer's RecordStrictOrder flag is set
 * and alphabetical order otherwise. The activator creates the empty instance that reading fills.
 */
namespace Solterix.Api.Legacy {
  using System.Reflection;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// Complex data type 'TRoCissQueueQueryResult'.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoCissQueueQueryResult_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoCissQueueQueryResult : RemObjects.SDK.Types.ComplexType {
    /// <summary>
    /// The three counters are independent ints; nothing in this class checks that Page lies within
    /// TotalPages or that Rows holds Records entries.
    /// </summary>
    private int __Page;
    private int __TotalPages;
    private int __Records;
    private TRoCissQueueItem[] __Rows;
    #region Accessors
    public virtual int Page {
      get {
        return this.__Page;
      }
      set {
        this.__Page = value;
        this.TriggerPropertyChanged("Page");
      }
    }
    public virtual int TotalPages {
      get {
        return this.__TotalPages;
      }
      set {
        this.__TotalPages = value;
        this.TriggerPropertyChanged("TotalPages");
      }
    }
    public virtual int Records {
      get {
        return this.__Records;
      }
      set {
        this.__Records = value;
        this.TriggerPropertyChanged("Records");
      }
    }
    public virtual TRoCissQueueItem[] Rows {
      get {
        return this.__Rows;
      }
      set {
        this.__Rows = value;
        this.TriggerPropertyChanged("Rows");
      }
    }
    #endregion
    #region Serialization
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Page = aSerializer.ReadInt32("Page");
        this.TotalPages = aSerializer.ReadInt32("TotalPages");
        this.Records = aSerializer.ReadInt32("Records");
        // Rows is read as a nested value through the generic Read call with the array type and
        // Default format, then cast back to TRoCissQueueItem[].
        this.Rows = ((TRoCissQueueItem[])(aSerializer.Read("Rows", typeof(TRoCissQueueItem[]), RemObjects.SDK.StreamingFormat.Default)));
        return;
      }
      // Non-strict order is alphabetical: Page, Records, Rows, TotalPages. It must stay identical
      // to the non-strict branch of WriteComplex.
      this.Page = aSerializer.ReadInt32("Page");
      this.Records = aSerializer.ReadInt32("Records");
      this.Rows = ((TRoCissQueueItem[])(aSerializer.Read("Rows", typeof(TRoCissQueueItem[]), RemObjects.SDK.StreamingFormat.Default)));
      this.TotalPages = aSerializer.ReadInt32("TotalPages");
    }
    
    /// <summary>
    /// Writes the same four keys as ReadComplex reads, in the order RecordStrictOrder selects.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("Page", this.Page);
        aSerializer.WriteInt32("TotalPages", this.TotalPages);
        aSerializer.WriteInt32("Records", this.Records);
        aSerializer.Write("Rows", this.Rows, typeof(TRoCissQueueItem[]), RemObjects.SDK.StreamingFormat.Default);
        return;
      }
      aSerializer.WriteInt32("Page", this.Page);
      aSerializer.WriteInt32("Records", this.Records);
      aSerializer.Write("Rows", this.Rows, typeof(TRoCissQueueItem[]), RemObjects.SDK.StreamingFormat.Default);
      aSerializer.WriteInt32("TotalPages", this.TotalPages);
    }
    
    #endregion
  }
  
  /// <summary>
  /// TypeActivator for complex data type 'TRoCissQueueQueryResult'. Used by the SDK when deserializing.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoCissQueueQueryResult_Activator : RemObjects.SDK.TypeActivator {
    /// <summary>
    /// Returns a fresh instance whose counters and Rows are set afterwards by ReadComplex.
    /// </summary>
    public override object CreateInstance() {
      return new TRoCissQueueQueryResult();
    }
  }
}
