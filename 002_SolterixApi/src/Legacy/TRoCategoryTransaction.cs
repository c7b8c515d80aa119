/*
 * Records a category transaction for the remoting layer: a TRoCategoryIdState value, a transaction
 * id kept as text and the time of the last state change. Setting State does not touch
 * LastStateChange; the two are independent properties, so a caller changing one sets the other
 * itself. ReadComplex and WriteComplex stream the three fields in declaration order when the
 * serializer asks for strict order and in alphabetical order otherwise.
 */
using System.Reflection;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy { 
  /// <summary>
  /// Class TRoCategoryTransaction
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoCategoryTransaction_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoCategoryTransaction:ComplexType
  {
    #region Properties
    private TRoCategoryIdState __State;
    private string __TransactionId;
    /// <summary>
    /// Holds default(DateTime) until assigned or read.
    /// </summary>
    private System.DateTime __LastStateChange;
    /// <summary>
    /// Gets or sets State.
    /// </summary>
    public virtual TRoCategoryIdState State { 
      get { 
      return __State; }
      set { 
      __State = value; 
      TriggerPropertyChanged("State"); } }
    /// <summary>
    /// Gets or sets TransactionId.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string TransactionId { 
      get { 
      return __TransactionId; }
      set { 
      __TransactionId = value; 
      TriggerPropertyChanged("TransactionId"); } }
    /// <summary>
    /// Gets or sets LastStateChange.
    /// </summary>
    public virtual System.DateTime LastStateChange { 
      get { 
      return __LastStateChange; }
      set { 
      __LastStateChange = value; 
      TriggerPropertyChanged("LastStateChange"); } }
    #endregion
        public override void ReadComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    // State goes through the generic Read with its type, so the serializer, not
                    // this class, decides how TRoCategoryIdState is encoded.
                    this.State = (TRoCategoryIdState)aSerializer.Read(@"State", typeof(TRoCategoryIdState), global::RemObjects.SDK.StreamingFormat.Default);
                    this.TransactionId = aSerializer.ReadUtf8String(@"TransactionId");
                    this.LastStateChange = aSerializer.ReadDateTime(@"LastStateChange");
                }
        else
        {
                    // Alphabetical order moves LastStateChange from last place to first:
                    // LastStateChange, State, TransactionId. The non-strict write uses the same
                    // sequence.
                    this.LastStateChange = aSerializer.ReadDateTime(@"LastStateChange");
                    this.State = (TRoCategoryIdState)aSerializer.Read(@"State", typeof(TRoCategoryIdState), global::RemObjects.SDK.StreamingFormat.Default);
                    this.TransactionId = aSerializer.ReadUtf8String(@"TransactionId");
        }    }
    
        public override void WriteComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    aSerializer.Write(@"State", this.State, typeof(TRoCategoryIdState), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteUtf8String(@"TransactionId", this.TransactionId);
                    aSerializer.WriteDateTime(@"LastStateChange", this.LastStateChange);
                }
        else
        {
                    // The order here must match the non-strict branch of ReadComplex line for
                    // line.
                    aSerializer.WriteDateTime(@"LastStateChange", this.LastStateChange);
                    aSerializer.Write(@"State", this.State, typeof(TRoCategoryIdState), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteUtf8String(@"TransactionId", this.TransactionId);
        }    }
    
  }
  
  /// <summary>
  /// Activator class for TRoCategoryTransaction
  /// </summary>
  [Activator]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoCategoryTransaction_Activator : TypeActivator
    {
    
    /// <summary>
    ///Creates an instance of the Type TRoCategoryTransaction
    /// </summary>
    public override object CreateInstance() 
    {
      // A new transaction has a null TransactionId, State at its type's default and
      // LastStateChange at default(DateTime).
      return new TRoCategoryTransaction();
    }
    
  }
}
