/*
 * Holds one page of results as a remotable complex type: Page, TotalPages and Records counters
 * plus a Rows array of TRoSpamQueueItem. Each setter stores its value and raises a
 * property-changed notification, and ReadComplex assigns through those setters. Reading and
 * writing use declaration order when the serializer's RecordStrictOrder flag is set and
 * alphabetical order otherwise. The activator provides the empty instance that reading fills.
 */
namespace Solterix.Api.Legacy {
  using System.Reflection;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// Complex data type 'TRoSpamQueueQueryResult'.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoSpamQueueQueryResult_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoSpamQueueQueryResult : RemObjects.SDK.Types.ComplexType {
    /// <summary>
    /// These are plain ints; this class does not check them against each other or against the
    /// number of Rows entries.
    /// </summary>
    private int __Page;
    private int __TotalPages;
    private int __Records;
    private TRoSpamQueueItem[] __Rows;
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
    public virtual TRoSpamQueueItem[] Rows {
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
        // The generic Read call returns an object for the array, which is cast to
        // TRoSpamQueueItem[].
        this.Rows = ((TRoSpamQueueItem[])(aSerializer.Read("Rows", typeof(TRoSpamQueueItem[]), RemObjects.SDK.StreamingFormat.Default)));
        return;
      }
      // Alphabetical order: Page, Records, Rows, TotalPages. TotalPages moves from second to last
      // compared with strict order, and both branches must match WriteComplex.
      this.Page = aSerializer.ReadInt32("Page");
      this.Records = aSerializer.ReadInt32("Records");
      this.Rows = ((TRoSpamQueueItem[])(aSerializer.Read("Rows", typeof(TRoSpamQueueItem[]), RemObjects.SDK.StreamingFormat.Default)));
      this.TotalPages = aSerializer.ReadInt32("TotalPages");
    }
    
    /// <summary>
    /// Emits the same four keys ReadComplex expects, in the order RecordStrictOrder selects.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("Page", this.Page);
        aSerializer.WriteInt32("TotalPages", this.TotalPages);
        aSerializer.WriteInt32("Records", this.Records);
        aSerializer.Write("Rows", this.Rows, typeof(TRoSpamQueueItem[]), RemObjects.SDK.StreamingFormat.Default);
        return;
      }
      aSerializer.WriteInt32("Page", this.Page);
      aSerializer.WriteInt32("Records", this.Records);
      aSerializer.Write("Rows", this.Rows, typeof(TRoSpamQueueItem[]), RemObjects.SDK.StreamingFormat.Default);
      aSerializer.WriteInt32("TotalPages", this.TotalPages);
    }
    
    #endregion
  }
  
  /// <summary>
  /// TypeActivator for complex data type 'TRoSpamQueueQueryResult'. Used by the SDK when deserializing.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoSpamQueueQueryResult_Activator : RemObjects.SDK.TypeActivator {
    /// <summary>
    /// Returns a fresh instance; ReadComplex assigns its values afterwards.
    /// </summary>
    public override object CreateInstance() {
      return new TRoSpamQueueQueryResult();
    }
  }
}
