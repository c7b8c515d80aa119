/*
 * Holds the search criteria for a mail-depot query as a RemObjects SDK complex type. The criteria
 * are free-text, address, subject and attachment strings, a date range, an integer address search
 * mode and three boolean switches. Setters store each value and call TriggerPropertyChanged.
 * WriteComplex and ReadComplex stream all ten fields, in declaration order when the serializer's
 * RecordStrictOrder is set and otherwise sorted by field name. The activator gives the SDK an
 * empty filter for ReadComplex to fill.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoMailDepotQueryFilter_Activator))]
	[Obfuscation(Exclude = true)]
	public class TRoMailDepotQueryFilter : ComplexType
	{
		private string __FullTextQuery;
		private string __EmailAddress;
		/// <summary>
		/// This is a plain int on the wire. The class attaches no meaning or range to it, so any
		/// int value is streamed unchanged.
		/// </summary>
		private int __AddressSearchMode;
		private string __Subject;
		private string __Attachment;
		/// <summary>
		/// DateFrom and DateTo default to DateTime.MinValue and are streamed as they stand. This
		/// class enforces no ordering between them.
		/// </summary>
		private System.DateTime __DateFrom;
		private System.DateTime __DateTo;
		/// <summary>
		/// The three flags default to false, so a filter created by the activator and left
		/// unchanged sends false for each.
		/// </summary>
		private bool __UseArchiveTime;
		private bool __IncSpamDetected;
		private bool __IncVirusDetected;

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string FullTextQuery
		{
			get {
				return __FullTextQuery;
			}
			set
			{
				__FullTextQuery = value;
				TriggerPropertyChanged("FullTextQuery");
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

		public virtual int AddressSearchMode
		{
			get {
				return __AddressSearchMode;
			}
			set
			{
				__AddressSearchMode = value;
				TriggerPropertyChanged("AddressSearchMode");
			}
		}

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Subject
		{
			get {
				return __Subject;
			}
			set
			{
				__Subject = value;
				TriggerPropertyChanged("Subject");
			}
		}

		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Attachment
		{
			get {
				return __Attachment;
			}
			set
			{
				__Attachment = value;
				TriggerPropertyChanged("Attachment");
			}
		}

		public virtual System.DateTime DateFrom
		{
			get {
				return __DateFrom;
			}
			set
			{
				__DateFrom = value;
				TriggerPropertyChanged("DateFrom");
			}
		}

		public virtual System.DateTime DateTo
		{
			get {
				return __DateTo;
			}
			set
			{
				__DateTo = value;
				TriggerPropertyChanged("DateTo");
			}
		}

		public virtual bool UseArchiveTime
		{
			get {
				return __UseArchiveTime;
			}
			set
			{
				__UseArchiveTime = value;
				TriggerPropertyChanged("UseArchiveTime");
			}
		}

		public virtual bool IncSpamDetected
		{
			get {
				return __IncSpamDetected;
			}
			set
			{
				__IncSpamDetected = value;
				TriggerPropertyChanged("IncSpamDetected");
			}
		}

		public virtual bool IncVirusDetected
		{
			get {
				return __IncVirusDetected;
			}
			set
			{
				__IncVirusDetected = value;
				TriggerPropertyChanged("IncVirusDetected");
			}
		}

		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// With strict order set, the ten fields are read in declaration order, FullTextQuery
			// first and IncVirusDetected last, mirroring WriteComplex.
			if (aSerializer.RecordStrictOrder)
			{
				FullTextQuery = aSerializer.ReadUtf8String("FullTextQuery");
				EmailAddress = aSerializer.ReadUtf8String("EmailAddress");
				AddressSearchMode = aSerializer.ReadInt32("AddressSearchMode");
				Subject = aSerializer.ReadUtf8String("Subject");
				Attachment = aSerializer.ReadUtf8String("Attachment");
				DateFrom = aSerializer.ReadDateTime("DateFrom");
				DateTo = aSerializer.ReadDateTime("DateTo");
				UseArchiveTime = aSerializer.ReadBoolean("UseArchiveTime");
				IncSpamDetected = aSerializer.ReadBoolean("IncSpamDetected");
				IncVirusDetected = aSerializer.ReadBoolean("IncVirusDetected");
			}
			else
			{
				// Name-sorted order puts AddressSearchMode before Attachment (d before t) and
				// DateFrom before DateTo (F before T), with UseArchiveTime last. The list is
				// identical to the non-strict branch of WriteComplex.
				AddressSearchMode = aSerializer.ReadInt32("AddressSearchMode");
				Attachment = aSerializer.ReadUtf8String("Attachment");
				DateFrom = aSerializer.ReadDateTime("DateFrom");
				DateTo = aSerializer.ReadDateTime("DateTo");
				EmailAddress = aSerializer.ReadUtf8String("EmailAddress");
				FullTextQuery = aSerializer.ReadUtf8String("FullTextQuery");
				IncSpamDetected = aSerializer.ReadBoolean("IncSpamDetected");
				IncVirusDetected = aSerializer.ReadBoolean("IncVirusDetected");
				Subject = aSerializer.ReadUtf8String("Subject");
				UseArchiveTime = aSerializer.ReadBoolean("UseArchiveTime");
			}
		}

		/// <summary>
		/// Writes all ten fields on every call, whatever their values, so ReadComplex on the other
		/// side can read the same ten back.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteUtf8String("FullTextQuery", FullTextQuery);
				aSerializer.WriteUtf8String("EmailAddress", EmailAddress);
				aSerializer.WriteInt32("AddressSearchMode", AddressSearchMode);
				aSerializer.WriteUtf8String("Subject", Subject);
				aSerializer.WriteUtf8String("Attachment", Attachment);
				aSerializer.WriteDateTime("DateFrom", DateFrom);
				aSerializer.WriteDateTime("DateTo", DateTo);
				aSerializer.WriteBoolean("UseArchiveTime", UseArchiveTime);
				aSerializer.WriteBoolean("IncSpamDetected", IncSpamDetected);
				aSerializer.WriteBoolean("IncVirusDetected", IncVirusDetected);
			}
			else
			{
				// Adding a criterion means adding it here at its sorted slot, in the strict list
				// at its declaration slot, and at the matching places in ReadComplex.
				aSerializer.WriteInt32("AddressSearchMode", AddressSearchMode);
				aSerializer.WriteUtf8String("Attachment", Attachment);
				aSerializer.WriteDateTime("DateFrom", DateFrom);
				aSerializer.WriteDateTime("DateTo", DateTo);
				aSerializer.WriteUtf8String("EmailAddress", EmailAddress);
				aSerializer.WriteUtf8String("FullTextQuery", FullTextQuery);
				aSerializer.WriteBoolean("IncSpamDetected", IncSpamDetected);
				aSerializer.WriteBoolean("IncVirusDetected", IncVirusDetected);
				aSerializer.WriteUtf8String("Subject", Subject);
				aSerializer.WriteBoolean("UseArchiveTime", UseArchiveTime);
			}
		}
	}
}

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Activator]
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoMailDepotQueryFilter_Activator : RemObjects.SDK.TypeActivator
	{
		/// <summary>
		/// Returns a filter with null strings, zero AddressSearchMode, DateTime.MinValue dates and
		/// false flags.
		/// </summary>
		public override object CreateInstance()
		{
			return new TRoMailDepotQueryFilter();
		}
	}
}
