/*
 * Carries one access-control entry across the remoting layer: an account id, the principal type of
 * that account and an integer rights mask. Each property setter stores the value and then raises a
 * change notification with the property name. ReadComplex assigns through those setters, so
 * loading an entry fires one notification per field. Both serialization branches stream the three
 * fields in the same sequence, which here is both declaration order and alphabetical order. The
 * activator gives the SDK a parameterless way to create an empty entry.
 */
using System.Reflection;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy { 
  /// <summary>
  /// Class TRoAccessControlEntry
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoAccessControlEntry_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoAccessControlEntry:ComplexType
  {
    #region Properties
    private long __AccountID;
    private TRoAuthPrincipal __AccountType;
    /// <summary>
    /// Held as a 32-bit int and streamed with ReadInt32/WriteInt32, so the mask can carry at most
    /// 32 flag bits.
    /// </summary>
    private int __RightsMask;
    /// <summary>
    /// Gets or sets AccountID.
    /// </summary>
    public virtual long AccountID { 
      get { 
      return __AccountID; }
      set { 
      __AccountID = value; 
      TriggerPropertyChanged("AccountID"); } }
    /// <summary>
    /// Gets or sets AccountType.
    /// </summary>
    public virtual TRoAuthPrincipal AccountType { 
      get { 
      return __AccountType; }
      set { 
      __AccountType = value; 
      TriggerPropertyChanged("AccountType"); } }
    /// <summary>
    /// Gets or sets RightsMask.
    /// </summary>
    public virtual int RightsMask { 
      get { 
      return __RightsMask; }
      set { 
      __RightsMask = value; 
      TriggerPropertyChanged("RightsMask"); } }
    #endregion
        public override void ReadComplex(Serializer aSerializer)
    {
                // Both branches read the same sequence. The subclass TRoCategoryControllerAccount
                // relies on the strict branch by calling base.ReadComplex and then appending
                // ControllerID, so reordering these reads also changes that type's strict-order
                // stream.
                if (aSerializer.RecordStrictOrder)
        {
                    this.AccountID = aSerializer.ReadInt64(@"AccountID");
                    this.AccountType = (TRoAuthPrincipal)aSerializer.Read(@"AccountType", typeof(TRoAuthPrincipal), global::RemObjects.SDK.StreamingFormat.Default);
                    this.RightsMask = aSerializer.ReadInt32(@"RightsMask");
                }
        else
        {
                    this.AccountID = aSerializer.ReadInt64(@"AccountID");
                    this.AccountType = (TRoAuthPrincipal)aSerializer.Read(@"AccountType", typeof(TRoAuthPrincipal), global::RemObjects.SDK.StreamingFormat.Default);
                    this.RightsMask = aSerializer.ReadInt32(@"RightsMask");
        }    }
    
        public override void WriteComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    aSerializer.WriteInt64(@"AccountID", this.AccountID);
                    aSerializer.Write(@"AccountType", this.AccountType, typeof(TRoAuthPrincipal), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteInt32(@"RightsMask", this.RightsMask);
                }
        else
        {
                    aSerializer.WriteInt64(@"AccountID", this.AccountID);
                    aSerializer.Write(@"AccountType", this.AccountType, typeof(TRoAuthPrincipal), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteInt32(@"RightsMask", this.RightsMask);
        }    }
    
  }
  
  /// <summary>
  /// Activator class for TRoAccessControlEntry
  /// </summary>
  [Activator]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoAccessControlEntry_Activator : TypeActivator
    {
    
    /// <summary>
    ///Creates an instance of the Type TRoAccessControlEntry
    /// </summary>
    public override object CreateInstance() 
    {
      // Returns a fresh entry with AccountID 0, RightsMask 0 and AccountType at its type's default
      // value.
      return new TRoAccessControlEntry();
    }
    
  }
}
