/*
 * Describes a local mail recipient as a RemObjects SDK complex type: three 64-bit identifiers, an
 * e-mail address, a list of deputy strings and an archiving flag. Setters store each value and
 * call TriggerPropertyChanged. ReadComplex and WriteComplex stream the six fields in declaration
 * order or name-sorted order, depending on the serializer's RecordStrictOrder flag. The activator
 * supplies the empty instance that ReadComplex fills.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoLocalRecipient_Activator))]
	[Obfuscation(Exclude = true)]
	public class TRoLocalRecipient : ComplexType
	{
		private long __ID;
		private long __UserID;
		private long __ProfileID;
		private string __EmailAddress;
		private string[] __Deputies;
		private bool __DisableArchiving;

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

		public virtual long ProfileID
		{
			get {
				return __ProfileID;
			}
			set
			{
				__ProfileID = value;
				TriggerPropertyChanged("ProfileID");
			}
		}

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string EmailAddress
		{
			get {
				return __EmailAddress;
			}
			set
			{
				__EmailAddress = value;
				TriggerPropertyChanged("EmailAddress");
			}
		}

		/// <summary>
		/// The UTF8String format here matches the one passed to Read and Write for Deputies below,
		/// so the array's strings use the same format as EmailAddress.
		/// </summary>
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string[] Deputies
		{
			get {
				return __Deputies;
			}
			set
			{
				// The array is stored by reference, so editing its elements later raises no change
				// notification.
				__Deputies = value;
				TriggerPropertyChanged("Deputies");
			}
		}

		public virtual bool DisableArchiving
		{
			get {
				return __DisableArchiving;
			}
			set
			{
				__DisableArchiving = value;
				TriggerPropertyChanged("DisableArchiving");
			}
		}

		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				ID = aSerializer.ReadInt64("ID");
				UserID = aSerializer.ReadInt64("UserID");
				ProfileID = aSerializer.ReadInt64("ProfileID");
				EmailAddress = aSerializer.ReadUtf8String("EmailAddress");
				// The string array goes through the generic Read with the array type and the
				// UTF8String format, and the result is cast back to string[].
				Deputies = (string[])aSerializer.Read("Deputies", typeof(string[]), RemObjects.SDK.StreamingFormat.UTF8String);
				DisableArchiving = aSerializer.ReadBoolean("DisableArchiving");
			}
			else
			{
				// Name-sorted order puts Deputies before DisableArchiving (e before i) and ends
				// with ProfileID, then UserID.
				Deputies = (string[])aSerializer.Read("Deputies", typeof(string[]), RemObjects.SDK.StreamingFormat.UTF8String);
				DisableArchiving = aSerializer.ReadBoolean("DisableArchiving");
				EmailAddress = aSerializer.ReadUtf8String("EmailAddress");
				ID = aSerializer.ReadInt64("ID");
				ProfileID = aSerializer.ReadInt64("ProfileID");
				UserID = aSerializer.ReadInt64("UserID");
			}
		}

		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt64("ID", ID);
				aSerializer.WriteInt64("UserID", UserID);
				aSerializer.WriteInt64("ProfileID", ProfileID);
				aSerializer.WriteUtf8String("EmailAddress", EmailAddress);
				// The format passed here must stay the same as in the matching Read call, or the
				// two sides would stream Deputies differently.
				aSerializer.Write("Deputies", Deputies, typeof(string[]), RemObjects.SDK.StreamingFormat.UTF8String);
				aSerializer.WriteBoolean("DisableArchiving", DisableArchiving);
			}
			else
			{
				// This sequence is the same name-sorted list that the non-strict branch of
				// ReadComplex reads.
				aSerializer.Write("Deputies", Deputies, typeof(string[]), RemObjects.SDK.StreamingFormat.UTF8String);
				aSerializer.WriteBoolean("DisableArchiving", DisableArchiving);
				aSerializer.WriteUtf8String("EmailAddress", EmailAddress);
				aSerializer.WriteInt64("ID", ID);
				aSerializer.WriteInt64("ProfileID", ProfileID);
				aSerializer.WriteInt64("UserID", UserID);
			}
		}
	}
}

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Activator]
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoLocalRecipient_Activator : RemObjects.SDK.TypeActivator
	{
		public override object CreateInstance()
		{
			// Returns a recipient with zero identifiers, false DisableArchiving and null strings
			// and array until ReadComplex sets them.
			return new TRoLocalRecipient();
		}
	}
}
