/*
 * Bundles six boolean switches into a remotable RemObjects SDK complex type: DisableSpamQueue,
 * DisableCissQueue, DisablePreview, DisableAttachmentsInPreview, DisableProfileSelection and
 * DisableDeletingMessages. Each setter stores the flag and raises a change notification carrying
 * the property's name. ReadComplex and WriteComplex stream all six as booleans, in declaration
 * order when the serializer's RecordStrictOrder is set and alphabetically otherwise. An activator
 * creates the empty instance that reading starts from.
 */
using System;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoGroupPolicyRuleSpamfinder_Activator))]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class TRoGroupPolicyRuleSpamfinder : RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// All six start false. The constructor assigns nothing, so only the setters or ReadComplex
		/// turn a switch on.
		/// </summary>
		private bool __DisableSpamQueue;
		private bool __DisableCissQueue;
		private bool __DisablePreview;
		private bool __DisableAttachmentsInPreview;
		private bool __DisableProfileSelection;
		private bool __DisableDeletingMessages;
			
		
		public virtual bool DisableSpamQueue
		{
			get
			{
				
				return __DisableSpamQueue;
			}
			set
			{
				
				__DisableSpamQueue = (bool) value;
				// The name string must stay equal to the property name, and the same holds for
				// every setter in this class.
				TriggerPropertyChanged("DisableSpamQueue");
				
			}
		}
		public virtual bool DisableCissQueue
		{
			get
			{
				
				return __DisableCissQueue;
			}
			set
			{
				
				__DisableCissQueue = (bool) value;
				TriggerPropertyChanged("DisableCissQueue");
				
			}
		}
		public virtual bool DisablePreview
		{
			get
			{
				
				return __DisablePreview;
			}
			set
			{
				
				__DisablePreview = (bool) value;
				TriggerPropertyChanged("DisablePreview");
				
			}
		}
		public virtual bool DisableAttachmentsInPreview
		{
			get
			{
				
				return __DisableAttachmentsInPreview;
			}
			set
			{
				
				__DisableAttachmentsInPreview = (bool) value;
				TriggerPropertyChanged("DisableAttachmentsInPreview");
				
			}
		}
		public virtual bool DisableProfileSelection
		{
			get
			{
				
				return __DisableProfileSelection;
			}
			set
			{
				
				__DisableProfileSelection = (bool) value;
				TriggerPropertyChanged("DisableProfileSelection");
				
			}
		}
		public virtual bool DisableDeletingMessages
		{
			get
			{
				
				return __DisableDeletingMessages;
			}
			set
			{
				
				__DisableDeletingMessages = (bool) value;
				TriggerPropertyChanged("DisableDeletingMessages");
				
			}
		}
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Declaration order: DisableSpamQueue, DisableCissQueue, DisablePreview,
			// DisableAttachmentsInPreview, DisableProfileSelection, DisableDeletingMessages. It
			// has to agree with the strict branch of WriteComplex.
			if (aSerializer.RecordStrictOrder) {
				DisableSpamQueue = aSerializer.ReadBoolean("DisableSpamQueue");
				DisableCissQueue = aSerializer.ReadBoolean("DisableCissQueue");
				DisablePreview = aSerializer.ReadBoolean("DisablePreview");
				DisableAttachmentsInPreview = aSerializer.ReadBoolean("DisableAttachmentsInPreview");
				DisableProfileSelection = aSerializer.ReadBoolean("DisableProfileSelection");
				DisableDeletingMessages = aSerializer.ReadBoolean("DisableDeletingMessages");

			} else {
				// Alphabetical order by name puts DisableAttachmentsInPreview first and
				// DisableSpamQueue last. This too must agree with the matching branch of
				// WriteComplex.
				DisableAttachmentsInPreview = aSerializer.ReadBoolean("DisableAttachmentsInPreview");
				DisableCissQueue = aSerializer.ReadBoolean("DisableCissQueue");
				DisableDeletingMessages = aSerializer.ReadBoolean("DisableDeletingMessages");
				DisablePreview = aSerializer.ReadBoolean("DisablePreview");
				DisableProfileSelection = aSerializer.ReadBoolean("DisableProfileSelection");
				DisableSpamQueue = aSerializer.ReadBoolean("DisableSpamQueue");
			}
		}
		
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Writes in exactly the sequences that ReadComplex reads, so adding a flag means
			// inserting it at the matching position in all four lists.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteBoolean("DisableSpamQueue", DisableSpamQueue);
				aSerializer.WriteBoolean("DisableCissQueue", DisableCissQueue);
				aSerializer.WriteBoolean("DisablePreview", DisablePreview);
				aSerializer.WriteBoolean("DisableAttachmentsInPreview", DisableAttachmentsInPreview);
				aSerializer.WriteBoolean("DisableProfileSelection", DisableProfileSelection);
				aSerializer.WriteBoolean("DisableDeletingMessages", DisableDeletingMessages);

			} else {
				aSerializer.WriteBoolean("DisableAttachmentsInPreview", DisableAttachmentsInPreview);
				aSerializer.WriteBoolean("DisableCissQueue", DisableCissQueue);
				aSerializer.WriteBoolean("DisableDeletingMessages", DisableDeletingMessages);
				aSerializer.WriteBoolean("DisablePreview", DisablePreview);
				aSerializer.WriteBoolean("DisableProfileSelection", DisableProfileSelection);
				aSerializer.WriteBoolean("DisableSpamQueue", DisableSpamQueue);
			}
		}
		
		/// <summary>
		/// The body is empty, so the base constructor runs and every field keeps its default.
		/// </summary>
		public TRoGroupPolicyRuleSpamfinder() : base()
		{
			
		}
	}
	[RemObjects.SDK.Activator()]
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoGroupPolicyRuleSpamfinder_Activator : RemObjects.SDK.TypeActivator
	{
		public TRoGroupPolicyRuleSpamfinder_Activator() : base()
		{
		}

    public override object CreateInstance()
		{
			// Returns a rule with all six switches false.
			return new TRoGroupPolicyRuleSpamfinder();
		}

	}
}
