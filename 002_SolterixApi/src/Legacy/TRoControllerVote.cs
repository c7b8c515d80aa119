/*
 * Records one controller's vote on a category: the voting controller account, the date and the
 * state voted for. Controller is a full TRoCategoryControllerAccount, so writing a vote also
 * streams that account's four fields through its own serialization code. Because Controller, Date
 * and State already sort alphabetically, both branches of ReadComplex and WriteComplex use the
 * same sequence.
 */
using System.Reflection;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy { 
  /// <summary>
  /// Class TRoControllerVote
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoControllerVote_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoControllerVote:ComplexType
  {
    #region Properties
    /// <summary>
    /// Holds a reference to the account rather than a copy. Later changes made to that account
    /// object do not raise this vote's change notification.
    /// </summary>
    private TRoCategoryControllerAccount __Controller;
    /// <summary>
    /// Named Date but typed DateTime, so a time of day is carried as well; unset, it is
    /// default(DateTime).
    /// </summary>
    private System.DateTime __Date;
    private TRoCategoryIdState __State;
    /// <summary>
    /// Gets or sets Controller.
    /// </summary>
    public virtual TRoCategoryControllerAccount Controller { 
      get { 
      return __Controller; }
      set { 
      __Controller = value; 
      TriggerPropertyChanged("Controller"); } }
    /// <summary>
    /// Gets or sets Date.
    /// </summary>
    public virtual System.DateTime Date { 
      get { 
      return __Date; }
      set { 
      __Date = value; 
      TriggerPropertyChanged("Date"); } }
    /// <summary>
    /// Gets or sets State.
    /// </summary>
    public virtual TRoCategoryIdState State { 
      get { 
      return __State; }
      set { 
      __State = value; 
      TriggerPropertyChanged("State"); } }
    #endregion
        public override void ReadComplex(Serializer aSerializer)
    {
                // The strict-order flag is checked even though both branches are identical. A new
                // field has to go at its declaration position in the first branch and at its
                // sorted position in the second.
                if (aSerializer.RecordStrictOrder)
        {
                    this.Controller = (TRoCategoryControllerAccount)aSerializer.Read(@"Controller", typeof(TRoCategoryControllerAccount), global::RemObjects.SDK.StreamingFormat.Default);
                    this.Date = aSerializer.ReadDateTime(@"Date");
                    this.State = (TRoCategoryIdState)aSerializer.Read(@"State", typeof(TRoCategoryIdState), global::RemObjects.SDK.StreamingFormat.Default);
                }
        else
        {
                    this.Controller = (TRoCategoryControllerAccount)aSerializer.Read(@"Controller", typeof(TRoCategoryControllerAccount), global::RemObjects.SDK.StreamingFormat.Default);
                    this.Date = aSerializer.ReadDateTime(@"Date");
                    this.State = (TRoCategoryIdState)aSerializer.Read(@"State", typeof(TRoCategoryIdState), global::RemObjects.SDK.StreamingFormat.Default);
        }    }
    
        public override void WriteComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    // Passing typeof(TRoCategoryControllerAccount) makes the serializer stream the
                    // nested account. That account in turn writes AccountID, AccountType,
                    // ControllerID and RightsMask in the order its own mode dictates.
                    aSerializer.Write(@"Controller", this.Controller, typeof(TRoCategoryControllerAccount), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteDateTime(@"Date", this.Date);
                    aSerializer.Write(@"State", this.State, typeof(TRoCategoryIdState), global::RemObjects.SDK.StreamingFormat.Default);
                }
        else
        {
                    aSerializer.Write(@"Controller", this.Controller, typeof(TRoCategoryControllerAccount), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteDateTime(@"Date", this.Date);
                    aSerializer.Write(@"State", this.State, typeof(TRoCategoryIdState), global::RemObjects.SDK.StreamingFormat.Default);
        }    }
    
  }
  
  /// <summary>
  /// Activator class for TRoControllerVote
  /// </summary>
  [Activator]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoControllerVote_Activator : TypeActivator
    {
    
    /// <summary>
    ///Creates an instance of the Type TRoControllerVote
    /// </summary>
    public override object CreateInstance() 
    {
      // A new vote has a null Controller and Date at default(DateTime).
      return new TRoControllerVote();
    }
    
  }
}
