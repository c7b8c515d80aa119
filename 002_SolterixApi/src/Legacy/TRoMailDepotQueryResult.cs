/*
 * Holds one page of query results as a remotable complex type: Page, TotalPages and Records
 * counters and a Rows array of TRoMailDepotItem. Each setter stores the value and raises a
 * property-changed notification, and ReadComplex fills the instance through those setters. Reading
 * and writing follow the serializer's RecordStrictOrder flag, using declaration order when it is
 * set and alphabetical order otherwise. The activator creates the blank instance that reading
 * fills.
 */
namespace Solterix.Api.Legacy {
  using System.Reflection;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// Complex data type 'TRoMailDepotQueryResult'.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoMailDepotQueryResult_Activator))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class TRoMailDepotQueryResult : RemObjects.SDK.Types.ComplexType {
    /// <summary>
    /// These counters are plain ints; this class does not check them against each other or against
    /// the length of Rows.
    /// </summary>
    private int __Page;
    private int __TotalPages;
    private int __Records;
    private TRoMailDepotItem[] __Rows;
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
    public virtual TRoMailDepotItem[] Rows {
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
        // The array comes back from the generic Read call as an object and is cast to
        // TRoMailDepotItem[].
        this.Rows = ((TRoMailDepotItem[])(aSerializer.Read("Rows", typeof(TRoMailDepotItem[]), RemObjects.SDK.StreamingFormat.Default)));
        return;
      }
      // Alphabetical order: Page, Records, Rows, TotalPages. Strict order puts TotalPages second,
      // here it is last; both branches must match their counterparts in WriteComplex.
      this.Page = aSerializer.ReadInt32("Page");
      this.Records = aSerializer.ReadInt32("Records");
      this.Rows = ((TRoMailDepotItem[])(aSerializer.Read("Rows", typeof(TRoMailDepotItem[]), RemObjects.SDK.StreamingFormat.Default)));
      this.TotalPages = aSerializer.ReadInt32("TotalPages");
    }
    
    /// <summary>
    /// Emits the same four keys ReadComplex expects, in the order chosen by RecordStrictOrder.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("Page", this.Page);
        aSerializer.WriteInt32("TotalPages", this.TotalPages);
        aSerializer.WriteInt32("Records", this.Records);
        aSerializer.Write("Rows", this.Rows, typeof(TRoMailDepotItem[]), RemObjects.SDK.StreamingFormat.Default);
        return;
      }
      aSerializer.WriteInt32("Page", this.Page);
      aSerializer.WriteInt32("Records", this.Records);
      aSerializer.Write("Rows", this.Rows, typeof(TRoMailDepotItem[]), RemObjects.SDK.StreamingFormat.Default);
      aSerializer.WriteInt32("TotalPages", this.TotalPages);
    }
    
    #endregion
  }
  
  /// <summary>
  /// TypeActivator for complex data type 'TRoMailDepotQueryResult'. Used by the SDK when deserializing.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoMailDepotQueryResult_Activator : RemObjects.SDK.TypeActivator {
    /// <summary>
    /// Returns a fresh instance whose values are assigned afterwards by ReadComplex.
    /// </summary>
    public override object CreateInstance() {
      return new TRoMailDepotQueryResult();
    }
  }
}
