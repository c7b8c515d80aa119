/*
 * Defines an address-list entry as a RemObjects SDK complex type with six fields that travel
 * through the SDK serializer. Each property setter stores its value and then calls
 * TriggerPropertyChanged with the property's name. WriteComplex sends the fields to the
 * serializer, and ReadComplex rebuilds them by assigning through those same setters. The
 * serializer's RecordStrictOrder flag picks declaration order or name-sorted order, and the read
 * and write lists for each flag must stay identical. TRoAddressListEntry_Activator gives the SDK
 * an empty entry for ReadComplex to fill.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	/// <summary>
	/// The Remotable attribute names TRoAddressListEntry_Activator as the factory for this type, so
	/// renaming or removing the activator means changing this line too.
	/// </summary>
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoAddressListEntry_Activator))]
	[Obfuscation(Exclude = true)]
	public class TRoAddressListEntry : ComplexType
	{
		private long __ID;
		private string __SenderAddress;
		private System.DateTime __ValidTo;
		private int __Action;
		private long __UserID;
		private string __Description;

		public virtual long ID
		{
			get {
				return __ID;
			}
			set
			{
				__ID = value;
				// The setter notifies on every assignment, even when the value is unchanged, so
				// one ReadComplex call raises six change notifications.
				TriggerPropertyChanged("ID");
			}
		}

		/// <summary>
		/// StreamAs UTF8String matches the ReadUtf8String and WriteUtf8String calls used for this
		/// field in ReadComplex and WriteComplex.
		/// </summary>
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string SenderAddress
		{
			get {
				return __SenderAddress;
			}
			set
			{
				__SenderAddress = value;
				TriggerPropertyChanged("SenderAddress");
			}
		}

		public virtual System.DateTime ValidTo
		{
			get {
				return __ValidTo;
			}
			set
			{
				__ValidTo = value;
				TriggerPropertyChanged("ValidTo");
			}
		}

		public virtual int Action
		{
			get {
				return __Action;
			}
			set
			{
				__Action = value;
				TriggerPropertyChanged("Action");
			}
		}

		public virtual long UserID
		{
			get {
				return __UserID;
			}
			set
			{
				__UserID = value;
				TriggerPropertyChanged("UserID");
			}
		}

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Description
		{
			get {
				return __Description;
			}
			set
			{
				__Description = value;
				TriggerPropertyChanged("Description");
			}
		}

		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Both branches assign through the public setters rather than the backing fields, so
			// listeners see each value as it arrives.
			if (aSerializer.RecordStrictOrder)
			{
				ID = aSerializer.ReadInt64("ID");
				SenderAddress = aSerializer.ReadUtf8String("SenderAddress");
				ValidTo = aSerializer.ReadDateTime("ValidTo");
				Action = aSerializer.ReadInt32("Action");
				UserID = aSerializer.ReadInt64("UserID");
				Description = aSerializer.ReadUtf8String("Description");
			}
			else
			{
				// Without strict order the fields follow their sorted names: Action, Description,
				// ID, SenderAddress, UserID, ValidTo. The non-strict branch of WriteComplex uses
				// the same list.
				Action = aSerializer.ReadInt32("Action");
				Description = aSerializer.ReadUtf8String("Description");
				ID = aSerializer.ReadInt64("ID");
				SenderAddress = aSerializer.ReadUtf8String("SenderAddress");
				UserID = aSerializer.ReadInt64("UserID");
				ValidTo = aSerializer.ReadDateTime("ValidTo");
			}
		}

		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt64("ID", ID);
				aSerializer.WriteUtf8String("SenderAddress", SenderAddress);
				aSerializer.WriteDateTime("ValidTo", ValidTo);
				aSerializer.WriteInt32("Action", Action);
				aSerializer.WriteInt64("UserID", UserID);
				aSerializer.WriteUtf8String("Description", Description);
			}
			else
			{
				aSerializer.WriteInt32("Action", Action);
				aSerializer.WriteUtf8String("Description", Description);
				aSerializer.WriteInt64("ID", ID);
				aSerializer.WriteUtf8String("SenderAddress", SenderAddress);
				aSerializer.WriteInt64("UserID", UserID);
				aSerializer.WriteDateTime("ValidTo", ValidTo);
			}
		}
	}
}

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Activator]
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoAddressListEntry_Activator : RemObjects.SDK.TypeActivator
	{
		/// <summary>
		/// Returns an entry whose fields hold their type defaults until ReadComplex assigns them.
		/// </summary>
		public override object CreateInstance()
		{
			return new TRoAddressListEntry();
		}
	}
}
