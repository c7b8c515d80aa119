/*
 * Carries a principal identifier string and a TRoAuthPrincipalType value between RemObjects SDK
 * endpoints, together with the activator that the SDK's Remotable attribute points to for creating
 * instances. Each setter stores its value and raises a change notification. ReadComplex and
 * WriteComplex move both fields through those same properties. Because of that, deserializing an
 * instance fires one notification per field.
 */
using System;
using System.Reflection;

using log4net;

using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy 
{
   [Remotable(ActivatorClass = typeof(TRoAuthPrincipal_Activator))]
   [Obfuscation (Exclude=true)]
   public class TRoAuthPrincipal : ComplexType
   {
    
      #region Properties
      private String __PrincipalID;
	
      /// <summary>
      /// PrincipalID of call TRoAuthPrincipal
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String PrincipalID {
         get { return __PrincipalID; }
         // The setter does not compare the old and new values, so assigning the same string again
         // still raises a PrincipalID change notification.
         set { __PrincipalID = value; TriggerPropertyChanged("PrincipalID"); }
      }
      private TRoAuthPrincipalType __PrincipalType;
	
      /// <summary>
      /// PrincipalType of call TRoAuthPrincipal
      /// </summary>		  
      public virtual TRoAuthPrincipalType PrincipalType {
         get { return __PrincipalType; }
         set { __PrincipalType = value; TriggerPropertyChanged("PrincipalType"); }
      }
      #endregion

      #region Serialization
	
      public override void ReadComplex (Serializer aSerializer)
      {
         // Both branches read PrincipalID and then PrincipalType. The name-sorted order that the
         // other records use for non-strict serializers happens to equal the declaration order
         // here, so the branches coincide. A new field must still be added to both branches, and
         // to WriteComplex, in the matching position.
         if (aSerializer.RecordStrictOrder) {	
            PrincipalID = (String)aSerializer.ReadUtf8String("PrincipalID");
            PrincipalType = (TRoAuthPrincipalType)aSerializer.Read("PrincipalType", typeof(TRoAuthPrincipalType), StreamingFormat.Default);
         } else {			  
            PrincipalID = (String)aSerializer.ReadUtf8String("PrincipalID");
            PrincipalType = (TRoAuthPrincipalType)aSerializer.Read("PrincipalType", typeof(TRoAuthPrincipalType), StreamingFormat.Default);
         }
      }
	
      public override void WriteComplex (Serializer aSerializer)
      {
         if (aSerializer.RecordStrictOrder) {
            aSerializer.WriteUtf8String("PrincipalID", PrincipalID);
            aSerializer.Write("PrincipalType", PrincipalType, typeof(TRoAuthPrincipalType), StreamingFormat.Default);
         } else {			  
            aSerializer.WriteUtf8String("PrincipalID", PrincipalID);
            aSerializer.Write("PrincipalType", PrincipalType, typeof(TRoAuthPrincipalType), StreamingFormat.Default);
         }
      }
      #endregion
   }

   [Obfuscation (Exclude=true, ApplyToMembers=false)]
   [ActivatorAttribute]
   public class TRoAuthPrincipal_Activator : TypeActivator
   {
      /// <summary>
      /// Returns an instance with a null PrincipalID and the enum's default zero value, ready for
      /// the serializer to fill.
      /// </summary>
      public override object CreateInstance ()
      {
         return new TRoAuthPrincipal();
      }
   }
}
