/*
 * Describes a named group of deputies as a remotable RemObjects SDK complex type, with a UTF-8
 * Name and a string array of Deputies. Setters store the value and raise a change notification.
 * ReadComplex and WriteComplex stream both members in declaration or alphabetical order depending
 * on the serializer's RecordStrictOrder, and an activator creates empty instances.
 */
using System;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoGroupPolicyRuleDeputyGroup_Activator))]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class TRoGroupPolicyRuleDeputyGroup : RemObjects.SDK.Types.ComplexType
	{
		private string __Name;
		/// <summary>
		/// Null until assigned. The setter keeps the caller's array reference, not a copy, so later
		/// changes to that array show through Deputies.
		/// </summary>
		private string[] __Deputies;
			
		
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
		public virtual string Name
		{
			get
			{
				
				return __Name;
			}
			set
			{
				
				__Name = value;
				TriggerPropertyChanged("Name");
				
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
		public virtual string[] Deputies
		{
			get
			{
				
				return __Deputies;
			}
			set
			{
				
				__Deputies = value;
				TriggerPropertyChanged("Deputies");
				
			}
		}
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder) {
				Name = aSerializer.ReadUtf8String("Name");
				// The array goes through the serializer's general Read with typeof(string[]) and
				// UTF-8 as the element format, and the result is cast back. WriteComplex passes
				// the same type and format.
				Deputies = (string[])aSerializer.Read("Deputies", typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);

			} else {
				// Alphabetical order puts Deputies before Name, which reverses the strict order;
				// the write branches match this.
				Deputies = (string[])aSerializer.Read("Deputies", typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
				Name = aSerializer.ReadUtf8String("Name");
			}
		}
		
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteUtf8String("Name", Name);
				aSerializer.Write("Deputies", Deputies, typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);

			} else {
				aSerializer.Write("Deputies", Deputies, typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String);
				aSerializer.WriteUtf8String("Name", Name);
			}
		}
		
		public TRoGroupPolicyRuleDeputyGroup() : base()
		{
			
		}
	}
	[RemObjects.SDK.Activator()]
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoGroupPolicyRuleDeputyGroup_Activator : RemObjects.SDK.TypeActivator
	{
		public TRoGroupPolicyRuleDeputyGroup_Activator() : base()
		{
		}

    public override object CreateInstance()
		{
			return new TRoGroupPolicyRuleDeputyGroup();
		}

	}
}
