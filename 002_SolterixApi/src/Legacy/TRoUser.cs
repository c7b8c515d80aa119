/*
 * Represents a user account as a RemObjects SDK complex type. It holds a 64-bit ID, name, realm,
 * primary address and language strings, a license count, a nested TRoUserProfile and a list of
 * deputy recipients. Property setters store the value and call TriggerPropertyChanged.
 * WriteComplex streams the eight fields, and ReadComplex assigns them back through the setters.
 * RecordStrictOrder on the serializer selects declaration order or name-sorted order, and
 * TRoUser_Activator supplies the empty user that ReadComplex fills.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoUser_Activator))]
	[Obfuscation(Exclude = true)]
	public class TRoUser : ComplexType
	{
		private long __ID;
		private string __Username;
		private string __Realm;
		private string __PrimaryAddress;
		private string __Language;
		private int __Licenses;
		/// <summary>
		/// The profile is a nested complex type held by reference. Changes made inside the returned
		/// object do not pass through this class's setter and fire no Profile notification.
		/// </summary>
		private TRoUserProfile __Profile;
		private string[] __DeputyRecipients;

		public virtual long ID
		{
			get {
				return __ID;
			}
			set
			{
				__ID = value;
				TriggerPropertyChanged("ID");
			}
		}

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Username
		{
			get {
				return __Username;
			}
			set
			{
				__Username = value;
				TriggerPropertyChanged("Username");
			}
		}

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Realm
		{
			get {
				return __Realm;
			}
			set
			{
				__Realm = value;
				TriggerPropertyChanged("Realm");
			}
		}

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string PrimaryAddress
		{
			get {
				return __PrimaryAddress;
			}
			set
			{
				__PrimaryAddress = value;
				TriggerPropertyChanged("PrimaryAddress");
			}
		}

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Language
		{
			get {
				return __Language;
			}
			set
			{
				__Language = value;
				TriggerPropertyChanged("Language");
			}
		}

		public virtual int Licenses
		{
			get {
				return __Licenses;
			}
			set
			{
				__Licenses = value;
				TriggerPropertyChanged("Licenses");
			}
		}

		public virtual TRoUserProfile Profile
		{
			get {
				return __Profile;
			}
			set
			{
				__Profile = value;
				TriggerPropertyChanged("Profile");
			}
		}

		/// <summary>
		/// DeputyRecipients carries the UTF8String format like the other strings, and Read and
		/// Write below pass the same format for the array.
		/// </summary>
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string[] DeputyRecipients
		{
			get {
				return __DeputyRecipients;
			}
			set
			{
				__DeputyRecipients = value;
				TriggerPropertyChanged("DeputyRecipients");
			}
		}

		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				ID = aSerializer.ReadInt64("ID");
				Username = aSerializer.ReadUtf8String("Username");
				Realm = aSerializer.ReadUtf8String("Realm");
				PrimaryAddress = aSerializer.ReadUtf8String("PrimaryAddress");
				Language = aSerializer.ReadUtf8String("Language");
				Licenses = aSerializer.ReadInt32("Licenses");
				// The nested profile goes through the generic Read with TRoUserProfile and the
				// Default format, and the result is cast back. WriteComplex passes the same type
				// and format.
				Profile = (TRoUserProfile)aSerializer.Read("Profile", typeof(TRoUserProfile), RemObjects.SDK.StreamingFormat.Default);
				DeputyRecipients = (string[])aSerializer.Read("DeputyRecipients", typeof(string[]), RemObjects.SDK.StreamingFormat.UTF8String);
			}
			else
			{
				// Name-sorted order starts with DeputyRecipients and ID and puts PrimaryAddress
				// before Profile (i before o). It ends with Realm, then Username.
				DeputyRecipients = (string[])aSerializer.Read("DeputyRecipients", typeof(string[]), RemObjects.SDK.StreamingFormat.UTF8String);
				ID = aSerializer.ReadInt64("ID");
				Language = aSerializer.ReadUtf8String("Language");
				Licenses = aSerializer.ReadInt32("Licenses");
				PrimaryAddress = aSerializer.ReadUtf8String("PrimaryAddress");
				Profile = (TRoUserProfile)aSerializer.Read("Profile", typeof(TRoUserProfile), RemObjects.SDK.StreamingFormat.Default);
				Realm = aSerializer.ReadUtf8String("Realm");
				Username = aSerializer.ReadUtf8String("Username");
			}
		}

		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt64("ID", ID);
				aSerializer.WriteUtf8String("Username", Username);
				aSerializer.WriteUtf8String("Realm", Realm);
				aSerializer.WriteUtf8String("PrimaryAddress", PrimaryAddress);
				aSerializer.WriteUtf8String("Language", Language);
				aSerializer.WriteInt32("Licenses", Licenses);
				// Profile is written as a whole nested object here, in the same position the
				// strict branch of ReadComplex expects it.
				aSerializer.Write("Profile", Profile, typeof(TRoUserProfile), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("DeputyRecipients", DeputyRecipients, typeof(string[]), RemObjects.SDK.StreamingFormat.UTF8String);
			}
			else
			{
				// This sequence must stay equal to the non-strict branch of ReadComplex, one field
				// per line in the same order.
				aSerializer.Write("DeputyRecipients", DeputyRecipients, typeof(string[]), RemObjects.SDK.StreamingFormat.UTF8String);
				aSerializer.WriteInt64("ID", ID);
				aSerializer.WriteUtf8String("Language", Language);
				aSerializer.WriteInt32("Licenses", Licenses);
				aSerializer.WriteUtf8String("PrimaryAddress", PrimaryAddress);
				aSerializer.Write("Profile", Profile, typeof(TRoUserProfile), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.WriteUtf8String("Realm", Realm);
				aSerializer.WriteUtf8String("Username", Username);
			}
		}
	}
}

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Activator]
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoUser_Activator : RemObjects.SDK.TypeActivator
	{
		public override object CreateInstance()
		{
			// Returns a user with ID and Licenses zero and every reference field null, including
			// Profile, until ReadComplex sets them.
			return new TRoUser();
		}
	}
}
