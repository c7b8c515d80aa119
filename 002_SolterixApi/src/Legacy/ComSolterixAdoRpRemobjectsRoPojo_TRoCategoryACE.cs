/*
 * Streams an access-control entry between RemObjects SDK endpoints: an integer identifier, a
 * nested TRoAuthPrincipal and an integer rights mask, plus the activator the SDK uses to create
 * instances. Setters store their values and raise change notifications, and the two serialization
 * methods go through those setters. The principal is not flattened into this record's fields.
 * Instead it is handed back to the Serializer together with its type, so it is streamed as a
 * nested complex value.
 */
using System.Reflection;

using log4net;

using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy 
{
   [Remotable(ActivatorClass = typeof(TRoCategoryACE_Activator))]
   [Obfuscation (Exclude=true)]
   public class TRoCategoryACE : ComplexType
   {
    
      #region Properties
      private int __AceID;
	
      /// <summary>
      /// AceID of call TRoCategoryACE
      /// </summary>		  
      public virtual int AceID {
         get { return __AceID; }
         set { __AceID = value; TriggerPropertyChanged("AceID"); }
      }
      private TRoAuthPrincipal __AuthPrincipal;
	
      /// <summary>
      /// AuthPrincipal of call TRoCategoryACE
      /// </summary>		  
      public virtual TRoAuthPrincipal AuthPrincipal {
         get { return __AuthPrincipal; }
         // The field keeps the reference it is given, null included, and every assignment raises a
         // notification, even when the same object is assigned again.
         set { __AuthPrincipal = value; TriggerPropertyChanged("AuthPrincipal"); }
      }
      private int __RightsMask;
	
      /// <summary>
      /// RightsMask of call TRoCategoryACE
      /// </summary>		  
      public virtual int RightsMask {
         get { return __RightsMask; }
         set { __RightsMask = value; TriggerPropertyChanged("RightsMask"); }
      }
      #endregion

      #region Serialization
	
      public override void ReadComplex (Serializer aSerializer)
      {
         // AceID, AuthPrincipal and RightsMask are already in both declaration order and name
         // order, so both branches read the same sequence that WriteComplex writes.
         if (aSerializer.RecordStrictOrder) {	
            AceID = (int)aSerializer.ReadInt32("AceID");
            // The cast relies on Read building an object of the type passed in. WriteComplex
            // passes the same type for this field, and the two must stay aligned.
            AuthPrincipal = (TRoAuthPrincipal)aSerializer.Read("AuthPrincipal", typeof(TRoAuthPrincipal), StreamingFormat.Default);
            RightsMask = (int)aSerializer.ReadInt32("RightsMask");
         } else {			  
            AceID = (int)aSerializer.ReadInt32("AceID");
            AuthPrincipal = (TRoAuthPrincipal)aSerializer.Read("AuthPrincipal", typeof(TRoAuthPrincipal), StreamingFormat.Default);
            RightsMask = (int)aSerializer.ReadInt32("RightsMask");
         }
      }
	
      public override void WriteComplex (Serializer aSerializer)
      {
         if (aSerializer.RecordStrictOrder) {
            // Both integers use the Int32 calls that ReadComplex mirrors, so the full int range
            // round-trips, including negative masks.
            aSerializer.WriteInt32("AceID", AceID);
            aSerializer.Write("AuthPrincipal", AuthPrincipal, typeof(TRoAuthPrincipal), StreamingFormat.Default);
            aSerializer.WriteInt32("RightsMask", RightsMask);
         } else {			  
            aSerializer.WriteInt32("AceID", AceID);
            aSerializer.Write("AuthPrincipal", AuthPrincipal, typeof(TRoAuthPrincipal), StreamingFormat.Default);
            aSerializer.WriteInt32("RightsMask", RightsMask);
         }
      }
      #endregion
   }

   [Obfuscation (Exclude=true, ApplyToMembers=false)]
   [ActivatorAttribute]
   public class TRoCategoryACE_Activator : TypeActivator
   {
      public override object CreateInstance ()
      {
         return new TRoCategoryACE();
      }
   }
}
