/*
 * Holds six boolean switches as a remotable RemObjects SDK complex type: DisableAWL, DisableABL,
 * DisableDWL, DisableDBL, DisableSWL and DisableSBL. The names come in three pairs that differ
 * only in a W or a B. Setters store the flag and raise a change notification under the property's
 * name. ReadComplex and WriteComplex stream the six booleans in declaration order when the
 * serializer's RecordStrictOrder is set and alphabetically otherwise, and an activator supplies
 * empty instances.
 */
using System;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoGroupPolicyRuleSpamfinderFilterLists_Activator))]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class TRoGroupPolicyRuleSpamfinderFilterLists : RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// Each flag defaults to false, and nothing in the constructor changes that.
		/// </summary>
		private bool __DisableAWL;
		private bool __DisableABL;
		private bool __DisableDWL;
		private bool __DisableDBL;
		private bool __DisableSWL;
		private bool __DisableSBL;
			
		
		public virtual bool DisableAWL
		{
			get
			{
				
				return __DisableAWL;
			}
			set
			{
				
				__DisableAWL = (bool) value;
				TriggerPropertyChanged("DisableAWL");
				
			}
		}
		public virtual bool DisableABL
		{
			get
			{
				
				return __DisableABL;
			}
			set
			{
				
				__DisableABL = (bool) value;
				TriggerPropertyChanged("DisableABL");
				
			}
		}
		public virtual bool DisableDWL
		{
			get
			{
				
				return __DisableDWL;
			}
			set
			{
				
				__DisableDWL = (bool) value;
				TriggerPropertyChanged("DisableDWL");
				
			}
		}
		public virtual bool DisableDBL
		{
			get
			{
				
				return __DisableDBL;
			}
			set
			{
				
				__DisableDBL = (bool) value;
				TriggerPropertyChanged("DisableDBL");
				
			}
		}
		public virtual bool DisableSWL
		{
			get
			{
				
				return __DisableSWL;
			}
			set
			{
				
				__DisableSWL = (bool) value;
				TriggerPropertyChanged("DisableSWL");
				
			}
		}
		public virtual bool DisableSBL
		{
			get
			{
				
				return __DisableSBL;
			}
			set
			{
				
				__DisableSBL = (bool) value;
				TriggerPropertyChanged("DisableSBL");
				
			}
		}
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Strict order keeps each W flag before its B partner, as declared. It must match the
			// strict branch of WriteComplex.
			if (aSerializer.RecordStrictOrder) {
				DisableAWL = aSerializer.ReadBoolean("DisableAWL");
				DisableABL = aSerializer.ReadBoolean("DisableABL");
				DisableDWL = aSerializer.ReadBoolean("DisableDWL");
				DisableDBL = aSerializer.ReadBoolean("DisableDBL");
				DisableSWL = aSerializer.ReadBoolean("DisableSWL");
				DisableSBL = aSerializer.ReadBoolean("DisableSBL");

			} else {
				// Alphabetical order reverses every pair, giving ABL, AWL, DBL, DWL, SBL, SWL; the
				// write side uses the same sequence.
				DisableABL = aSerializer.ReadBoolean("DisableABL");
				DisableAWL = aSerializer.ReadBoolean("DisableAWL");
				DisableDBL = aSerializer.ReadBoolean("DisableDBL");
				DisableDWL = aSerializer.ReadBoolean("DisableDWL");
				DisableSBL = aSerializer.ReadBoolean("DisableSBL");
				DisableSWL = aSerializer.ReadBoolean("DisableSWL");
			}
		}
		
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Each branch writes in the order that the matching ReadComplex branch reads, so a new
			// flag must be added at the same position in both.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteBoolean("DisableAWL", DisableAWL);
				aSerializer.WriteBoolean("DisableABL", DisableABL);
				aSerializer.WriteBoolean("DisableDWL", DisableDWL);
				aSerializer.WriteBoolean("DisableDBL", DisableDBL);
				aSerializer.WriteBoolean("DisableSWL", DisableSWL);
				aSerializer.WriteBoolean("DisableSBL", DisableSBL);

			} else {
				aSerializer.WriteBoolean("DisableABL", DisableABL);
				aSerializer.WriteBoolean("DisableAWL", DisableAWL);
				aSerializer.WriteBoolean("DisableDBL", DisableDBL);
				aSerializer.WriteBoolean("DisableDWL", DisableDWL);
				aSerializer.WriteBoolean("DisableSBL", DisableSBL);
				aSerializer.WriteBoolean("DisableSWL", DisableSWL);
			}
		}
		
		public TRoGroupPolicyRuleSpamfinderFilterLists() : base()
		{
			
		}
	}
	[RemObjects.SDK.Activator()]
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoGroupPolicyRuleSpamfinderFilterLists_Activator : RemObjects.SDK.TypeActivator
	{
		public TRoGroupPolicyRuleSpamfinderFilterLists_Activator() : base()
		{
		}

    public override object CreateInstance()
		{
			// Returns an instance with all six flags false.
			return new TRoGroupPolicyRuleSpamfinderFilterLists();
		}

	}
}
