/*
 * Wraps a single boolean, DisableMailSealerLight, as a remotable RemObjects SDK complex type. Its
 * setter raises a change notification, and its ReadComplex and WriteComplex stream the flag. An
 * activator supplies instances with the flag false.
 */
using System;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoGroupPolicyRuleMailSealer_Activator))]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class TRoGroupPolicyRuleMailSealer : RemObjects.SDK.Types.ComplexType
	{
		private bool __DisableMailSealerLight;
			
		
		public virtual bool DisableMailSealerLight
		{
			get
			{
				
				return __DisableMailSealerLight;
			}
			set
			{
				
				__DisableMailSealerLight = (bool) value;
				TriggerPropertyChanged("DisableMailSealerLight");
				
			}
		}
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// With one field, declaration order and alphabetical order coincide, so both branches
			// do the same thing. A second field would make them diverge.
			if (aSerializer.RecordStrictOrder) {
				DisableMailSealerLight = aSerializer.ReadBoolean("DisableMailSealerLight");

			} else {
				DisableMailSealerLight = aSerializer.ReadBoolean("DisableMailSealerLight");
			}
		}
		
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Writes the one flag under the same name that ReadComplex reads it by.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteBoolean("DisableMailSealerLight", DisableMailSealerLight);

			} else {
				aSerializer.WriteBoolean("DisableMailSealerLight", DisableMailSealerLight);
			}
		}
		
		public TRoGroupPolicyRuleMailSealer() : base()
		{
			
		}
	}
	[RemObjects.SDK.Activator()]
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoGroupPolicyRuleMailSealer_Activator : RemObjects.SDK.TypeActivator
	{
		public TRoGroupPolicyRuleMailSealer_Activator() : base()
		{
		}

    public override object CreateInstance()
		{
			return new TRoGroupPolicyRuleMailSealer();
		}

	}
}
