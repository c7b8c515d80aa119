/*
 * Holds one page of results as a remotable complex type: Page, TotalPages and Records counters and
 * a Rows array of TRoOutgoingQueueItem. Each setter stores the value and raises a property-changed
 * notification, and ReadComplex fills the object through those setters. Both serialization methods
 * use declaration order when the serializer's RecordStrictOrder flag is set and alphabetical order
 * otherwise. The activator creates the blank instance that reading fills.
 */
namespace Solterix.Api.Legacy {
  using System.Reflection;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// Complex data type 'TRoQutgoingQueueQueryResult'.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoQutgoingQueueQueryResult_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoQutgoingQueueQueryResult : RemObjects.SDK.Types.ComplexType {
    /// <summary>
    /// The counters are independent ints; nothing here ties Page to TotalPages or Records to the
    /// length of Rows.
    /// </summary>
    private int __Page;
    private int __TotalPages;
    private int __Records;
    private TRoOutgoingQueueItem[] __Rows;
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
    public virtual TRoOutgoingQueueItem[] Rows {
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
        // Rows is read through the generic Read call with the array type and Default format, then
        // cast to TRoOutgoingQueueItem[].
        this.Rows = ((TRoOutgoingQueueItem[])(aSerializer.Read("Rows", typeof(TRoOutgoingQueueItem[]), RemObjects.SDK.StreamingFormat.Default)));
        return;
      }
      // Alphabetical order: Page, Records, Rows, TotalPages; it must match the non-strict branch
      // of WriteComplex exactly.
      this.Page = aSerializer.ReadInt32("Page");
      this.Records = aSerializer.ReadInt32("Records");
      this.Rows = ((TRoOutgoingQueueItem[])(aSerializer.Read("Rows", typeof(TRoOutgoingQueueItem[]), RemObjects.SDK.StreamingFormat.Default)));
      this.TotalPages = aSerializer.ReadInt32("TotalPages");
    }
    
    /// <summary>
    /// Writes the same four keys ReadComplex reads, ordered by the RecordStrictOrder test.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("Page", this.Page);
        aSerializer.WriteInt32("TotalPages", this.TotalPages);
        aSerializer.WriteInt32("Records", this.Records);
        aSerializer.Write("Rows", this.Rows, typeof(TRoOutgoingQueueItem[]), RemObjects.SDK.StreamingFormat.Default);
        return;
      }
      aSerializer.WriteInt32("Page", this.Page);
      aSerializer.WriteInt32("Records", this.Records);
      aSerializer.Write("Rows", this.Rows, typeof(TRoOutgoingQueueItem[]), RemObjects.SDK.StreamingFormat.Default);
      aSerializer.WriteInt32("TotalPages", this.TotalPages);
    }
    
    #endregion
  }
  
  /// <summary>
  /// TypeActivator for complex data type 'TRoQutgoingQueueQueryResult'. Used by the SDK when deserializing.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoQutgoingQueueQueryResult_Activator : RemObjects.SDK.TypeActivator {
    /// <summary>
    /// Returns a fresh instance, filled in afterwards by ReadComplex.
    /// </summary>
    public override object CreateInstance() {
      return new TRoQutgoingQueueQueryResult();
    }
  }
}
