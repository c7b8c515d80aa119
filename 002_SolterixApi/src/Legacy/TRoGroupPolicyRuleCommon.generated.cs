/*
 * Holds four boolean policy switches as a remotable RemObjects SDK complex type: DisableDeputies,
 * DisableOutQueue, DisableUserProfileSettings and DisableUserAddressChanges. Each setter stores
 * the flag and raises a change notification under the property's name. ReadComplex and
 * WriteComplex stream the flags as booleans, in declaration order when the serializer's
 * RecordStrictOrder is set and alphabetically otherwise. An activator supplies the instances that
 * reading fills.
 */
using System;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoGroupPolicyRuleCommon_Activator))]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class TRoGroupPolicyRuleCommon : RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// All four flags default to false, so a freshly built rule disables nothing until a setter
		/// or ReadComplex changes it.
		/// </summary>
		private bool __DisableDeputies;
		private bool __DisableOutQueue;
		private bool __DisableUserProfileSettings;
		private bool __DisableUserAddressChanges;
			
		
		public virtual bool DisableDeputies
		{
			get
			{
				
				return __DisableDeputies;
			}
			set
			{
				
				__DisableDeputies = (bool) value;
				TriggerPropertyChanged("DisableDeputies");
				
			}
		}
		public virtual bool DisableOutQueue
		{
			get
			{
				
				return __DisableOutQueue;
			}
			set
			{
				
				__DisableOutQueue = (bool) value;
				TriggerPropertyChanged("DisableOutQueue");
				
			}
		}
		public virtual bool DisableUserProfileSettings
		{
			get
			{
				
				return __DisableUserProfileSettings;
			}
			set
			{
				
				__DisableUserProfileSettings = (bool) value;
				TriggerPropertyChanged("DisableUserProfileSettings");
				
			}
		}
		public virtual bool DisableUserAddressChanges
		{
			get
			{
				
				return __DisableUserAddressChanges;
			}
			set
			{
				
				__DisableUserAddressChanges = (bool) value;
				TriggerPropertyChanged("DisableUserAddressChanges");
				
			}
		}
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// The branches differ only in the last two reads: strict order takes
			// DisableUserProfileSettings before DisableUserAddressChanges, and alphabetical order
			// takes them the other way round. Each branch must match the same branch of
			// WriteComplex.
			if (aSerializer.RecordStrictOrder) {
				DisableDeputies = aSerializer.ReadBoolean("DisableDeputies");
				DisableOutQueue = aSerializer.ReadBoolean("DisableOutQueue");
				DisableUserProfileSettings = aSerializer.ReadBoolean("DisableUserProfileSettings");
				DisableUserAddressChanges = aSerializer.ReadBoolean("DisableUserAddressChanges");

			} else {
				DisableDeputies = aSerializer.ReadBoolean("DisableDeputies");
				DisableOutQueue = aSerializer.ReadBoolean("DisableOutQueue");
				DisableUserAddressChanges = aSerializer.ReadBoolean("DisableUserAddressChanges");
				DisableUserProfileSettings = aSerializer.ReadBoolean("DisableUserProfileSettings");
			}
		}
		
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Writes in the same two sequences that ReadComplex reads, so any new flag has to be
			// placed consistently in both methods.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteBoolean("DisableDeputies", DisableDeputies);
				aSerializer.WriteBoolean("DisableOutQueue", DisableOutQueue);
				aSerializer.WriteBoolean("DisableUserProfileSettings", DisableUserProfileSettings);
				aSerializer.WriteBoolean("DisableUserAddressChanges", DisableUserAddressChanges);

			} else {
				aSerializer.WriteBoolean("DisableDeputies", DisableDeputies);
				aSerializer.WriteBoolean("DisableOutQueue", DisableOutQueue);
				aSerializer.WriteBoolean("DisableUserAddressChanges", DisableUserAddressChanges);
				aSerializer.WriteBoolean("DisableUserProfileSettings", DisableUserProfileSettings);
			}
		}
		
		public TRoGroupPolicyRuleCommon() : base()
		{
			
		}
	}
	[RemObjects.SDK.Activator()]
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoGroupPolicyRuleCommon_Activator : RemObjects.SDK.TypeActivator
	{
		public TRoGroupPolicyRuleCommon_Activator() : base()
		{
		}

    public override object CreateInstance()
		{
			// Returns a rule with all four flags false.
			return new TRoGroupPolicyRuleCommon();
		}

	}
}
