/*
 * Carries a filter profile's identifier, name and AllowUser flag as a RemObjects SDK complex type.
 * Its setters call TriggerPropertyChanged. ReadComplex and WriteComplex stream the three fields in
 * one of two orders, chosen by the serializer's RecordStrictOrder flag. The activator supplies
 * empty instances for ReadComplex to fill.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoFilterProfile_Activator))]
	[Obfuscation(Exclude = true)]
	public class TRoFilterProfile : ComplexType
	{
		private int __ID;
		private string __Name;
		private bool __AllowUser;

		public virtual int ID
		{
			get {
				return __ID;
			}
			set
			{
				__ID = value;
				// The setter fires on every assignment, including each one made by ReadComplex.
				TriggerPropertyChanged("ID");
			}
		}

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Name
		{
			get {
				return __Name;
			}
			set
			{
				__Name = value;
				TriggerPropertyChanged("Name");
			}
		}

		public virtual bool AllowUser
		{
			get {
				return __AllowUser;
			}
			set
			{
				__AllowUser = value;
				TriggerPropertyChanged("AllowUser");
			}
		}

		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				ID = aSerializer.ReadInt32("ID");
				Name = aSerializer.ReadUtf8String("Name");
				AllowUser = aSerializer.ReadBoolean("AllowUser");
			}
			else
			{
				// Name-sorted order puts AllowUser before ID and Name. This list must match the
				// non-strict branch of WriteComplex field for field.
				AllowUser = aSerializer.ReadBoolean("AllowUser");
				ID = aSerializer.ReadInt32("ID");
				Name = aSerializer.ReadUtf8String("Name");
			}
		}

		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt32("ID", ID);
				aSerializer.WriteUtf8String("Name", Name);
				aSerializer.WriteBoolean("AllowUser", AllowUser);
			}
			else
			{
				aSerializer.WriteBoolean("AllowUser", AllowUser);
				aSerializer.WriteInt32("ID", ID);
				aSerializer.WriteUtf8String("Name", Name);
			}
		}
	}
}

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Activator]
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoFilterProfile_Activator : RemObjects.SDK.TypeActivator
	{
		/// <summary>
		/// Returns a profile whose fields hold their type defaults until ReadComplex assigns them.
		/// </summary>
		public override object CreateInstance()
		{
			return new TRoFilterProfile();
		}
	}
}
