/*
 * Extends TRoAccessControlEntry with an integer ControllerID and streams the combined four fields.
 * In strict order it reuses the base ReadComplex/WriteComplex and appends ControllerID. In the
 * other order it reads and writes all four fields itself in alphabetical order, so that branch has
 * to be updated by hand if the base class gains or renames a field.
 */
using System.Reflection;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy { 
  /// <summary>
  /// Class TRoCategoryControllerAccount
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoCategoryControllerAccount_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoCategoryControllerAccount:TRoAccessControlEntry
  {
    #region Properties
    private int __ControllerID;
    /// <summary>
    /// Gets or sets ControllerID.
    /// </summary>
    public virtual int ControllerID { 
      get { 
      return __ControllerID; }
      set { 
      __ControllerID = value; 
      TriggerPropertyChanged("ControllerID"); } }
    #endregion
        public override void ReadComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    base.ReadComplex(aSerializer);
                    this.ControllerID = aSerializer.ReadInt32(@"ControllerID");
                }
        else
        {
                    // ControllerID sorts between AccountType and RightsMask (AccountID,
                    // AccountType, ControllerID, RightsMask). That is why the base method cannot
                    // be called here and the inherited fields are read directly.
                    this.AccountID = aSerializer.ReadInt64(@"AccountID");
                    this.AccountType = (TRoAuthPrincipal)aSerializer.Read(@"AccountType", typeof(TRoAuthPrincipal), global::RemObjects.SDK.StreamingFormat.Default);
                    this.ControllerID = aSerializer.ReadInt32(@"ControllerID");
                    this.RightsMask = aSerializer.ReadInt32(@"RightsMask");
        }    }
    
        public override void WriteComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    // Base fields first, then ControllerID, the same sequence as the strict-order
                    // read.
                    base.WriteComplex(aSerializer);
                    aSerializer.WriteInt32(@"ControllerID", this.ControllerID);
                }
        else
        {
                    aSerializer.WriteInt64(@"AccountID", this.AccountID);
                    aSerializer.Write(@"AccountType", this.AccountType, typeof(TRoAuthPrincipal), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteInt32(@"ControllerID", this.ControllerID);
                    aSerializer.WriteInt32(@"RightsMask", this.RightsMask);
        }    }
    
  }
  
  /// <summary>
  /// Activator class for TRoCategoryControllerAccount
  /// </summary>
  [Activator]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoCategoryControllerAccount_Activator : TRoAccessControlEntry_Activator
    {
    
    /// <summary>
    ///Creates an instance of the Type TRoCategoryControllerAccount
    /// </summary>
    public override object CreateInstance() 
    {
      // This activator derives from the base entry's activator but returns the subclass, with
      // ControllerID 0 and the inherited fields at their defaults.
      return new TRoCategoryControllerAccount();
    }
    
  }
}
