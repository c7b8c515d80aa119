/*
 * Wraps a single string setting, DefaultContainer, for transfer through the remoting SDK.
 * WriteComplex and ReadComplex stream it under its field name with the UTF-8 string methods, and
 * the two ordering modes do the same thing because there is only one field.
 */
using System.Reflection;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy { 
  /// <summary>
  /// Class TRoAcsServiceProperties
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoAcsServiceProperties_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoAcsServiceProperties:ComplexType
  {
    #region Properties
    private string __DefaultContainer;
    /// <summary>
    /// Gets or sets DefaultContainer.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string DefaultContainer { 
      get { 
      return __DefaultContainer; }
      set { 
      __DefaultContainer = value; 
      // Raised on every assignment, including the one ReadComplex makes while loading; there is no
      // check whether the value changed.
      TriggerPropertyChanged("DefaultContainer"); } }
    #endregion
        public override void ReadComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    // The value is assigned as read, with no check for null or empty text.
                    this.DefaultContainer = aSerializer.ReadUtf8String(@"DefaultContainer");
                }
        else
        {
                    this.DefaultContainer = aSerializer.ReadUtf8String(@"DefaultContainer");
        }    }
    
        public override void WriteComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    aSerializer.WriteUtf8String(@"DefaultContainer", this.DefaultContainer);
                }
        else
        {
                    aSerializer.WriteUtf8String(@"DefaultContainer", this.DefaultContainer);
        }    }
    
  }
  
  /// <summary>
  /// Activator class for TRoAcsServiceProperties
  /// </summary>
  [Activator]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoAcsServiceProperties_Activator : TypeActivator
    {
    
    /// <summary>
    ///Creates an instance of the Type TRoAcsServiceProperties
    /// </summary>
    public override object CreateInstance() 
    {
      // DefaultContainer stays null until a value is assigned or read.
      return new TRoAcsServiceProperties();
    }
    
  }
}
