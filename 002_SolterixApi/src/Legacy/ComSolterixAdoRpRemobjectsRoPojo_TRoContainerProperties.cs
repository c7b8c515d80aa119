/*
 * Describes a container's settings for exchange through the RemObjects SDK. It holds a name, five
 * boolean flags, an integer commit interval, a 64-bit chunk size and an integer retention time.
 * The activator creates empty instances. Each setter stores its value and raises a change
 * notification, so a full ReadComplex fires nine notifications. ReadComplex and WriteComplex share
 * two field orders selected by RecordStrictOrder. Matching branches must list the same fields with
 * the same typed calls.
 */
using System;
using System.Reflection;

using log4net;

using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy 
{
   [Remotable(ActivatorClass = typeof(TRoContainerProperties_Activator))]
   [Obfuscation (Exclude=true)]
   public class TRoContainerProperties : ComplexType
   {
    
      #region Properties
      private String __ContainerName;
	
      /// <summary>
      /// ContainerName of call TRoContainerProperties
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String ContainerName {
         get { return __ContainerName; }
         set { __ContainerName = value; TriggerPropertyChanged("ContainerName"); }
      }
      private bool __ReadOnly;
	
      /// <summary>
      /// ReadOnly of call TRoContainerProperties
      /// </summary>		  
      public virtual bool ReadOnly {
         get { return __ReadOnly; }
         set { __ReadOnly = value; TriggerPropertyChanged("ReadOnly"); }
      }
      /// <summary>
      /// EnableSearching and the two Disable flags below are independent booleans. Nothing here
      /// ties one to another, so every combination is stored and streamed exactly as set.
      /// </summary>
      private bool __EnableSearching;
	
      /// <summary>
      /// EnableSearching of call TRoContainerProperties
      /// </summary>		  
      public virtual bool EnableSearching {
         get { return __EnableSearching; }
         set { __EnableSearching = value; TriggerPropertyChanged("EnableSearching"); }
      }
      private bool __DisableBodyIndexing;
	
      /// <summary>
      /// DisableBodyIndexing of call TRoContainerProperties
      /// </summary>		  
      public virtual bool DisableBodyIndexing {
         get { return __DisableBodyIndexing; }
         set { __DisableBodyIndexing = value; TriggerPropertyChanged("DisableBodyIndexing"); }
      }
      private bool __DisableAttachmentIndexing;
	
      /// <summary>
      /// DisableAttachmentIndexing of call TRoContainerProperties
      /// </summary>		  
      public virtual bool DisableAttachmentIndexing {
         get { return __DisableAttachmentIndexing; }
         set { __DisableAttachmentIndexing = value; TriggerPropertyChanged("DisableAttachmentIndexing"); }
      }
      /// <summary>
      /// CommitInterval and RetentionTime are 32-bit and use the Int32 calls, while ChunkSize is
      /// 64-bit. Changing a field's width means changing its property type and both serializer
      /// calls together.
      /// </summary>
      private int __CommitInterval;
	
      /// <summary>
      /// CommitInterval of call TRoContainerProperties
      /// </summary>		  
      public virtual int CommitInterval {
         get { return __CommitInterval; }
         set { __CommitInterval = value; TriggerPropertyChanged("CommitInterval"); }
      }
      private long __ChunkSize;
	
      /// <summary>
      /// ChunkSize of call TRoContainerProperties
      /// </summary>		  
      public virtual long ChunkSize {
         get { return __ChunkSize; }
         set { __ChunkSize = value; TriggerPropertyChanged("ChunkSize"); }
      }
      private int __RetentionTime;
	
      /// <summary>
      /// RetentionTime of call TRoContainerProperties
      /// </summary>		  
      public virtual int RetentionTime {
         get { return __RetentionTime; }
         set { __RetentionTime = value; TriggerPropertyChanged("RetentionTime"); }
      }
      private bool __AutoMount;
	
      /// <summary>
      /// AutoMount of call TRoContainerProperties
      /// </summary>		  
      public virtual bool AutoMount {
         get { return __AutoMount; }
         set { __AutoMount = value; TriggerPropertyChanged("AutoMount"); }
      }
      #endregion

      #region Serialization
	
      public override void ReadComplex (Serializer aSerializer)
      {
         // Strict order follows the declarations from ContainerName to AutoMount. This list must
         // equal the strict branch of WriteComplex, since values are taken by position.
         if (aSerializer.RecordStrictOrder) {	
            ContainerName = (String)aSerializer.ReadUtf8String("ContainerName");
            ReadOnly = (bool)aSerializer.ReadBoolean("ReadOnly");
            EnableSearching = (bool)aSerializer.ReadBoolean("EnableSearching");
            DisableBodyIndexing = (bool)aSerializer.ReadBoolean("DisableBodyIndexing");
            DisableAttachmentIndexing = (bool)aSerializer.ReadBoolean("DisableAttachmentIndexing");
            CommitInterval = (int)aSerializer.ReadInt32("CommitInterval");
            ChunkSize = (long)aSerializer.ReadInt64("ChunkSize");
            RetentionTime = (int)aSerializer.ReadInt32("RetentionTime");
            AutoMount = (bool)aSerializer.ReadBoolean("AutoMount");
         } else {			  
            // The name-sorted order puts AutoMount first and RetentionTime last. Seven of the nine
            // fields are bool or int, so a sequence mismatch between the methods would not always
            // fail on type. It could instead quietly swap values, for example
            // DisableAttachmentIndexing with DisableBodyIndexing.
            AutoMount = (bool)aSerializer.ReadBoolean("AutoMount");
            ChunkSize = (long)aSerializer.ReadInt64("ChunkSize");
            CommitInterval = (int)aSerializer.ReadInt32("CommitInterval");
            ContainerName = (String)aSerializer.ReadUtf8String("ContainerName");
            DisableAttachmentIndexing = (bool)aSerializer.ReadBoolean("DisableAttachmentIndexing");
            DisableBodyIndexing = (bool)aSerializer.ReadBoolean("DisableBodyIndexing");
            EnableSearching = (bool)aSerializer.ReadBoolean("EnableSearching");
            ReadOnly = (bool)aSerializer.ReadBoolean("ReadOnly");
            RetentionTime = (int)aSerializer.ReadInt32("RetentionTime");
         }
      }
	
      public override void WriteComplex (Serializer aSerializer)
      {
         if (aSerializer.RecordStrictOrder) {
            aSerializer.WriteUtf8String("ContainerName", ContainerName);
            aSerializer.WriteBoolean("ReadOnly", ReadOnly);
            aSerializer.WriteBoolean("EnableSearching", EnableSearching);
            aSerializer.WriteBoolean("DisableBodyIndexing", DisableBodyIndexing);
            aSerializer.WriteBoolean("DisableAttachmentIndexing", DisableAttachmentIndexing);
            aSerializer.WriteInt32("CommitInterval", CommitInterval);
            aSerializer.WriteInt64("ChunkSize", ChunkSize);
            aSerializer.WriteInt32("RetentionTime", RetentionTime);
            aSerializer.WriteBoolean("AutoMount", AutoMount);
         } else {			  
            // This branch must mirror the non-strict branch of ReadComplex exactly, starting with
            // AutoMount.
            aSerializer.WriteBoolean("AutoMount", AutoMount);
            aSerializer.WriteInt64("ChunkSize", ChunkSize);
            aSerializer.WriteInt32("CommitInterval", CommitInterval);
            aSerializer.WriteUtf8String("ContainerName", ContainerName);
            aSerializer.WriteBoolean("DisableAttachmentIndexing", DisableAttachmentIndexing);
            aSerializer.WriteBoolean("DisableBodyIndexing", DisableBodyIndexing);
            aSerializer.WriteBoolean("EnableSearching", EnableSearching);
            aSerializer.WriteBoolean("ReadOnly", ReadOnly);
            aSerializer.WriteInt32("RetentionTime", RetentionTime);
         }
      }
      #endregion
   }

   [Obfuscation (Exclude=true, ApplyToMembers=false)]
   [ActivatorAttribute]
   public class TRoContainerProperties_Activator : TypeActivator
   {
      /// <summary>
      /// Returns an instance with a null name, all flags false and all numbers zero.
      /// </summary>
      public override object CreateInstance ()
      {
         return new TRoContainerProperties();
      }
   }
}
