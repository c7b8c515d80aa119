/*
 * Models a category's voting policy for the RemObjects SDK. It holds an integer time limit and two
 * parallel groups of settings, one for a voting timeout and one for a voting conflict. Each group
 * has an action from TRoCategoryVotePolicyAction, a report address string and a target category
 * string. Setters store their values and raise change notifications, and the activator supplies
 * empty instances. ReadComplex and WriteComplex choose between two field orders based on
 * RecordStrictOrder. In matching branches, both methods must use the same sequence and the same
 * typed call for each field.
 */
using System;
using System.Reflection;

using log4net;

using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy 
{
   [Remotable(ActivatorClass = typeof(TRoCategoryVotePolicy_Activator))]
   [Obfuscation (Exclude=true)]
   public class TRoCategoryVotePolicy : ComplexType
   {
    
      #region Properties
      /// <summary>
      /// Streamed as a 32-bit integer by both methods. There is no range check, so zero or negative
      /// values are stored and sent as given.
      /// </summary>
      private int __VoteTimeLimit;
	
      /// <summary>
      /// VoteTimeLimit of call TRoCategoryVotePolicy
      /// </summary>		  
      public virtual int VoteTimeLimit {
         get { return __VoteTimeLimit; }
         set { __VoteTimeLimit = value; TriggerPropertyChanged("VoteTimeLimit"); }
      }
      /// <summary>
      /// The timeout and conflict groups mirror each other field for field: action, then report
      /// address, then target category. They differ only in the suffix of their names.
      /// </summary>
      private TRoCategoryVotePolicyAction __ActionOnVotingTimeout;
	
      /// <summary>
      /// ActionOnVotingTimeout of call TRoCategoryVotePolicy
      /// </summary>		  
      public virtual TRoCategoryVotePolicyAction ActionOnVotingTimeout {
         get { return __ActionOnVotingTimeout; }
         set { __ActionOnVotingTimeout = value; TriggerPropertyChanged("ActionOnVotingTimeout"); }
      }
      private String __ReportAddressOnVotingTimeout;
	
      /// <summary>
      /// ReportAddressOnVotingTimeout of call TRoCategoryVotePolicy
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String ReportAddressOnVotingTimeout {
         get { return __ReportAddressOnVotingTimeout; }
         set { __ReportAddressOnVotingTimeout = value; TriggerPropertyChanged("ReportAddressOnVotingTimeout"); }
      }
      private String __TargetCategoryOnVotingTimeout;
	
      /// <summary>
      /// TargetCategoryOnVotingTimeout of call TRoCategoryVotePolicy
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String TargetCategoryOnVotingTimeout {
         get { return __TargetCategoryOnVotingTimeout; }
         set { __TargetCategoryOnVotingTimeout = value; TriggerPropertyChanged("TargetCategoryOnVotingTimeout"); }
      }
      private TRoCategoryVotePolicyAction __ActionOnVotingConflict;
	
      /// <summary>
      /// ActionOnVotingConflict of call TRoCategoryVotePolicy
      /// </summary>		  
      public virtual TRoCategoryVotePolicyAction ActionOnVotingConflict {
         get { return __ActionOnVotingConflict; }
         set { __ActionOnVotingConflict = value; TriggerPropertyChanged("ActionOnVotingConflict"); }
      }
      private String __ReportAddressOnVotingConflict;
	
      /// <summary>
      /// ReportAddressOnVotingConflict of call TRoCategoryVotePolicy
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String ReportAddressOnVotingConflict {
         get { return __ReportAddressOnVotingConflict; }
         set { __ReportAddressOnVotingConflict = value; TriggerPropertyChanged("ReportAddressOnVotingConflict"); }
      }
      private String __TargetCategoryOnVotingConflict;
	
      /// <summary>
      /// TargetCategoryOnVotingConflict of call TRoCategoryVotePolicy
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String TargetCategoryOnVotingConflict {
         get { return __TargetCategoryOnVotingConflict; }
         set { __TargetCategoryOnVotingConflict = value; TriggerPropertyChanged("TargetCategoryOnVotingConflict"); }
      }
      #endregion

      #region Serialization
	
      public override void ReadComplex (Serializer aSerializer)
      {
         // Strict order is the declaration order: the limit first, then the timeout group, then
         // the conflict group. A positional stream is consumed in exactly this sequence, so it
         // must match the strict branch of WriteComplex entry for entry.
         if (aSerializer.RecordStrictOrder) {	
            VoteTimeLimit = (int)aSerializer.ReadInt32("VoteTimeLimit");
            // The enum goes through the general Read call with its type rather than a primitive
            // reader, and the result is cast back. WriteComplex must pass the same type for this
            // field.
            ActionOnVotingTimeout = (TRoCategoryVotePolicyAction)aSerializer.Read("ActionOnVotingTimeout", typeof(TRoCategoryVotePolicyAction), StreamingFormat.Default);
            ReportAddressOnVotingTimeout = (String)aSerializer.ReadUtf8String("ReportAddressOnVotingTimeout");
            TargetCategoryOnVotingTimeout = (String)aSerializer.ReadUtf8String("TargetCategoryOnVotingTimeout");
            ActionOnVotingConflict = (TRoCategoryVotePolicyAction)aSerializer.Read("ActionOnVotingConflict", typeof(TRoCategoryVotePolicyAction), StreamingFormat.Default);
            ReportAddressOnVotingConflict = (String)aSerializer.ReadUtf8String("ReportAddressOnVotingConflict");
            TargetCategoryOnVotingConflict = (String)aSerializer.ReadUtf8String("TargetCategoryOnVotingConflict");
         } else {			  
            // The non-strict order is name-sorted, which interleaves the two groups. Each Conflict
            // field comes just before its Timeout counterpart, for example ActionOnVotingConflict
            // before ActionOnVotingTimeout. VoteTimeLimit moves to the end because V sorts last.
            ActionOnVotingConflict = (TRoCategoryVotePolicyAction)aSerializer.Read("ActionOnVotingConflict", typeof(TRoCategoryVotePolicyAction), StreamingFormat.Default);
            ActionOnVotingTimeout = (TRoCategoryVotePolicyAction)aSerializer.Read("ActionOnVotingTimeout", typeof(TRoCategoryVotePolicyAction), StreamingFormat.Default);
            ReportAddressOnVotingConflict = (String)aSerializer.ReadUtf8String("ReportAddressOnVotingConflict");
            ReportAddressOnVotingTimeout = (String)aSerializer.ReadUtf8String("ReportAddressOnVotingTimeout");
            TargetCategoryOnVotingConflict = (String)aSerializer.ReadUtf8String("TargetCategoryOnVotingConflict");
            TargetCategoryOnVotingTimeout = (String)aSerializer.ReadUtf8String("TargetCategoryOnVotingTimeout");
            VoteTimeLimit = (int)aSerializer.ReadInt32("VoteTimeLimit");
         }
      }
	
      public override void WriteComplex (Serializer aSerializer)
      {
         if (aSerializer.RecordStrictOrder) {
            // This branch mirrors the strict branch of ReadComplex. Inserting a field here without
            // the same insertion there would shift every later value in a positional stream onto
            // the wrong property.
            aSerializer.WriteInt32("VoteTimeLimit", VoteTimeLimit);
            aSerializer.Write("ActionOnVotingTimeout", ActionOnVotingTimeout, typeof(TRoCategoryVotePolicyAction), StreamingFormat.Default);
            aSerializer.WriteUtf8String("ReportAddressOnVotingTimeout", ReportAddressOnVotingTimeout);
            aSerializer.WriteUtf8String("TargetCategoryOnVotingTimeout", TargetCategoryOnVotingTimeout);
            aSerializer.Write("ActionOnVotingConflict", ActionOnVotingConflict, typeof(TRoCategoryVotePolicyAction), StreamingFormat.Default);
            aSerializer.WriteUtf8String("ReportAddressOnVotingConflict", ReportAddressOnVotingConflict);
            aSerializer.WriteUtf8String("TargetCategoryOnVotingConflict", TargetCategoryOnVotingConflict);
         } else {			  
            // This branch mirrors the name-sorted branch of ReadComplex. A new field named
            // ReportFormat, for instance, would belong after ReportAddressOnVotingTimeout and
            // before TargetCategoryOnVotingConflict in both methods.
            aSerializer.Write("ActionOnVotingConflict", ActionOnVotingConflict, typeof(TRoCategoryVotePolicyAction), StreamingFormat.Default);
            aSerializer.Write("ActionOnVotingTimeout", ActionOnVotingTimeout, typeof(TRoCategoryVotePolicyAction), StreamingFormat.Default);
            aSerializer.WriteUtf8String("ReportAddressOnVotingConflict", ReportAddressOnVotingConflict);
            aSerializer.WriteUtf8String("ReportAddressOnVotingTimeout", ReportAddressOnVotingTimeout);
            aSerializer.WriteUtf8String("TargetCategoryOnVotingConflict", TargetCategoryOnVotingConflict);
            aSerializer.WriteUtf8String("TargetCategoryOnVotingTimeout", TargetCategoryOnVotingTimeout);
            aSerializer.WriteInt32("VoteTimeLimit", VoteTimeLimit);
         }
      }
      #endregion
   }

   [Obfuscation (Exclude=true, ApplyToMembers=false)]
   [ActivatorAttribute]
   public class TRoCategoryVotePolicy_Activator : TypeActivator
   {
      /// <summary>
      /// Returns an instance with a zero limit, default enum actions and null strings.
      /// </summary>
      public override object CreateInstance ()
      {
         return new TRoCategoryVotePolicy();
      }
   }
}
