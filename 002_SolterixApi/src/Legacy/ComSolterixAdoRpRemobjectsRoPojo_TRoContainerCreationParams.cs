/*
 * Bundles the inputs for creating a container and sends them through the RemObjects SDK: a name, a
 * password, a TRoStorageType, a 64-bit chunk size and an integer minimum retention time. The
 * activator lets the SDK create empty instances. Every setter raises a change notification.
 * ReadComplex and WriteComplex stream the fields through those setters. Strict-order serializers
 * get declaration order, and all others get name-sorted order.
 */
using System;
using System.Reflection;

using log4net;

using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy 
{
   [Remotable(ActivatorClass = typeof(TRoContainerCreationParams_Activator))]
   [Obfuscation (Exclude=true)]
   public class TRoContainerCreationParams : ComplexType
   {
    
      #region Properties
      private String __Name;
	
      /// <summary>
      /// Name of call TRoContainerCreationParams
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String Name {
         get { return __Name; }
         set { __Name = value; TriggerPropertyChanged("Name"); }
      }
      private String __Password;
	
      /// <summary>
      /// Password of call TRoContainerCreationParams
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String Password {
         get { return __Password; }
         set { __Password = value; TriggerPropertyChanged("Password"); }
      }
      private TRoStorageType __StorageType;
	
      /// <summary>
      /// StorageType of call TRoContainerCreationParams
      /// </summary>		  
      public virtual TRoStorageType StorageType {
         get { return __StorageType; }
         set { __StorageType = value; TriggerPropertyChanged("StorageType"); }
      }
      /// <summary>
      /// ChunkSize is a long and travels through ReadInt64 and WriteInt64. A value such as
      /// 5,000,000,000 is larger than the Int32 maximum of 2,147,483,647, so switching either call
      /// to its Int32 form would fail to carry such a value.
      /// </summary>
      private long __ChunkSize;
	
      /// <summary>
      /// ChunkSize of call TRoContainerCreationParams
      /// </summary>		  
      public virtual long ChunkSize {
         get { return __ChunkSize; }
         set { __ChunkSize = value; TriggerPropertyChanged("ChunkSize"); }
      }
      /// <summary>
      /// Unlike ChunkSize, this is a 32-bit int and uses the Int32 calls in both methods.
      /// </summary>
      private int __MinRetentionTime;
	
      /// <summary>
      /// MinRetentionTime of call TRoContainerCreationParams
      /// </summary>		  
      public virtual int MinRetentionTime {
         get { return __MinRetentionTime; }
         set { __MinRetentionTime = value; TriggerPropertyChanged("MinRetentionTime"); }
      }
      #endregion

      #region Serialization
	
      public override void ReadComplex (Serializer aSerializer)
      {
         // Strict order is Name, Password, StorageType, ChunkSize, MinRetentionTime. It must match
         // the strict branch of WriteComplex, because a positional stream is read back in the
         // order it was written.
         if (aSerializer.RecordStrictOrder) {	
            Name = (String)aSerializer.ReadUtf8String("Name");
            Password = (String)aSerializer.ReadUtf8String("Password");
            StorageType = (TRoStorageType)aSerializer.Read("StorageType", typeof(TRoStorageType), StreamingFormat.Default);
            ChunkSize = (long)aSerializer.ReadInt64("ChunkSize");
            MinRetentionTime = (int)aSerializer.ReadInt32("MinRetentionTime");
         } else {			  
            // The name-sorted order starts with ChunkSize and MinRetentionTime because C and M
            // sort before N, P and S.
            ChunkSize = (long)aSerializer.ReadInt64("ChunkSize");
            MinRetentionTime = (int)aSerializer.ReadInt32("MinRetentionTime");
            Name = (String)aSerializer.ReadUtf8String("Name");
            Password = (String)aSerializer.ReadUtf8String("Password");
            StorageType = (TRoStorageType)aSerializer.Read("StorageType", typeof(TRoStorageType), StreamingFormat.Default);
         }
      }
	
      public override void WriteComplex (Serializer aSerializer)
      {
         if (aSerializer.RecordStrictOrder) {
            aSerializer.WriteUtf8String("Name", Name);
            aSerializer.WriteUtf8String("Password", Password);
            aSerializer.Write("StorageType", StorageType, typeof(TRoStorageType), StreamingFormat.Default);
            aSerializer.WriteInt64("ChunkSize", ChunkSize);
            aSerializer.WriteInt32("MinRetentionTime", MinRetentionTime);
         } else {			  
            // This branch mirrors the non-strict branch of ReadComplex field for field, including
            // the Int64 call for ChunkSize.
            aSerializer.WriteInt64("ChunkSize", ChunkSize);
            aSerializer.WriteInt32("MinRetentionTime", MinRetentionTime);
            aSerializer.WriteUtf8String("Name", Name);
            aSerializer.WriteUtf8String("Password", Password);
            aSerializer.Write("StorageType", StorageType, typeof(TRoStorageType), StreamingFormat.Default);
         }
      }
      #endregion
   }

   [Obfuscation (Exclude=true, ApplyToMembers=false)]
   [ActivatorAttribute]
   public class TRoContainerCreationParams_Activator : TypeActivator
   {
      /// <summary>
      /// Returns an instance with null strings, the default storage type and zero numbers.
      /// </summary>
      public override object CreateInstance ()
      {
         return new TRoContainerCreationParams();
      }
   }
}
