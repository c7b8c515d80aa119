/*
 * Groups four boolean switches as a remotable RemObjects SDK complex type: DisableMailDepot,
 * DisablePreview, DisableAttachmentsInPreview and DisableSaveMessage. Setters store the flag and
 * raise a change notification with the property's name. ReadComplex and WriteComplex stream the
 * four booleans in declaration order under the serializer's RecordStrictOrder and alphabetically
 * otherwise. An activator creates the instance that ReadComplex fills.
 */
using System;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoGroupPolicyRuleMailDepot_Activator))]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class TRoGroupPolicyRuleMailDepot : RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// Fields default to false and the constructor leaves them that way, so a new instance
		/// disables nothing.
		/// </summary>
		private bool __DisableMailDepot;
		private bool __DisablePreview;
		private bool __DisableAttachmentsInPreview;
		private bool __DisableSaveMessage;
			
		
		public virtual bool DisableMailDepot
		{
			get
			{
				
				return __DisableMailDepot;
			}
			set
			{
				
				__DisableMailDepot = (bool) value;
				TriggerPropertyChanged("DisableMailDepot");
				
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
		public virtual bool DisableSaveMessage
		{
			get
			{
				
				return __DisableSaveMessage;
			}
			set
			{
				
				__DisableSaveMessage = (bool) value;
				TriggerPropertyChanged("DisableSaveMessage");
				
			}
		}
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Strict order follows declaration. The other branch is alphabetical, which moves
			// DisableAttachmentsInPreview from third to first and shifts DisableMailDepot and
			// DisablePreview back one place each.
			if (aSerializer.RecordStrictOrder) {
				DisableMailDepot = aSerializer.ReadBoolean("DisableMailDepot");
				DisablePreview = aSerializer.ReadBoolean("DisablePreview");
				DisableAttachmentsInPreview = aSerializer.ReadBoolean("DisableAttachmentsInPreview");
				DisableSaveMessage = aSerializer.ReadBoolean("DisableSaveMessage");

			} else {
				// This sequence must match the alphabetical branch of WriteComplex position for
				// position.
				DisableAttachmentsInPreview = aSerializer.ReadBoolean("DisableAttachmentsInPreview");
				DisableMailDepot = aSerializer.ReadBoolean("DisableMailDepot");
				DisablePreview = aSerializer.ReadBoolean("DisablePreview");
				DisableSaveMessage = aSerializer.ReadBoolean("DisableSaveMessage");
			}
		}
		
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Uses the same two sequences as ReadComplex; DisableSaveMessage comes last in both.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteBoolean("DisableMailDepot", DisableMailDepot);
				aSerializer.WriteBoolean("DisablePreview", DisablePreview);
				aSerializer.WriteBoolean("DisableAttachmentsInPreview", DisableAttachmentsInPreview);
				aSerializer.WriteBoolean("DisableSaveMessage", DisableSaveMessage);

			} else {
				aSerializer.WriteBoolean("DisableAttachmentsInPreview", DisableAttachmentsInPreview);
				aSerializer.WriteBoolean("DisableMailDepot", DisableMailDepot);
				aSerializer.WriteBoolean("DisablePreview", DisablePreview);
				aSerializer.WriteBoolean("DisableSaveMessage", DisableSaveMessage);
			}
		}
		
		public TRoGroupPolicyRuleMailDepot() : base()
		{
			
		}
	}
	[RemObjects.SDK.Activator()]
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoGroupPolicyRuleMailDepot_Activator : RemObjects.SDK.TypeActivator
	{
		public TRoGroupPolicyRuleMailDepot_Activator() : base()
		{
		}

    public override object CreateInstance()
		{
			// Returns an instance with all four flags false, ready for ReadComplex or the setters.
			return new TRoGroupPolicyRuleMailDepot();
		}

	}
}
